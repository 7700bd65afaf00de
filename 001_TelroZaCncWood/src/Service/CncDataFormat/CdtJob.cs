/*
 * Pairs a file name with analyzed frames; the frame list starts empty, so adding needs no null
 * check.
 */
using System.Collections.Generic;
using TelroZa.CncUtils.Model.FileNamimg.Providers;
using TelroZa.Data4D;
using Autodesk.Revit.DB;

namespace TelroZa.CncWood.Service.CncDataFormat;

public class CdtJob
{
    public string FileName { get; set; }
    public List<LayeredHostM> AnalyzedFrames { get; set; } = new List<LayeredHostM>();
}
