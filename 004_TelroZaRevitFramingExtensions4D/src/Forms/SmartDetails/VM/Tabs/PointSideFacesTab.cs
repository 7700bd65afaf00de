/*
 * Builds the side-faces tab the same way: it forwards the weak tab callbacks and checks to the
 * base, then sets its TAG and image URI.
 */
using System;
using TelroZa.CommonControls.UI.TreeConfiguration.Classes;
using TelroZa.Geometry;
using TelroZa.Revit.FramingExtensions4D.Classes.Utils;
using TelroZa.Wpf.Extensions.EventsHandlers.WeakAction;
using Microsoft.Xaml.Behaviors.Media;
using System.Runtime.InteropServices;

namespace TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

public class PointSideFacesTab : MouseMoveChangeImageTabBase
{
	/// <summary>
	/// Win32 GDI import; the caller passes an object handle, and false means it was not freed.
	/// </summary>
	[DllImport("gdi32.dll")]
	public static extern bool DeleteObject(IntPtr hObject);
	public PointSideFacesTab(WeakAction<TreeViewTabProviderWithAddRemove>? addTabAction, WeakAction<TreeViewTabProviderWithAddRemove>? removeTabAction, WeakFunc<bool>? canAddTab, WeakFunc<bool>? canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
	{
		TAG = "PointSideFacesTab";
		// The assembly's component resource folder is joined with the localized name chosen for
		// the base PNG file name.
		TabInnerImage =
			"pack://application:,,,/TelroZa.Revit.FramingExtensions4D;" + "component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" +
			LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png");
	}

}
