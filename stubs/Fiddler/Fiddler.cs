// Stand-in for the Fiddler web debugger (the host program), not the real one: only the members
// that the SessionStatusControl plug-in and its start call. Its window shows a session list,
// filled from a tab-separated text file, and a tab control for the views that plug-ins add.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Fiddler
{
    public interface IFiddlerExtension
    {
        void OnLoad();
        void OnBeforeUnload();
    }

    [AttributeUsage(AttributeTargets.Assembly)]
    public class RequiredVersionAttribute : Attribute
    {
        /// <summary>
        /// The version argument is ignored in this stub, and the host only checks that the
        /// attribute is present; Fiddler itself compares the version with its own and does not load
        /// extensions that require a newer one.
        /// </summary>
        public RequiredVersionAttribute(string version)
        {
        }
    }

    public static class FiddlerApplication
    {
        public static MainForm UI;
    }

    public class MainForm : Form
    {
        public ListView lvSessions = new ListView();
        public TabControl tabsViews = new TabControl();

        public MainForm()
        {
            Text = "Fiddler (stand-in)";
            Size = new System.Drawing.Size(1100, 600);
            lvSessions.Dock = DockStyle.Left;
            lvSessions.Width = 450;
            lvSessions.View = View.Details;
            lvSessions.FullRowSelect = true;
            lvSessions.HideSelection = false;
            lvSessions.Columns.Add("#", 40);
            lvSessions.Columns.Add("Result", 60);
            lvSessions.Columns.Add("Protocol", 70);
            lvSessions.Columns.Add("Host", 150);
            lvSessions.Columns.Add("URL", 200);
            tabsViews.Dock = DockStyle.Fill;
            tabsViews.TabPages.Add(new TabPage("Views"));
            Controls.Add(tabsViews);
            Controls.Add(lvSessions);
        }
    }

    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            FiddlerApplication.UI = new MainForm();
            if (args.Length > 0)
            {
                foreach (string line in File.ReadAllLines(args[0]))
                {
                    if (line.Trim().Length == 0)
                        continue;
                    ListViewItem item = new ListViewItem((FiddlerApplication.UI.lvSessions.Items.Count + 1).ToString());
                    item.SubItems.AddRange(line.Split('\t'));
                    FiddlerApplication.UI.lvSessions.Items.Add(item);
                }
            }

            List<IFiddlerExtension> extensions = new List<IFiddlerExtension>();
            string scripts = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Scripts");
            string[] files = Directory.Exists(scripts) ? Directory.GetFiles(scripts, "*.dll") : new string[0];
            foreach (string file in files)
            {
                Assembly assembly = Assembly.LoadFrom(file);
                if (!assembly.IsDefined(typeof(RequiredVersionAttribute), false))
                    continue;
                foreach (Type type in assembly.GetTypes())
                {
                    if (typeof(IFiddlerExtension).IsAssignableFrom(type) && !type.IsAbstract)
                        extensions.Add((IFiddlerExtension)Activator.CreateInstance(type));
                }
            }

            foreach (IFiddlerExtension extension in extensions)
                extension.OnLoad();
            Application.Run(FiddlerApplication.UI);
            foreach (IFiddlerExtension extension in extensions)
                extension.OnBeforeUnload();
        }
    }
}
