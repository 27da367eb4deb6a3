/*
 * Bundles a Revit category id, type id and optional family id with a preview bitmap and a separate
 * NoImage flag; every value can be replaced after construction.
 */
using System.Drawing;
using Autodesk.Revit.DB;

namespace TaldaLia.Revit.Extentions.Common.Controls
{
    public class TreeNodeTagInfo
    {
        private ElementId _categoryId;

        private Bitmap _previewImage;

        private ElementId _typeId;

        private ElementId _familyId;

        /// <summary>
        /// Independent of PreviewImage: nothing here derives it from the bitmap, so it stays false
        /// even when a null image is passed.
        /// </summary>
        public bool NoImage { get; set; }
        /// <summary>
        /// Leaves the family id null, so callers reading FamilyId must handle that case.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _previewImage = image;
        }

        /// <summary>
        /// Argument order differs from the shorter overload: the family id comes before the type
        /// id.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _familyId = famId;
            _previewImage = image;
        }


        public ElementId TypeId
        {
            get
            {
                return _typeId;
            }
            set
            {
                _typeId = value;
            }
        }

        public ElementId FamilyId
        {
            get
            {
                return _familyId;
            }
            set
            {
                _familyId = value;
            }
        }

        /// <summary>
        /// Holds the bitmap by reference, and nothing in this class disposes it.
        /// </summary>
        public Bitmap PreviewImage
        {
            get
            {
                return _previewImage;
            }
            set
            {
                _previewImage = value;
            }
        }

        public ElementId CategoryId
        {
            get
            {
                return _categoryId;
            }
            set
            {
                _categoryId = value;
            }
        }
    }
}
