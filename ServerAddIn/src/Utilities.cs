/*
 * Formatting helpers: FormatSize turns a byte count into localized text in binary units, and
 * GetUncFriendlyShare rewrites paths under d:\shares\ as paths under this machine's name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace ServerAddIn
{
    class Utilities
    {
        public static string FormatSize(long nSize)
        {
            string szSize = string.Empty;

            // Powers of 1024 (2^40, 2^30, 2^20, 2^10) are tested largest first, so each size takes
            // the biggest unit it reaches: 1,572,864 bytes gives 1.50 in the MB format.
            if (nSize >= 0x10000000000)
            {
                double fTB = (double)nSize / (double)0x10000000000;
                szSize = String.Format(Resources.str_format_tb, fTB.ToString("F2"));
            }
            else if (nSize >= 0x40000000)
            {
                double fGB = (double)nSize / (double)0x40000000;
                szSize = String.Format(Resources.str_format_gb, fGB.ToString("F2"));
            }
            else if (nSize >= 0x100000)
            {
                double fMB = (double)nSize / (double)0x100000;
                szSize = String.Format(Resources.str_format_mb, fMB.ToString("F2"));
            }
            else if (nSize >= 0x400)
            {
                double fKB = (double)nSize / 1024.0;
                szSize = String.Format(Resources.str_format_kb, fKB.ToString("F2"));
            }
            else
            {
                szSize = String.Format(Resources.str_format_bytes, nSize.ToString());
            }

            return szSize;
        }

        public static string GetUncFriendlyShare(string Path)
        {
            String D = "d:\\shares\\";

            // The prefix match ignores case: D:\Shares\Music\a.mp3 on machine SRV becomes
            // \\SRV\Music\a.mp3.
            if (Path.StartsWith(D, StringComparison.OrdinalIgnoreCase))
            {
                String cut = Path.Remove(0, D.Length);
                Path = String.Format("\\\\{0}\\{1}", Environment.MachineName, cut);
            }
            return Path;
        }
    }
}
