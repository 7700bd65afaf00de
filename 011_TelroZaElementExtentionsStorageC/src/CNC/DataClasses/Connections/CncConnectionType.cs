/*
 * Lists the connection kinds a panel can have, with member order setting each numeric value.
 */
namespace TelroZa.ElementExtentions.StorageClasses.CNC.DataClasses.Connections
{
    /// <summary>
    /// Различные типы соединений для панелей.
    /// </summary>
    public enum CncConnectionType
    {
        /// <summary>
        /// Zero is the default for any unassigned field, so unset connections read as INVALID;
        /// later members count up from 1, so inserting or reordering shifts their numbers.
        /// </summary>
        INVALID = 0,
        SBE_PEL,
        SBE_PEN,
        STE_PEL,
        STE_PEN,
        SBE_PML,
        SBE_PMN,
        STE_PML,
        STE_PMN,
        SM_PSEL,
        SM_PSEN,
        SM_PEEL,
        SM_PEEN,
        SM_SSEL,
        SM_SSEN,
        SM_SEEL,
        SM_SEEN,
        SM_PML,
        SM_PMN,
        SM_SML,
        SM_SMN,
        LOG_HCT,
        LOG_HCB,
        LOG_FCT,
        LOG_FCB,
        EESS,
        EEPP,
        PE_PE,

        // Connections between logs
        LOG_CTS,
        LOG_CTE
    }
}
