using SolneDex.Revit.Extentions.Properties.AssemblyExt;
using SolneDex.Revit.FramingExtensions4D.Classes.Frame;
using SolneDex.Revit.FramingExtensions4D.Classes.Profile;
using SolneDex.Revit.FramingExtensions4D.Classes.Selection;
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Linq;

namespace SolneDex.CncWood.Service.Frame.LayeredFrame
{
    public class CncAssemblyFrame : CncFrameBase
    {
        List<WallAndFrames> _wallsAndFrames;

        private CncAssemblyFrame(List<WallAndFrames> wallsAndFrames) : base()
        {
            // The caller's list is kept by reference, not copied.
            _wallsAndFrames = wallsAndFrames;
        }
        public static ExportedHostTypeSetter Init(AssemblyInstance assemblyInstance, List<WallAndFrames> framedHosts)
        {
            CncAssemblyFrame assemblyFrame = new(framedHosts);

            assemblyFrame.SetHostElement(assemblyInstance);
            // Walls with no FrameHost or DirectFrameHost are left out of the assembly host
            // elements but stay in the list used for frame vectors.
            assemblyFrame.SetAssemblyHostElements(framedHosts.Where(x=> x.FrameHost?.DirectFrameHost != null).Select(x =>x.FrameHost.DirectFrameHost).ToList());
            return assemblyFrame;
        }

        public override FrameVectors GetFrameVectors()
        {
            // Computed once and cached, from the first wall whose frame vectors can be built; a
            // wall that throws is passed over. If every wall throws, the cache stays null, so
            // null is returned and the next call tries again.
            if (_frameVectors == null)
            {
                foreach (var item in _wallsAndFrames)
                {
                    try
                    {
                        _frameVectors = new(item.FrameHost);
                        if (_frameVectors != null) break;
                    }
                    catch { }
                }
            }
         
            return _frameVectors;
        }
    }
}
