/*
 * Pairs one CNC frame with two collections: analyzer configurations keyed by string, and Revit
 * elements that have no configuration.
 */
using System.Collections.Generic;

using SolneDex.CncUtils.Classes.Interfaces;
using SolneDex.CncWood.ExporterConfiguration;

using Autodesk.Revit.DB;

namespace SolneDex.CncWood.Service.Frame.LayeredFrame
{
    public class CncFrameWithPartsConfig
    {
        public ICncFrame Frame { get; private set; }

        /// <summary>
        /// Starts empty rather than null, but the public setter lets callers replace the whole
        /// dictionary.
        /// </summary>
        public Dictionary<string, FrameAnalyzerConfiguration> PartsWithConfigs { get; set; } = new Dictionary<string, FrameAnalyzerConfiguration>();

        public List<Element> PartsWithoutConfig = new List<Element>();

        public CncFrameWithPartsConfig(ICncFrame frame)
        {
            Frame = frame;
        }
    }
}
