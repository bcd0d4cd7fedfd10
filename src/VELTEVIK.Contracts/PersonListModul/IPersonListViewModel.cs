/*
 * Empty marker type, so views and controllers need no concrete class.
 */
namespace VELTEVIK.Contracts.PersonListModul
{
    public interface IPersonListViewModel
    {
    }
}
