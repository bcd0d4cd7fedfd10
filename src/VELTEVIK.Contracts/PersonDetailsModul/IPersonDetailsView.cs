/*
 * View contract whose Model setter receives the details view model.
 */
namespace VELTEVIK.Contracts.PersonDetailsModul
{
    public interface IPersonDetailsView
    {
        IPersonDetailsViewModel Model { get; set; }
    }
}
