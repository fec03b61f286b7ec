/*
 * Bundles a parsed host, layer and sheat into one argument object whose three settable properties
 * the constructor fills in a single call.
 */
using SolneDex.CncWood.Service.Frame.LayeredFrame.Parsed;
using SolneDex.GeometryAnalyzer.GeometryParsers.PartParsers;

namespace SolneDex.CncWood.Service.CncDataFormat.Implementations.Btlx;

public class SheatingAsPartProviderArgs
{
    public IParsedHost Frame { get; set; }
    public IParsedLayer Layer { get; set; }
    public IParsedSheat Sheat { get; set; }

    /// <summary>
    /// Stores each argument as given, without null checks.
    /// </summary>
    public SheatingAsPartProviderArgs(IParsedHost frame, IParsedLayer layer, IParsedSheat sheat)
    {
        Frame = frame;
        Layer = layer;
        Sheat = sheat;
    }
}
