/*
 * Holds a WallAndFrames value, its HostObjectAttrbutesAndLayerInfo and a list of
 * CompoundStructureLayerInfo, all set once in the constructor since every setter is private.
 */
using System.Collections.Generic;

using SolneDex.CompoundStructureExtensions.Classes;
using SolneDex.Revit.FramingExtensions4D.Classes.Selection;

using Tallenex.Revit.Framing4D.UI.ViewModels.FrameHostTypes;

namespace SolneDex.CncWood.Service.Frame.LayeredFrame
{
    public class WallAndFramesInitialData
    {
        public WallAndFrames Frame { get; private set; }

        public HostObjectAttrbutesAndLayerInfo FrameHostConfig { get; private set; }

        public List<CompoundStructureLayerInfo> Layers { get; private set; }

        public WallAndFramesInitialData(WallAndFrames frame, HostObjectAttrbutesAndLayerInfo frameHostConfig, List<CompoundStructureLayerInfo> layers)
        {
            Frame = frame;
            FrameHostConfig = frameHostConfig;

            // Keeps the caller's list reference without copying it or checking for null, so later
            // edits to that list show through Layers.
            Layers = layers;
        }
    }
}
