/*
 * Sorts and numbers the parts on a frame's parent host when the tool settings enable it, passing
 * every part found to a PartsSorter; otherwise nothing is done.
 */
namespace SolneDex.Revit.FramingExtensions4D.Classes.Mark.Sort;

using Classes.Mark.Sort.CustomPartsSortLogic;

using Autodesk.Revit.DB;

using Autodesk.Revit.UI;
using SolneDex.Revit.FramingExtensions4D.Classes.Framing;
using SolneDex.ElementUtils;

public class SingleHostPartSorter
{
    public static Result ProcessSingleHostPartsByNumberingSetup(
        WallFramingManager frameManager)
    {
        if (frameManager.Frame.CommonWallFrameInfo.ToolsSettings.SortNumberPartsWithFrameCommand)
        {
            var host = frameManager.FrameHost.ParentHost;

            var document = frameManager.FrameHost.Document;

            // Regenerate before querying so the part list reflects the document's current
            // geometry.
            DocumentRefreshUtils.RegenerateDocument(document);

            var parts = PartUtilities.PartUtilities.GetAllParts(host)
                .Cast<Element>()
                .ToList();

            var partsSorter = new PartsSorter(document);

            partsSorter.Process(parts);
        }

        // Succeeded is returned whether or not sorting ran.
        return Result.Succeeded;
    }
}
