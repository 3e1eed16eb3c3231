using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Fiddler;
using Xunit;

namespace SessionStatusControl.Tests
{
    // Joins the plug-in to the stand-in host as Fiddler does: the UI first, then OnLoad, then the
    // user opens the "Session Status" tab.
    public class SessionStatusTests : IDisposable
    {
        private readonly MainForm ui = new MainForm();
        private TabPage page;

        public SessionStatusTests()
        {
            FiddlerApplication.UI = ui;
            // Showing the form gives the controls window handles before tabs and list items are
            // selected.
            ui.Show();
        }

        public void Dispose()
        {
            ui.Dispose();
        }

        private void AddSession(string result, string protocol, string host, string url)
        {
            // Numbers rows the way Program.Main does (count plus one), so SubItems[1] holds the
            // result, then protocol, host and URL.
            ListViewItem item = new ListViewItem((ui.lvSessions.Items.Count + 1).ToString());
            item.SubItems.AddRange(new[] { result, protocol, host, url });
            ui.lvSessions.Items.Add(item);
        }

        private ShowSesionStates OpenTab(bool withSessions = true)
        {
            if (withSessions)
            {
                // One session per status class except two 2xx, plus "-" for no result, giving the
                // expected counts 1, 2, 1, 1, 1, 1 and total 7.
                AddSession("101", "HTTP", "chat.test", "/socket");
                AddSession("200", "HTTP", "a.test", "/");
                AddSession("200", "HTTPS", "a.test", "/style.css");
                AddSession("302", "HTTP", "a.test", "/login");
                AddSession("404", "HTTP", "a.test", "/missing");
                AddSession("503", "HTTPS", "api.test", "/orders");
                AddSession("-", "HTTP", "down.test", "/");
            }
            // Sessions are added before OnLoad, and the new tab is not selected yet, so no summary
            // exists until the next line.
            new SessionStatusExtension().OnLoad();
            page = ui.tabsViews.TabPages.Cast<TabPage>().Single(p => p.Text == "Session Status");
            // Selecting the page fires SelectedIndexChanged and thus UpdateSummary; the control is
            // the page's only child.
            ui.tabsViews.SelectedTab = page;
            return (ShowSesionStates)page.Controls[0];
        }

        private static T Field<T>(ShowSesionStates control, string name)
        {
            // A renamed field makes GetField return null, so the test fails here with a
            // NullReferenceException.
            return (T)typeof(ShowSesionStates).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
        }

        private static void Raise(Label label, string method)
        {
            // OnClick and OnDoubleClick are protected on Control, so they are invoked by
            // reflection to raise the label's event as a user click would.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(label, new object[] { EventArgs.Empty });
        }

        private static HashSet<int> ChartColors(ShowSesionStates control)
        {
            // Only opaque pixels are collected, so the background is ignored and a chart with no
            // slices gives an empty set.
            Bitmap chart = (Bitmap)Field<PictureBox>(control, "picBoxChart").Image;
            HashSet<int> colors = new HashSet<int>();
            for (int x = 0; x < chart.Width; x++)
                for (int y = 0; y < chart.Height; y++)
                    if (chart.GetPixel(x, y).A != 0)
                        colors.Add(chart.GetPixel(x, y).ToArgb());
            return colors;
        }

        private string[] Results(Func<ListViewItem, bool> which)
        {
            return ui.lvSessions.Items.Cast<ListViewItem>().Where(which).Select(i => i.SubItems[1].Text).ToArray();
        }

        [Fact]
        public void OnLoadAddsTheSessionStatusTabHoldingTheControl()
        {
            ShowSesionStates control = OpenTab();

            Assert.Equal(DockStyle.Fill, control.Dock);
            Assert.Equal(2, ui.tabsViews.TabPages.Count);
        }

