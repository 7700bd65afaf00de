namespace TelroZa.BimCore.Enums
{
    /// <summary>
    /// Where a parameter's value comes from; ByVirtual marks one computed, not stored on an element.
    /// </summary>
    public enum ParameterSource
    {
        None,
        ByVirtual
    }
}
