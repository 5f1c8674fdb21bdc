/*
 * A DevExpress GroupControl subclass whose caption is hidden by default. The constructor sets
 * ShowCaption to false, and the override declares false as the designer default.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RENTERIX.ARQ.Controles.DevExpress.Controles
{
    [System.Drawing.ToolboxBitmap(typeof(resfinder), "grpX.bmp"), System.ComponentModel.ToolboxItem(true)]public class grpX: GroupControl
    {
        private static System.Collections.Generic.List<System.WeakReference> __ENCList = new System.Collections.Generic.List<System.WeakReference>();
        public grpX()
        {
            lock (__ENCList)
                __ENCList.Add(new System.WeakReference(this));
            ShowCaption = false;

        }

        [DefaultValue(false)]
        public override bool ShowCaption {
            get { return base.ShowCaption; }
            set {
                // Only a changed value reaches the base setter, so repeating the current setting
                // triggers nothing.
                if (value != ShowCaption)
                {
                    base.ShowCaption = value;
                }
            }
        }

        private void InitializeComponent() {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // grpX
            // 
            this.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AppearanceCaption.Options.UseFont = true;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
		}
    }
}