        [Fact]
        public void OpeningTheTabCountsSessionsByClass()
        {
            ShowSesionStates control = OpenTab();

            string[] texts = new[] { "lbl100", "lbl200", "lbl300", "lbl400", "lbl500", "lblNone", "lblTotal" }
                .Select(name => Field<Label>(control, name).Text).ToArray();
            Assert.Equal(new[] { "1xx: 1", "2xx: 2", "3xx: 1", "4xx: 1", "5xx: 1", "None: 1", "Total: 7" }, texts);
        }

        [Fact]
        public void GridListsErrorSessionsInTheirClassColors()
        {
            ShowSesionStates control = OpenTab();
            // Leaving and reopening the tab runs UpdateSummary a second time, so the row count
            // below also shows that a repeat update does not add rows again.
            ui.tabsViews.SelectedIndex = 0;
            ui.tabsViews.SelectedTab = page;

            DataGridViewRow[] rows = Field<DataGridView>(control, "gridSessionDetails").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToArray();
            // Only the 404 and 503 sessions are listed; the 101, 200, 302 and "-" sessions are
            // not.
            Assert.Equal(2, rows.Length);
            Assert.Equal(new object[] { "404", "Not Found", "HTTP", "a.test", "/missing" }, rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
            Assert.Equal(new object[] { "503", "Service Unavailable", "HTTPS", "api.test", "/orders" }, rows[1].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
            Assert.Equal(Color.LightSalmon, rows[0].DefaultCellStyle.BackColor);
            Assert.Equal(Color.Gold, rows[1].DefaultCellStyle.BackColor);
        }

        [Fact]
        public void ChartHasASliceInEachClassColor()
        {
            ShowSesionStates control = OpenTab();

            // One colour per class, in the order 1xx, 2xx, 3xx, 4xx, 5xx, None.
            Color[] expected = { Color.LightBlue, Color.LightGreen, Color.Plum, Color.LightSalmon, Color.Gold, Color.LightYellow };
            Assert.Equal(new HashSet<int>(expected.Select(c => c.ToArgb())), ChartColors(control));
            Assert.Equal(Cursors.Default, Field<PictureBox>(control, "picBoxChart").Cursor);
        }

        [Fact]
        public void ClickOnAClassColorsItsSessionsAndTotalResetsThem()
        {
            ShowSesionStates control = OpenTab();
            // Everything is selected first so the later check shows that a click clears the
            // selection.
            foreach (ListViewItem item in ui.lvSessions.Items)
                item.Selected = true;

            Raise(Field<Label>(control, "lbl200"), "OnClick");

            // Two of the seven sessions take the 2xx colour; the other five keep the list's own
            // back colour.
            Assert.Equal(new[] { "200", "200" }, Results(i => i.BackColor == Color.LightGreen));
            Assert.Equal(5, Results(i => i.BackColor == ui.lvSessions.BackColor).Length);
            Assert.Empty(Results(i => i.Selected));

            Raise(Field<Label>(control, "lblTotal"), "OnClick");

            // Clicking Total brings all seven sessions back to the list's back colour.
            Assert.Equal(7, Results(i => i.BackColor == ui.lvSessions.BackColor).Length);
        }

        [Fact]
        public void DoubleClickOnAClassSelectsItsSessions()
        {
            ShowSesionStates control = OpenTab();

            Raise(Field<Label>(control, "lbl500"), "OnDoubleClick");

            Assert.Equal(new[] { "503" }, Results(i => i.Selected));
        }

        [Fact]
        public void EmptySessionListGivesZeroCountsNoRowsAndNoSlices()
        {
            // With no sessions, every count is zero, the grid has only its new-row placeholder and
            // the chart has no opaque pixel.
            ShowSesionStates control = OpenTab(withSessions: false);

            Assert.Equal("Total: 0", Field<Label>(control, "lblTotal").Text);
            Assert.Equal("None: 0", Field<Label>(control, "lblNone").Text);
            Assert.DoesNotContain(Field<DataGridView>(control, "gridSessionDetails").Rows.Cast<DataGridViewRow>(), r => !r.IsNewRow);
            Assert.Empty(ChartColors(control));
        }
    }
}
