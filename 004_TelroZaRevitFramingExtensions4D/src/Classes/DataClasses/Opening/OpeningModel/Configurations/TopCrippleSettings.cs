namespace TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations
{
    /// <summary>Settings of the cripples over an opening's header.</summary>
    public class TopCrippleSettings
    {
        public bool IsEnabled { get; set; }
        public double Spacing { get; set; }
    }
}
