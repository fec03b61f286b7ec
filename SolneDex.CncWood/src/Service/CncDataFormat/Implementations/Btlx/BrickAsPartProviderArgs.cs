/*
 * Carries a parsed host, a parsed layer and a parsed brick together as one argument object.
 */
using SolneDex.CncWood.Service.Frame.LayeredFrame.Parsed;
using SolneDex.GeometryAnalyzer.GeometryParsers.BrickParsers;

namespace SolneDex.CncWood.Service.CncDataFormat.Implementations.Btlx
{
    public class BrickAsPartProviderArgs
    {

        public IParsedHost Frame { get; set; }
        public IParsedLayer Layer { get; set; }

        public IParsedBrick Brick { get; set; } 

        /// <summary>
        /// Stores each argument as given, with no null check, so any property may be null; all
        /// three stay publicly settable afterwards.
        /// </summary>
        public BrickAsPartProviderArgs(IParsedHost frame, IParsedLayer layer, IParsedBrick brick)
        {
            Frame = frame;
            Layer = layer;
            Brick = brick;
        }
    }
}
