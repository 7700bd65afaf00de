/*
 * Configures a point-based tree-view tab in its constructor, passing the four weak delegates
 * unchanged to the base class and setting a tag and a localized image path. It also exposes the
 * Win32 GDI DeleteObject function as a public static platform-invoke method.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Controls.Primitives;
using Autodesk.Revit.DB;
using TelroZa.CommonControls.UI.TreeConfiguration.Classes;
using TelroZa.Revit.FramingExtensions4D.Classes.Utils;
using TelroZa.Revit.FramingExtensions4D.Classes.WorkShop.VM;
using TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers;
using TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using TelroZa.Wpf.Extensions.EventsHandlers.WeakAction;
using Visibility = System.Windows.Visibility;

namespace TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointBasedTabProvider : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Declares gdi32's DeleteObject, which frees a GDI object handle such as an HBITMAP and
        /// returns false if the handle is invalid or still selected into a device context; a handle
        /// must not be used after it is deleted.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        public PointBasedTabProvider(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) :
            base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            // The tag is the short string PointBased rather than the class name.
            TAG = "PointBased";
            // This image name begins with Point, unlike the line-based tabs whose names begin with
            // LineBased.
            var fileName = LocalizedFileNameProvider.GetLocalizedFileName("PointTopBottomFacesTree_Tab1_2D_X.png");
            TabInnerImage = $"pack://application:,,,/TelroZa.Revit.FramingExtensions4D;component" +
                            $"\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\{fileName}";
        }
    }
}
