/*
 * Pairs the details view with its view model: Run assigns the model to the view, and View hands
 * the view to whoever places it.
 */
using VELTEVIK.Contracts.PersonDetailsModul;

namespace VELTEVIK.PersonDetailsModul
{
    public class PersonDetailsController : IPersonDetailsController
    {
        private readonly IPersonDetailsView _view;
        private readonly IPersonDetailsViewModel _viewModel;

        public PersonDetailsController(IPersonDetailsView view, IPersonDetailsViewModel viewModel)
        {
            _view = view;
            _viewModel = viewModel;
        }

        public IPersonDetailsView View
        {
            get { return _view; }
        }

        public void Run()
        {
            // Until Run is called the view has no model.
            _view.Model = _viewModel;
        }
    }
}
