/*
 * A memberless abstract base; CncFrameBase inherits from it and gains no members.
 */
namespace TelroZa.CncWood.Service.Frame
{
    public abstract class ExportedHostTypeSetter
    {
    }
}
