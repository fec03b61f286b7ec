/*
 * Wraps a host element, possibly from a linked model, together with its host info and the current
 * project document. Persist writes HostInfo onto the host, and Refresh replaces the in-memory
 * HostInfo with what GetPersisted reads back from it.
 */
using Autodesk.Revit.DB;
using SolneDex.ElementExtentions.StorageClasses;

namespace SolneDex.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
    public class SmartDetailHost
    {
        public ElementOrLinkedElement Host;
        public IHInfo HostInfo;
        public Document CurrentProjectDocument;

        public SmartDetailHost(ElementOrLinkedElement host, IHInfo hostInfo, Document currentProjectDocument)
        {
            CurrentProjectDocument = currentProjectDocument;
            Host = host;
            HostInfo = hostInfo;
        }

        public bool IsHostInfoIdEqualToHostElementId()
        {
            // This is also true when both ids are null, for example with no HostInfo and no host
            // instance.
            return this.HostInfo?.HostInfo.UId == this.Host?.Instance?.UniqueId;
        }

        public void Persist()
        {
            // This does nothing when HostInfo is null.
            HostInfo?.PersistOn(Host);
        }

        public void Refresh() {
            var result = IHInfo.GetPersisted(Host);
            this.HostInfo = result;
        }

    }
}
