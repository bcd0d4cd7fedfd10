// Stand-in for the Composite Application Library (CAL, Prism 2), which no package registry serves.
namespace Microsoft.Practices.Composite.Regions
{
    public interface IRegionManager
    {
        void AddToRegion(string regionName, object view);
    }
}
