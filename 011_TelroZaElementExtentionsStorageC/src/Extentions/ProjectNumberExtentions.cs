using Autodesk.Revit.DB;

namespace TelroZa.ElementExtentions.Extentions
{
    public static class ProjectNumberExtentions
    {
        /// <summary>The project number from the project information of the element's document.</summary>
        public static string GetProjectNumber(this Element element)
        {
            return element.Document?.ProjectInformation?.Number;
        }

        /// <summary>The project number, or the element id where it is blank.</summary>
        public static string GetProjectNumberOrId(this Element element)
        {
            var number = element.GetProjectNumber();
            return string.IsNullOrWhiteSpace(number) ? element.Id.ToString() : number;
        }
    }
}
