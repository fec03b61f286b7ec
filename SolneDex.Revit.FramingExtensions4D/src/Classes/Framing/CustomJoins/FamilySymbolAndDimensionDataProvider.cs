/*
 * Picks the family symbol for a custom join item and wraps it in FamilySymbolAndDimensionData,
 * sizing it by the connecting layer width for rotated, join-depth items and by the core layer
 * width otherwise.
 */
using SolneDex.GlobalConstants;
using SolneDex.Revit.FramingExtensions4D.Classes.Circulations.Framing.Model;
using SolneDex.Revit.FramingExtensions4D.Classes.Framing.CommonFramingFamily;
using SolneDex.Revit.FramingExtensions4D.Classes.Framing.Symbols;
using SolneDex.Revit.FramingExtensions4D.Classes.Joins;
using SolneDex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using SolneDex.Revit.FramingExtensions4D.Classes.Property2.Model.GlobalObjectTypeSettings;
using SolneDex.Revit.FramingExtensions4D.Utils;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using SolneDex.ElementExtentions;
using SolneDex.Revit.FramingExtensions4D.Classes.FramingExtensions.Model.PositioningBaseParam;
using SolneDex.Utilities;

namespace SolneDex.Revit.FramingExtensions4D.Classes.Framing.CustomJoins;

public class FamilySymbolAndDimensionDataProvider : IFamilySymbolAndDimensionDataProvider
{
    public FamilySymbolAndDimensionData GetCustomItemSymbol(CustomJoinItemWithType groupItem, Document doc,
        double coreLayerWidth, double connectingLayerWidth)
    {
        // All three conditions must hold. A connecting width equal to zero under IsDoublesEqual
        // falls through to the core width, so Rotate90 with connectingLayerWidth 0 uses
        // coreLayerWidth.
        if(groupItem.JoinItemDefinition.Rotate90 && groupItem.JoinItemDefinition.RotatedPosition == JoinItemRotatedPositionType.AutomaticDepthByJoining && !connectingLayerWidth.IsDoublesEqual(0))
        {
            // The type definition is shared with the caller, so its current flag is saved here to
            // be put back after the lookup.
            var ask = groupItem.TypeDefinition.IsDepthDefinedByExternalSources;
            // The flag is switched on only for this one GetSymbol call.
            groupItem.TypeDefinition.IsDepthDefinedByExternalSources = true;
            var famSym = new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, connectingLayerWidth));

            groupItem.TypeDefinition.IsDepthDefinedByExternalSources = ask;
            return famSym;
        }

        // This is the default path when the item is not rotated, uses another rotated position, or
        // has no connecting width.
        return new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, coreLayerWidth));
    }
}
