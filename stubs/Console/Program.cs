// Stand-in for the home-server console that loads the tab (the host program is not rebuilt): it
// starts the service stand-in and shows the tab in a window.
using System;
using System.Windows.Forms;
using Microsoft.HomeServer.Extensibility;
using ServerAddIn;

namespace Console
{
    /// <summary>
    /// The console's services: an address to open is written to standard output.
    /// </summary>
    public class ConsoleServices : IConsoleServices
    {
        public void OpenUrl(string url)
        {
            System.Console.WriteLine("OpenUrl: " + url);
        }
    }

    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            DDServe.Service.Activate();
            TabExtender tab = new TabExtender(985, 650, new ConsoleServices());

            TabPage page = new TabPage(tab.TabText.Replace("\n", " "));
            page.Controls.Add(tab.TabControl);
            TabControl tabs = new TabControl { Dock = DockStyle.Fill, ImageList = new ImageList() };
            tabs.ImageList.Images.Add(tab.TabImage);
            page.ImageIndex = 0;
            tabs.TabPages.Add(page);

            Form window = new Form { Text = "Home server console", ClientSize = new System.Drawing.Size(1000, 690) };
            window.Controls.Add(tabs);
            Application.Run(window);
        }
    }
}
