/*
 * Empty marker type, so views and controllers need no concrete class.
 */
namespace VELTEVIK.Contracts.PersonDetailsModul
{
    public interface IPersonDetailsViewModel
    {
    }
}
