namespace SolneDex.ElementExtentions.StorageClasses.CNC.DataClasses;

/// <summary>
/// Enumerates the command strings needed to be written in CNCLine objects
/// </summary>
public enum CncCommand
{
    /// <summary>
    /// Places a dimple into the part
    /// </summary>
    Dimple, 
    
    /// <summary>
    /// Swage command that tells the CNC manufacturing line to perform a swage operation
    /// to a piece of material
    /// </summary>
    Swage,
    
    /// <summary>
    /// Simple cut in the material that matches the web profile to make a truss with a square end
    /// </summary>
    End_Truss,
    
    /// <summary>
    /// Places a 45 degree miter cut in the material that matches either the top or bottom lip
    /// </summary>
    Lip_Cut,
    
    /// <summary>
    /// Cuts a semi-circular notch from material
    /// </summary>
    Notch,
    
    /// <summary>
    /// Straight cut command which cuts the material without shape on either end
    /// </summary>
    Straight_Cut,
    
    /// <summary>
    /// Places a K-Brace into the part
    /// </summary>
    K,
    
    /// <summary>
    /// Places a V -Brace into the part
    /// </summary>
    V,
    
    /// <summary>
    /// Used on the Royal CNC to place the part number onto the web of the member
    /// </summary>
    A,
    
    /// <summary>
    /// Used on the Howick CNC to place the part number onto the web of the member
    /// </summary>
    P,

    /// <summary>
    /// Not defined command string
    /// </summary>
    NONE,
}
