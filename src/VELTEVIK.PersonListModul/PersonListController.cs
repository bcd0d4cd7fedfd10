/*
 * Pairs the list view with its view model: Run assigns the model to the view, and View exposes the
 * view for region placement.
 */
using VELTEVIK.Contracts.PersonListModul;

namespace VELTEVIK.PersonListModul
{
    public class PersonListController : IPersonListController
    {
        private readonly IPersonListView _view;
        private readonly IPersonListViewModel _viewModel;

        public PersonListController(IPersonListView view, IPersonListViewModel viewModel)
        {
            _view = view;
            _viewModel = viewModel;
        }

        public IPersonListView View
        {
            get { return _view; }
        }

        public void Run()
        {
            // Without this call the view's bindings have no DataContext.
            _view.Model = _viewModel;
        }
    }
}
