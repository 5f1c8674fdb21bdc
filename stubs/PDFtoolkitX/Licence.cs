// Stand-in for the PDFtoolkit licence check and for the OLE client site link of its COM objects.
// No key is valid for the stand-in: ActivateLicense always refuses, and the licensed work throws a
// LicenseException. Only a test's own call (GrantForTests, GrantAllForTests) puts objects into the licensed state.
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

[assembly: InternalsVisibleTo("Security.Tests")]

namespace PDFtoolkitX
{
    internal sealed class Licence
    {
        private static bool allGranted;
        private bool granted;

        internal void GrantForTests()
        {
            granted = true;
        }

        /// <summary>
        /// Puts every object, also those the program makes for itself, into the licensed state, or back.
        /// </summary>
        internal static void GrantAllForTests(bool grant)
        {
            allGranted = grant;
        }

        internal void Require(object component, string work)
        {
            if (!granted && !allGranted)
            {
                throw new LicenseException(component.GetType(), component, "PDFtoolkit is not licensed: " + work + " needs a licence activated with a valid key.");
            }
        }
    }

    /// <summary>
    /// Gives a hosted object the control that hosts it, as IOleObject.SetClientSite does.
    /// </summary>
    internal interface IOleObject
    {
        void SetClientSite(Control site);
    }
}
