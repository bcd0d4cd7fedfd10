/*
 * View contract whose Model setter receives the list view model.
 */
namespace VELTEVIK.Contracts.PersonListModul
{
    public interface IPersonListView
    {
        IPersonListViewModel Model { get; set; }
    }
}
