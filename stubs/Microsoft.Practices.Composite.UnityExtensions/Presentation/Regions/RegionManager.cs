// Stand-in for the RegionManager of the Composite Application Library (CAL, Prism 2), which no package registry serves.
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Composite.Regions;

namespace Microsoft.Practices.Composite.Presentation.Regions
{
    public class RegionManager : IRegionManager
    {
        public static readonly DependencyProperty RegionNameProperty = DependencyProperty.RegisterAttached(
            "RegionName", typeof(string), typeof(RegionManager), new PropertyMetadata(onRegionNameChanged));

        private static readonly Dictionary<string, ContentControl> _regions = new Dictionary<string, ContentControl>();

        public static string GetRegionName(DependencyObject element)
        {
            return (string)element.GetValue(RegionNameProperty);
        }

        public static void SetRegionName(DependencyObject element, string value)
        {
            element.SetValue(RegionNameProperty, value);
        }

        public void AddToRegion(string regionName, object view)
        {
            // Sets Content, so a second view replaces the first; CAL instead adds each view to the
            // region's Views collection.
            _regions[regionName].Content = view;
        }

        private static void onRegionNameChanged(DependencyObject element, DependencyPropertyChangedEventArgs e)
        {
            _regions[(string)e.NewValue] = (ContentControl)element;
        }
    }
}
