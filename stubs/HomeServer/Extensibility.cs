// Stand-in for the home-server console's extensibility SDK (the host program is not rebuilt):
// only the interfaces the add-in's tab uses.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.HomeServer.Extensibility
{
    /// <summary>
    /// A tab that the console shows.
    /// </summary>
    public interface IConsoleTab
    {
        string TabText { get; }
        Bitmap TabImage { get; }
        Control TabControl { get; }
        Guid SettingsGuid { get; }
        bool GetHelp();
    }

    /// <summary>
    /// What the console does for a tab.
    /// </summary>
    public interface IConsoleServices
    {
        void OpenUrl(string url);
    }
}
