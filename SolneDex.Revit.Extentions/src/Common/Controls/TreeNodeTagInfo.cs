/*
 * Bundles a Revit category id, a type id, an optional family id and a preview bitmap with a
 * NoImage flag, all readable and replaceable through properties after construction.
 */
using System.Drawing;
using Autodesk.Revit.DB;

namespace SolneDex.Revit.Extentions.Common.Controls
{
    public class TreeNodeTagInfo
    {
        #region Private Fields

        private ElementId _categoryId;
        private Bitmap _previewImage;
        private ElementId _typeId;
        private ElementId _familyId;

        #endregion Private Fields

        #region Public Properties

        /// <summary>
        /// Neither constructor sets this, so it starts false; nothing here ties it to whether
        /// PreviewImage is null.
        /// </summary>
        public bool NoImage { get; set; }

        #endregion Public Properties
        /// <summary>
        /// Leaves the family id null; use the four-argument constructor or the FamilyId setter when
        /// a family applies.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _previewImage = image;
        }

        /// <summary>
        /// The family id comes before the type id here.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _familyId = famId;
            _previewImage = image;
        }

        #region Public Properties

        public ElementId TypeId
        {
            get => _typeId;
            set => _typeId = value;
        }

        public ElementId FamilyId
        {
            get => _familyId;
            set => _familyId = value;
        }

        public Bitmap PreviewImage
        {
            get => _previewImage;
            set => _previewImage = value;
        }

        public ElementId CategoryId
        {
            get => _categoryId;
            set => _categoryId = value;
        }

        #endregion Public Properties
    }
}
