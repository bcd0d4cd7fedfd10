/*
 * Controller contract: Run wires the model before View is placed.
 */
namespace VELTEVIK.Contracts.PersonDetailsModul
{
    public interface IPersonDetailsController
    {
        IPersonDetailsView View { get; }
        void Run();
    }
}
