/*
 * Image editor tied to RepositoryItemImgX. The static constructor runs the "imgX" registration,
 * EditorTypeName returns that name so the control and its settings type are paired, and Properties
 * exposes the settings with their specific type. Each instance is recorded through a weak
 * reference and, on construction, gets the shared disabled appearance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using RENTERIX.ARQ.Controles.DevExpress;

namespace RENTERIX.ARQ.Controles.DevExpress.Editores
{
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(resfinder), "imgX.bmp")]
    public class imgX : ImageEdit
    {
        // Declaraciones del control
        private static List<WeakReference> __ENCList = new List<WeakReference>();

        static imgX()
        {
            RepositoryItemImgX.RegisterImgX();
        }

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public imgX()
        {
            lock (__ENCList)
                __ENCList.Add(new WeakReference(this));

            // While disabled, the editor shows a white background with black text instead of the
            // default disabled look.
            FuncionalidadesRENTERIX.EstablecerAparienciaDeshabilitada(this);
        }
        #endregion
        #region Additional code to add the editor to the DevExpress Registrator.
        public override string EditorTypeName
        {
            get
            {
                return RepositoryItemImgX.controlName;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemImgX Properties
        {
            get
            {
                return (base.Properties as RepositoryItemImgX);
            }
        }
        #endregion
    }
}
