/*
 * Declares an empty interface; implementers take on no members or obligations.
 */
namespace TelroZa.CncWood.Service.Frame.LayeredFrame.Parsed
{
    public interface IParsedHost
    {
    }
}
