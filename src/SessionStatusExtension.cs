using System;
using Fiddler;
using System.Windows.Forms;

[assembly: Fiddler.RequiredVersion("2.3.0.0")]

namespace SessionStatusControl
{
    /// <summary>
    /// The class Fiddler creates and calls: adds a "Session Status" tab holding ShowSesionStates,
    /// whose summary is updated each time that tab is opened.
    /// </summary>
    public class SessionStatusExtension : IFiddlerExtension
    {
        private TabPage page;
        private ShowSesionStates sessionStates;

        public void OnLoad()
        {
            sessionStates = new ShowSesionStates();
            sessionStates.Dock = DockStyle.Fill;
            page = new TabPage("Session Status");
            page.Controls.Add(sessionStates);
            FiddlerApplication.UI.tabsViews.TabPages.Add(page);
            FiddlerApplication.UI.tabsViews.SelectedIndexChanged += tabsViews_SelectedIndexChanged;
        }

        public void OnBeforeUnload()
        {
        }

        private void tabsViews_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FiddlerApplication.UI.tabsViews.SelectedTab == page)
            {
                sessionStates.UpdateSummary();
            }
        }
    }
}
