// Stand-in for the PDFtoolkit licence check and for the OLE client site link of its COM objects.
// No key is valid for the stand-in: ActivateLicense always refuses, and while unlicensed the objects
// refuse their work without breaking their host (no pages, nothing written, a notice in the viewer).
// Only a test's own call (GrantAllForTests) puts objects into the licensed state.
using System.Runtime.CompilerServices;
using System.Windows.Forms;

[assembly: InternalsVisibleTo("Security.Tests")]

namespace PDFtoolkitX
{
    internal static class Licence
    {
        internal const string Notice = "PDFtoolkit is not licensed: activate its licence with a valid key to show documents.";

        private static bool allGranted;

        /// <summary>
        /// Puts every object, also those the program makes for itself, into the licensed state, or back.
        /// </summary>
        internal static void GrantAllForTests(bool grant)
        {
            allGranted = grant;
        }

        internal static bool Granted
        {
            get { return allGranted; }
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
