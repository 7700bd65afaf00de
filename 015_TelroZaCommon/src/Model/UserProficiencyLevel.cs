namespace TelroZa.Common.Model;

/// <summary>
/// How much of a tool's settings the user is shown; Basic hides the advanced ones.
/// </summary>
public enum UserProficiencyLevel
{
    Basic,
    Advanced
}
