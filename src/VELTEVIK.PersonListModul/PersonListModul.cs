/*
 * Start-up for the list area: Initialize binds view and model through the controller, then puts
 * the view into the list region.
 */
using Microsoft.Practices.Composite.Regions;
using VELTEVIK.Contracts.PersonListModul;
using VELTEVIK.Infrastructure;

namespace VELTEVIK.PersonListModul
{
    public class PersonListModul : IPersonListModul
    {
        private readonly IPersonListController _controller;
        private readonly IRegionManager _regionManager;

        public PersonListModul(IPersonListController controller, IRegionManager regionManager)
        {
            _controller = controller;
            _regionManager = regionManager;
        }

        public void Initialize()
        {
            // Binding comes first so the view has its model when placed.
            _controller.Run();
            _regionManager.AddToRegion(RegionNames.LIST_REGION, _controller.View);
        }
    }
}
