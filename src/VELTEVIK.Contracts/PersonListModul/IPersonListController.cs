/*
 * Controller contract: Run wires the model before View is placed.
 */
namespace VELTEVIK.Contracts.PersonListModul
{
    public interface IPersonListController
    {
        IPersonListView View { get; }
        void Run();
    }
}
