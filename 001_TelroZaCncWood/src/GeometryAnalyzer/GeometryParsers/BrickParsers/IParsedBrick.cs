/*
 * Declares an interface with no members, so implementing it needs no code.
 */
namespace TelroZa.GeometryAnalyzer.GeometryParsers.BrickParsers
{
    public interface IParsedBrick
    {
    }
}
