/*
 * Starts the application on the Composite Application Library with a Unity container.
 * ConfigureContainer maps each contract interface to its concrete class: shell, config and person
 * repositories, person service, and the list and details modules with their controllers, views and
 * view models. GetModuleCatalog names the two modules by their interfaces, so loading them depends
 * on those mappings. CreateShell resolves the shell presenter, shows its view and hands the view
 * back as the shell. The mappings must exist before the presenter is resolved, because its
 * construction depends on them.
 */
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Composite.UnityExtensions;
using Microsoft.Practices.Unity;
using VELTEVIK.ConfigRepository;
using VELTEVIK.Contracts.ConfigRepository;
using VELTEVIK.Contracts.PersonDetailsModul;
using VELTEVIK.Contracts.PersonListModul;
using VELTEVIK.Contracts.PersonRepository;
using VELTEVIK.Contracts.PersonService;
using VELTEVIK.Contracts.Shell;
using VELTEVIK.PersonDetailsModul;
using VELTEVIK.PersonListModul;
using VELTEVIK.PersonRepository;
using VELTEVIK.PersonService;
using VELTEVIK.Shell;
using System.Windows;

namespace VELTEVIK
{
    public class VeltevikBootstrapper : UnityBootstrapper
    {
        protected override DependencyObject CreateShell()
        {
            // Unity builds the presenter with its dependencies from the mappings below; the window
            // comes from the presenter rather than from a separate resolve.
            var shellPresenter = Container.Resolve<IShellPresenter>();
            var shellView = shellPresenter.View;
            shellView.ShowView();
            // The `as` cast yields null for a view that is not a DependencyObject; ShellView
            // derives from Window, so it is one.
            return shellView as DependencyObject;
        }

        protected override void ConfigureContainer()
        {
            // The base registrations go in first, and the application's own mappings follow them.
            base.ConfigureContainer();

            //Shell
            Container.RegisterType<IShellView, ShellView>();
            // No lifetime manager is given here or below, so Unity creates a new instance on every
            // resolve of each mapping.
            Container.RegisterType<IShellPresenter, ShellPresenter>();

            //ConfigRepository
            Container.RegisterType<IConfigRepository, AppConfigRepository>();

            //PersonRepository
            Container.RegisterType<IPersonRepository, MyPersonRepository>();

            //PersonService
            Container.RegisterType<IPersonService, MyPersonService>();

            //PersonListModul
            Container.RegisterType<IPersonListModul, PersonListModul.PersonListModul>();
            Container.RegisterType<IPersonListController, PersonListController>();
            Container.RegisterType<IPersonListView, PersonListView>();
            Container.RegisterType<IPersonListViewModel, PersonListViewModel>();

            //PersonDetailsModul
            Container.RegisterType<IPersonDetailsModul, PersonDetailsModul.PersonDetailsModul>();
            Container.RegisterType<IPersonDetailsController, PersonDetailsController>();
            Container.RegisterType<IPersonDetailsView, PersonDetailsView>();
            Container.RegisterType<IPersonDetailsViewModel, PersonDetailsViewModel>();
        }

        protected override IModuleCatalog GetModuleCatalog()
        {
            // Modules are listed by contract interface in this order: the person list first, then
            // the person details.
            return new ModuleCatalog()
                .AddModule(typeof(IPersonListModul))
                .AddModule(typeof(IPersonDetailsModul));
        }
    }
}
