/*
 * Holds a connection block with extra plate settings, and reads the type info of the block
 * definition's first item.
 */
using System.Linq;
using SolneDex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using SolneDex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using Autodesk.Revit.DB.Structure;

namespace SolneDex.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Model;
public class PlateSettings
{
    public CustomConnectionBase Block { get; set; }
    /// <summary>
    /// Starts as a new instance, so it is non-null unless set to null.
    /// </summary>
    public PlateAdditionalSettings Settings { get; set; } = new();

    public CommonTypeInfoBase GetFirstCommonTypeInfoBase()
    {
        // A null anywhere in the chain, or an empty item list, returns null instead of throwing.
        return Block?.Definition?.Items?.FirstOrDefault()?.TypeDefinition?.ToCommonTypeInfoBase();
    }
}
