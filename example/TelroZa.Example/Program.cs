// Plays the host program's part: builds a stand-in document and calls the jobs' public entry points.
using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TelroZa.CncUtils.Model.FileNamimg.Providers;
using TelroZa.CncWood.BuisnessLogic.PreExportDataCollection;
using TelroZa.CncWood.Service.CncDataFormat;
using TelroZa.ElementExtentions;
using TelroZa.Revit.Extentions.InsertElements.ByCategory.RulesConfiguration;
using TelroZa.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using TelroZa.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using TelroZa.Revit.FramingDimensioning.DataAccess.Repositories;
using TelroZa.Revit.FramingExtensions4D.Classes.DataClasses;
using TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.Opening;
using TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.Opening.Services;

// Builds a small document with an active view, two wall types that both carry the CNC export
// configuration parameter, a framed wall hosting a window, and a beam. It then queries the CNC
// parameter across wall types and prints an export file name for the wall. It reverses the
// window's stored frame-end rule through a queued pick, printing the rule before and after.
// Finally it dimensions the beam in the active view and prints each dimension.
var doc = new Document("Example");
doc.ActiveView = new View(doc) { Name = "Level 1" };
var framedType = new WallType(doc) { Name = "Timber frame 140" };
framedType.AddParameter("CNC Export Configuration", StorageType.String).Set("Wall CNC");
// The brick type gets the parameter but never a value, so only the framed type has the
// configuration filled in.
new WallType(doc) { Name = "Brick 100" }.AddParameter("CNC Export Configuration", StorageType.String);
var wall = new Wall(doc) { Name = "Wall 1", Location = new LocationCurve(Line.CreateBound(XYZ.Zero, new XYZ(20, 0, 0))) };
// The type link is set through ChangeTypeId, which is the id that Wall.WallType resolves through
// the document.
wall.ChangeTypeId(framedType.Id);
// With no family symbol, the instance takes its category from the third argument, and Host ties
// the window to the wall.
var opening = new FamilyInstance(doc, null, BuiltInCategory.OST_Windows) { Host = wall };
var beam = new FamilyInstance(doc, null, BuiltInCategory.OST_StructuralFraming) { Location = new LocationCurve(Line.CreateBound(new XYZ(0, 5, 10), new XYZ(12, 5, 10))) };
var host = new FramingHost(wall);
// The frame's single opening records the window's UniqueId rather than its ElementId.
new TotalFrame { LayerInfo = { MainLayer = 1 }, Openings = { new FrameOpening { Id = opening.UniqueId } } }.PersistOn(host, 1);
var uiDoc = new UIDocument(doc);
var docH = new DocumentContainer(new UIApplication(uiDoc), false, false);

var cnc = new FrameHostCncConfigParameterManager(docH, HostType.Walls);
Console.WriteLine($"CNC configuration parameter available: {cnc.CheckIfCncConfigParameterIsAvailable()}, filled in all wall types: {cnc.CheckIfCncConfigParameterIsInAllElements()}");
Console.WriteLine($"Export file name of {wall.Name}: {FileNameProviderBtl.Create(new ElementNameProvider()).Provide(wall)}");

// Single throws unless exactly one frame is stored on the host, and each call re-reads it so the
// second print shows what the service persisted.
string StoredRule() => TotalFrame.GetPersisted(host).Single().Openings[0].InstanceSettings.FrameEndIntersectionResolveType.ToString();
Console.WriteLine($"Opening frame-end rule before: {StoredRule()}");
// The window's reference is queued ahead of the call, for the service's pick prompt to consume.
uiDoc.Selection.Picks.Enqueue(new Reference(opening));
var reversed = new ReverseOpeningFrameEndIntersectionService(uiDoc).PromptToReverseDeleteType();
Console.WriteLine($"Reverse: {reversed}; after: {StoredRule()}");

// Only the dimension type is set on the rule.
var rule = new ElementMeasureRule { DimensionType = new DimensionType(doc) { Name = "Framing 2.5mm" } };
var dimensions = new SingleElementMeasurerGeneric(docH, rule, new DimensionTypesRepository(doc), doc.ActiveView).Measure(beam);
foreach (var dimension in dimensions)
    Console.WriteLine($"Beam dimension: {dimension.Curve.Length:0.##} ft, type {dimension.DimensionType.Name}, view {dimension.View.Name}");

/// <summary>The host's naming of exported elements: the element's name.</summary>
class ElementNameProvider : INameProvider<Element>
{
    /// <summary>
    /// The element's name is returned unchanged, so the wall yields "Wall 1".
    /// </summary>
    public string Provide(Element item) => item.Name;
}
