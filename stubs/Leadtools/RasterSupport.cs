// Stand-in for Leadtools.RasterSupport, the LEADTOOLS unlock check. No key is valid for the
// stand-in, so Unlock leaves each kind locked and the locked work throws a LicenseException; only a
// test's own call (UnlockForTests) unlocks a kind.
using System.Collections.Generic;
using System.ComponentModel;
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

        internal static void Require(RasterSupportType type, string work)
        {
            lock (unlocked)
            {
                if (!unlocked.Contains(type))
                {
                    throw new LicenseException(typeof(RasterSupport), null, "LEADTOOLS " + type + " is locked: " + work + " needs it unlocked with a valid key.");
                }
            }
        }
    }
}
