/*
 * Start-up for the details area: Initialize binds view and model through the controller, then puts
 * the controller's view into the detail region.
 */
using Microsoft.Practices.Composite.Regions;
using VELTEVIK.Contracts.PersonDetailsModul;
using VELTEVIK.Infrastructure;

namespace VELTEVIK.PersonDetailsModul
{
    public class PersonDetailsModul : IPersonDetailsModul
    {
        private readonly IPersonDetailsController _controller;
        private readonly IRegionManager _regionManager;

        public PersonDetailsModul(IPersonDetailsController controller, IRegionManager regionManager)
        {
            _controller = controller;
            _regionManager = regionManager;
        }

        public void Initialize()
        {
            // Run comes first so the view already has its model when shown.
            _controller.Run();
            _regionManager.AddToRegion(RegionNames.DETAIL_REGION, _controller.View);
        }
    }
}
