/*
 * Builds a tab that hands its weak add/remove callbacks and enable checks to
 * MouseMoveChangeImageTabBase, then sets its TAG and inner-image pack URI.
 */
using System;
using TelroZa.CommonControls.UI.TreeConfiguration.Classes;
using TelroZa.Revit.FramingExtensions4D.Classes.Utils;
using TelroZa.Wpf.Extensions.EventsHandlers.WeakAction;
using Microsoft.Xaml.Behaviors.Media;
using System.Runtime.InteropServices;

namespace TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

public class PointEndFacesTab : MouseMoveChangeImageTabBase
{
	/// <summary>
	/// Win32 GDI import that frees a GDI handle, such as a bitmap, returning false on failure.
	/// </summary>
	[DllImport("gdi32.dll")]
	public static extern bool DeleteObject(IntPtr hObject);
	public PointEndFacesTab(WeakAction<TreeViewTabProviderWithAddRemove>? addTabAction, WeakAction<TreeViewTabProviderWithAddRemove>? removeTabAction, WeakFunc<bool>? canAddTab, WeakFunc<bool>? canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
	{
		TAG = "PointEndFacesTab";

		// Pack URI into the named assembly's resources; only the file name is localized, and the
		// folder stays fixed.
		TabInnerImage =
			"pack://application:,,,/TelroZa.Revit.FramingExtensions4D;" + "component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" +
			LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png");
	}
}
