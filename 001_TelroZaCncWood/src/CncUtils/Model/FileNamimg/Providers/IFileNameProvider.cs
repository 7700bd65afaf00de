/*
 * A value provider that turns a Revit element into a file name string.
 */
using Autodesk.Revit.DB;
using TelroZa.Common.ValueProviders.Interfaces;

namespace TelroZa.CncUtils.Model.FileNamimg.Providers
{
    public interface IFileNameProvider : IValueProvider<Element, string>
    {
    }
}
