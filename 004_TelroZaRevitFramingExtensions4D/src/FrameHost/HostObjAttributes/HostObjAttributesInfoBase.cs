namespace TelroZa.Revit.FramingExtensions4D.FrameHost.HostObjAttributes
{
    /// <summary>Serializable reference to a wall, floor or roof type.</summary>
    public class HostObjAttributesInfoBase
    {
        public HostObjAttributesInfoBase() { }

        public HostObjAttributesInfoBase(Autodesk.Revit.DB.HostObjAttributes hostType)
        {
            UniqueId = hostType?.UniqueId;
        }

        public string UniqueId { get; set; }
    }
}
