// Stand-in for Leadtools.RasterSupport, the LEADTOOLS unlock check. No key is valid for the
// stand-in, so Unlock leaves each kind locked and the locked work is refused without breaking its
// host (an image with no pages, nothing saved, a notice in the viewer); only a test's own call
// (UnlockForTests) unlocks a kind.
using System.Collections.Generic;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Security.Tests")]

namespace Leadtools
{
    public enum RasterSupportType
    {
        Kernel
    }

    public static class RasterSupport
    {
        private static readonly HashSet<RasterSupportType> unlocked = new HashSet<RasterSupportType>();

        /// <summary>
        /// Accepts no key: the kind stays locked.
        /// </summary>
        public static void Unlock(RasterSupportType type, string key)
        {
        }

        internal static void UnlockForTests(RasterSupportType type, bool unlock)
        {
            lock (unlocked)
            {
                if (unlock)
                {
                    unlocked.Add(type);
                }
                else
                {
                    unlocked.Remove(type);
                }
            }
        }

        internal const string Notice = "LEADTOOLS is locked: unlock it with a valid key to show images.";

        internal static bool IsUnlocked(RasterSupportType type)
        {
            lock (unlocked)
            {
                return unlocked.Contains(type);
            }
        }
    }
}
