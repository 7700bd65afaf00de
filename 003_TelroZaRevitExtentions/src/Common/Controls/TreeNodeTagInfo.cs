/*
 * Data holder that pairs Revit category, type and optional family ids with a preview bitmap;
 * constructors fill the values, and every one can later be replaced through its property.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Drawing;

namespace TelroZa.Revit.Extentions.Common.Controls
{
    public class TreeNodeTagInfo
    {
        private ElementId _categoryId;
        private Bitmap _previewImage;

        /// <summary>
        /// Neither constructor sets this flag, so it stays false until assigned and is not tied to
        /// whether PreviewImage is null.
        /// </summary>
        public bool NoImage { get; set; }
        private ElementId _typeId;
        private ElementId _familyId;

        /// <summary>
        /// Leaves the family id null, so readers of FamilyId must allow for that.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _previewImage = image;
        }
        /// <summary>
        /// Takes the family id before the type id.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _familyId = famId; ;
            _previewImage = image;
        }

        public ElementId TypeId
        {
            get => _typeId;
            set => _typeId = value;
        }

        public ElementId FamilyId { get => _familyId; set => _familyId = value; }
        public Bitmap PreviewImage { get => _previewImage; set => _previewImage = value; }
        public ElementId CategoryId { get => _categoryId; set => _categoryId = value; }
    }
}
