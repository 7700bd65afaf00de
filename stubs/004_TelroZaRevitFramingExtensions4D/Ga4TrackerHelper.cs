// Stand-in for the add-in's usage analytics (Google Analytics 4 tracking of windows): it sends
// nothing and leaves the window as it is.
using System.Windows;

namespace TelroZa.DataAnalytics.GoogleAnalytics
{
    public static class Ga4TrackerHelper
    {
        public static void AttachGATrakcingToWindow(Window window, bool flag)
        {
        }
    }
}
