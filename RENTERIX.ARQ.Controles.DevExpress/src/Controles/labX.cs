/*
 * A Windows Forms Label that does not resize itself to its text by default. The constructor
 * switches AutoSize off, and the override declares false as the designer default, so a label keeps
 * the bounds it is given.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RENTERIX.ARQ.Controles.DevExpress.Controles
{
	[System.Drawing.ToolboxBitmap(typeof(System.Windows.Forms.Label))]
	[System.Serializable()]public class labX : System.Windows.Forms.Label {

        private static System.Collections.Generic.List<System.WeakReference> __ENCList = new System.Collections.Generic.List<System.WeakReference>();
        public labX()
        {
            lock (__ENCList)
                __ENCList.Add(new System.WeakReference(this));

            base.AutoSize = false;
		}

        [DefaultValue(false)]
        public override bool AutoSize
        {
            get
            {
                return base.AutoSize;
            }
            set
            {
                base.AutoSize = value;
            }

        }

	}
}
