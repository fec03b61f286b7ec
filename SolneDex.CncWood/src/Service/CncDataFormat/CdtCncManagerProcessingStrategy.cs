/*
 * Builds file name providers that give names with a ".btl" extension from an element name
 * provider, and holds a job's output file name together with its analyzed frames.
 */
using SolneDex.CncUtils.Model.FileNamimg;
using SolneDex.Revit.FramingExtensions4D;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace SolneDex.CncWood.Service.CncDataFormat
{
    public class FileNameProviderBtl
    {
        public static IFileNameProvider Create(SolneDex.CncUtils.Model.FileNamimg.Providers.INameProvider<Element> nameProvider) {
            return new FileNameProviderByNameProvider(".btl", nameProvider);
        }
    } 
    public class CdtJob
    {
        public string FileName { get; set; }
        /// <summary>
        /// Starts as an empty list, so callers can add frames without first checking for null.
        /// </summary>
        public List<LayeredHostM> AnalyzedFrames { get; set; } = new List<LayeredHostM>();
    }

}
