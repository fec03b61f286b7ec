/*
 * Builds a small document with three wall types and asks the CNC configuration manager whether the
 * CNC Export Configuration parameter is on some or all of them. It then prints the CDT file name
 * made for one of those types. Finally it crops four view bound planes against a drawing 20 wide
 * and 10 high, and prints for each bound whether Crop kept the same plane or replaced it, and
 * where.
 */
using System;
using Autodesk.Revit.DB;
using SolneDex.CncUtils.Model.FileNamimg.Providers;
using SolneDex.CncWood.BuisnessLogic.PreExportDataCollection;
using SolneDex.CncWood.Service.CncDataFormat;
using SolneDex.ElementExtentions;
using SolneDex.Geometry;
using SolneDex.Revit.Extentions.InsertElements.ByCategory.RulesConfiguration;
using SolneDex.WorkshopDrawings.Model;

// A small model in the Revit stand-in, and what the libraries compute on it.
var doc = new Document();
var wallType = new ElementType(doc, BuiltInCategory.OST_Walls);
wallType.AddParameter("CNC Export Configuration", "Exterior frame");
new ElementType(doc, BuiltInCategory.OST_Walls).AddParameter("CNC Export Configuration", "Interior frame");
new ElementType(doc, BuiltInCategory.OST_Walls).AddParameter("CNC Export Configuration", "");

// T_Wall limits both checks to element types of the walls category.
var cncConfig = new FrameHostCncConfigParameterManager(new DocumentContainer(doc), HostType.T_Wall);
Console.WriteLine($"CNC Export Configuration available on wall types: {cncConfig.CheckIfCncConfigParameterIsAvailable()}");
Console.WriteLine($"CNC Export Configuration set on all wall types: {cncConfig.CheckIfCncConfigParameterIsInAllElements()}");
// The file name is the provider's name with the .CDT extension added, so this prints WallType-,
// then the id, then .CDT.
Console.WriteLine($"CNC file of wall type {wallType.Id}: {FileNameProviderCdt4.Create(new TypeNameProvider()).GetFileName(wallType)}");

// A drawing cropped to 0..20 wide and 0..10 high, and view bounds of which two lie outside it.
var crop = new HeightAndWidthBoundingPlanes(
    new TwoBoundingPlanes(Plane.CreateByNormalAndOrigin(new XYZ(0, 0, 1), XYZ.Zero), Plane.CreateByNormalAndOrigin(new XYZ(0, 0, 1), new XYZ(0, 0, 10))),
    new TwoBoundingPlanes(Plane.CreateByNormalAndOrigin(new XYZ(1, 0, 0), XYZ.Zero), Plane.CreateByNormalAndOrigin(new XYZ(1, 0, 0), new XYZ(20, 0, 0))));
var bounds = new FourBoundingPlanes
{
    Left = Plane.CreateByNormalAndOrigin(new XYZ(-1, 0, 0), new XYZ(-5, 0, 5)),
    Right = Plane.CreateByNormalAndOrigin(new XYZ(1, 0, 0), new XYZ(15, 0, 5)),
    Bottom = Plane.CreateByNormalAndOrigin(new XYZ(0, 0, -1), new XYZ(10, 0, 2)),
    Top = Plane.CreateByNormalAndOrigin(new XYZ(0, 0, 1), new XYZ(10, 0, 12)),
};
// Crop assigns replacement planes into bounds in place, so the originals are captured first and
// compared by reference afterwards; a kept bound is the very same Plane object.
var before = new[] { bounds.Left, bounds.Right, bounds.Bottom, bounds.Top };
crop.Crop(bounds);
var after = new[] { bounds.Left, bounds.Right, bounds.Bottom, bounds.Top };
string[] names = { "Left", "Right", "Bottom", "Top" };
for (int i = 0; i < names.Length; i++)
{
    string result = ReferenceEquals(before[i], after[i]) ? "kept" : $"moved to {after[i].Origin}";
    Console.WriteLine($"Crop: {names[i]} bound at {before[i].Origin} {result}");
}

/// <summary>Names an element's CNC file after its id.</summary>
internal class TypeNameProvider : INameProvider<Element>
{
    public string GetName(Element item) => "WallType-" + item.Id;
}
