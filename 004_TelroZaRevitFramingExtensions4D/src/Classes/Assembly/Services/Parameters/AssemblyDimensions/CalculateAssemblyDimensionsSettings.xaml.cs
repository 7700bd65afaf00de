/*
 * Code-behind whose constructor only builds the components declared in its markup.
 */
namespace TelroZa.Revit.FramingExtensions4D.Classes.Assembly.Services.Parameters.AssemblyDimensions;

public partial class CalculateAssemblyDimensionsSettings {
	public CalculateAssemblyDimensionsSettings() {
		InitializeComponent();
	}
}
