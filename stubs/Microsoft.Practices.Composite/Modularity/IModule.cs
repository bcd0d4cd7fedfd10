// Stand-in for the Composite Application Library (CAL, Prism 2), which no package registry serves.
namespace Microsoft.Practices.Composite.Modularity
{
    public interface IModule
    {
        void Initialize();
    }
}
