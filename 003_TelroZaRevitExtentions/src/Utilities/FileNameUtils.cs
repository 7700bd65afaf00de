using System.Linq;

namespace TelroZa.Revit.Extentions.Utilities;

public static class FileNameUtils
{
    // Windows' rule, so a name checked here also saves where the add-in runs.
    private const string InvalidChars = "<>:\"/\\|?*";

    /// <summary>
    /// True when the name can be a Windows file name: no reserved or control characters, no
    /// trailing dot or space. A blank name passes only when allowEmpty is set.
    /// </summary>
    public static bool IsFileNameValid(string name, bool allowEmpty)
    {
        if (string.IsNullOrWhiteSpace(name))
            return allowEmpty;

        return !name.Any(c => c < ' ' || InvalidChars.Contains(c)) && !name.EndsWith('.') && !name.EndsWith(' ');
    }
}
