/*
 * Declares a member-less interface that any class can implement with no code.
 */
namespace TelroZa.GeometryAnalyzer.GeometryParsers.PartParsers
{
    public interface IParsedSheat
    {
    }
}
