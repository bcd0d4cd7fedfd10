// Stand-in for the UnityBootstrapper of the Composite Application Library (CAL, Prism 2), which no package registry serves.
using System.Windows;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Composite.Presentation.Regions;
using Microsoft.Practices.Composite.Regions;
using Unity;

namespace Microsoft.Practices.Composite.UnityExtensions
{
    public abstract class UnityBootstrapper
    {
        protected IUnityContainer Container { get; private set; }

        public void Run()
        {
            Container = new UnityContainer();
            ConfigureContainer();
            // The returned shell is ignored here; CAL's bootstrapper attaches the region manager
            // to a non-null shell and updates its regions.
            CreateShell();
            foreach (var moduleType in GetModuleCatalog().Modules)
            {
                ((IModule)Container.Resolve(moduleType)).Initialize();
            }
        }

        protected virtual void ConfigureContainer()
        {
            Container.RegisterInstance<IEventAggregator>(new EventAggregator());
            Container.RegisterInstance<IRegionManager>(new RegionManager());
        }

        protected abstract DependencyObject CreateShell();

        protected virtual IModuleCatalog GetModuleCatalog()
        {
            return new ModuleCatalog();
        }
    }
}
