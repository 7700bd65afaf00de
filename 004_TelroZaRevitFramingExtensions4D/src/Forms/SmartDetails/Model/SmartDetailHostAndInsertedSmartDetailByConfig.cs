/*
 * Groups one smart detail host with the set of details inserted into it by configuration, so both
 * travel as one object; the constructor only stores the two references.
 */
using static TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model.InsertedSmartDetailsByConfig;

namespace TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model;

public class SmartDetailHostAndInsertedSmartDetailByConfig
{
    public SmartDetailHost SmartDetailHost;
    public InsertedSmartDetailsByConfig InsertedSmartDetailsByConfig;

    public SmartDetailHostAndInsertedSmartDetailByConfig(SmartDetailHost smartDetailHost
        , InsertedSmartDetailsByConfig insertedSmartDetailsByConfig)
    {
        SmartDetailHost = smartDetailHost;
        InsertedSmartDetailsByConfig = insertedSmartDetailsByConfig;
    }
}
