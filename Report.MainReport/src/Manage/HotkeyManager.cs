using System;
using System.IO;

namespace Report.MainReport.Manage
{
    public class HotkeyManager
    {
        /// <summary>
        /// The lines of the hotkey file last loaded.
        /// </summary>
        public static string[] Hotkeys = new string[0];

        /// <summary>
        /// Reads the hotkey file if it exists; an empty path means Hotkey.config beside the program.
        /// </summary>
        public static void LoadConfig(string aPath)
        {
            string lPath = string.IsNullOrEmpty(aPath) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Hotkey.config") : aPath;
            if (File.Exists(lPath))
            {
                Hotkeys = File.ReadAllLines(lPath);
            }
        }
    }
}
