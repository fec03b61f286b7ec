namespace SolneDex.ElementExtentions.StorageClasses.CNC.DataClasses.Connections;

/// <summary>
/// Codifies the types of web connections for use with CNC output
/// </summary>
public enum CncConnectionType
{
    /// <summary>
    /// Invalid CNC connection type
    /// </summary>
    INVALID,

    /// <summary>
    /// SBE to PEL connection
    /// </summary>
    SBE_PEL,

    /// <summary>
    /// SBE to PEN connection
    /// </summary>
    SBE_PEN,

    /// <summary>
    /// STE to PEL connection
    /// </summary>
    STE_PEL,

    /// <summary>
    /// STE to PEN connection
    /// </summary>
    STE_PEN,

    /// <summary>
    /// SBE to PML connection
    /// </summary>
    SBE_PML,

    /// <summary>
    /// SBE to PMN connection
    /// </summary>
    SBE_PMN,

    /// <summary>
    /// STE to PML connection
    /// </summary>
    STE_PML,

    /// <summary>
    /// STE to PMN connection
    /// </summary>
    STE_PMN,

    /// <summary>
    /// SM to PSEL connection
    /// </summary>
    SM_PSEL,

    /// <summary>
    /// SM to PSEN connection
    /// </summary>
    SM_PSEN,

    /// <summary>
    /// SM to PEEL connection
    /// </summary>
    SM_PEEL,

    /// <summary>
    /// SM to PEEN connection
    /// </summary>
    SM_PEEN,

    /// <summary>
    /// SM to SSEL connection
    /// </summary>
    SM_SSEL,

    /// <summary>
    /// SM to SSEN connection
    /// </summary>
    SM_SSEN,

    /// <summary>
    /// SM to SEEL connection
    /// </summary>
    SM_SEEL,

    /// <summary>
    /// SM to SEEN connection
    /// </summary>
    SM_SEEN,

    /// <summary>
    /// SM to PML connection
    /// </summary>
    SM_PML,

    /// <summary>
    /// SM to PMN connection
    /// </summary>
    SM_PMN,

    /// <summary>
    /// SM to SML connection
    /// </summary>
    SM_SML,

    /// <summary>
    /// SM to SMN connection
    /// </summary>
    SM_SMN,

    /// <summary>
    /// Log to HCT connection
    /// </summary>
    LOG_HCT,

    /// <summary>
    /// Log to HCB connection
    /// </summary>
    LOG_HCB,

    /// <summary>
    /// Log to FCT connection
    /// </summary>
    LOG_FCT,

    /// <summary>
    /// Log to FCB connection
    /// </summary>
    LOG_FCB,

    /// <summary>
    /// Log ESS connection
    /// </summary>
    EESS,

    /// <summary>
    /// Log EEPP connection
    /// </summary>
    EEPP,

    /// <summary>
    /// Log PE to PE connection
    /// </summary>
    PE_PE,

    /// <summary>
    /// Box Column CTL custom connection strategy for various log connections
    /// </summary>
    LOG_CTS,

    /// <summary>
    /// Box Column CTL custom connection strategy for various log connections
    /// </summary>
    LOG_CTE
}
