/*
 * Holds the settings for the imgX image editor. On first use, the static constructor registers
 * imgX under "imgX" with image-edit view info and a blob painter, and EditorTypeName reports the
 * same name. Each instance is recorded through a weak reference. It adds no properties or buttons,
 * and InitProperties is empty, so the item keeps the RepositoryItemImageEdit defaults.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using System.Drawing.Imaging;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;

namespace RENTERIX.ARQ.Controles.DevExpress.Editores
{
    [UserRepositoryItem("RegisterImgX")]
    public class RepositoryItemImgX : RepositoryItemImageEdit
    {
        // Declaraciones del control
        public new const string controlName = "imgX";
        private static List<WeakReference> __ENCList = new List<WeakReference>();

        // Description: Call the RegisterImgX static method
        // params: 
        //		- ();
        static RepositoryItemImgX()
        {
            RegisterImgX();
        }

        #region Register Editor
        // Description: Register the componet into the EditorRegistrationInfo
        // void 
        public static void RegisterImgX()
        {
            // Registered without an accessibility type, like clrX.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(controlName, typeof(imgX), typeof(RepositoryItemImgX), typeof(ImageEditViewInfo), new BlobBaseEditPainter(), true, EditImageIndexes.ImageEdit));
        }
        #endregion
        #region Additional code to add the editor to the DevExpress Registrator.
        public override string EditorTypeName
        {
            get
            {
                return controlName;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public RepositoryItemImgX()
        {
            lock (__ENCList)
                __ENCList.Add(new WeakReference(this));
           
            InitProperties();
        }
        #endregion

        /// <summary>
        /// Has an empty body, so construction changes no base defaults.
        /// </summary>
        private void InitProperties()
        {
        }

    }
}
//End Namespace 
