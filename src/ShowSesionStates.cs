/*
 * A user control that summarizes the sessions in Fiddler's session list by the first character of
 * each session's result code. UpdateSummary counts the sessions per class, lists the 4xx and 5xx
 * sessions in the grid and passes the counts to drawChart, which paints a pie using each label's
 * background color. Clicking a label colors the matching sessions in the session list, and
 * double-clicking selects them instead. UpdateSummary has to be called before the labels or the
 * chart show anything.
 */
using System;
using Fiddler;
using System.Drawing;
using System.Web;
using System.Windows.Forms;

namespace SessionStatusControl
{
    public partial class ShowSesionStates : UserControl
    {
        /// <summary>
        /// Session-list background captured at construction; the total label and the double-click
        /// handlers paint matching sessions with it.
        /// </summary>
        private Color defaultColor;

        public ShowSesionStates()
        {
            InitializeComponent();
            // The constructor reads FiddlerApplication.UI, so the control can only be built once
            // that UI exists.
            defaultColor = FiddlerApplication.UI.lvSessions.BackColor;
        }

        /// <summary>
        /// Counts the sessions in the list by the prefix of their result, as selectAllSessions
        /// matches them, lists the 4xx and 5xx sessions in the grid and draws a pie of the counts.
        /// </summary>
        public void UpdateSummary()
        {
            // Parallel arrays: index i ties a label to its prefix and display name, and drawChart
            // pairs counts[i] with labels[i].BackColor, so all three must keep the same order.
            Label[] labels = { lbl100, lbl200, lbl300, lbl400, lbl500, lblNone };
            string[] partialCodes = { "1", "2", "3", "4", "5", "-" };
            string[] names = { "1xx", "2xx", "3xx", "4xx", "5xx", "None" };
            int[] counts = new int[labels.Length];
            ListView.ListViewItemCollection items = FiddlerApplication.UI.lvSessions.Items;
            // Clearing first keeps repeated calls from piling up duplicate rows.
            gridSessionDetails.Rows.Clear();
            foreach (ListViewItem item in items)
            {
                string resultcode = item.SubItems[1].Text;
                // The prefixes are distinct single characters, so an item is counted at most once;
                // a result matching none of them is counted nowhere, and the buckets can then add
                // up to less than the total label.
                for (int i = 0; i < partialCodes.Length; i++)
                {
                    if (resultcode.StartsWith(partialCodes[i]))
                        counts[i]++;
                }
                if (resultcode.StartsWith("4") || resultcode.StartsWith("5"))
                {
                    // Rows.Add(params object[]) raises RowsAdded under Mono before the values are set.
                    DataGridViewRow row = new DataGridViewRow();
                    // Cell values follow the column order: the code, its standard status
                    // description (404 gives "Not Found"), then subitems 2, 3 and 4 for Protocol,
                    // Server and URL.
                    row.CreateCells(gridSessionDetails, resultcode,
                        HttpWorkerRequest.GetStatusDescription(int.Parse(resultcode)),
                        item.SubItems[2].Text, item.SubItems[3].Text, item.SubItems[4].Text);
                    // Adding the row raises RowsAdded, which colors it by its code.
                    gridSessionDetails.Rows.Add(row);
                }
            }
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Text = names[i] + ": " + counts[i];
            }
            lblTotal.Text = "Total: " + items.Count;
            drawChart(labels, counts);
        }

        /// <summary>
        /// Draws one slice a class with sessions, in the color of that class's label.
        /// </summary>
        private void drawChart(Label[] labels, int[] counts)
        {
            // The sum of the buckets, not items.Count, is the divisor, so the slices always close
            // the full circle.
            int total = 0;
            foreach (int count in counts)
            {
                total += count;
            }
            Bitmap chart = new Bitmap(picBoxChart.Width, picBoxChart.Height);
            using (Graphics graphics = Graphics.FromImage(chart))
            {
                // A 10-pixel margin centred in the box: at 230x245 the side is 220 and the bounds
                // start at (5, 12).
                int side = Math.Min(chart.Width, chart.Height) - 10;
                Rectangle bounds = new Rectangle((chart.Width - side) / 2, (chart.Height - side) / 2, side, side);
                float startAngle = 0;
                for (int i = 0; i < counts.Length; i++)
                {
                    // Empty classes get no slice; if every count is zero the loop skips them all,
                    // so the division below never sees a zero total.
                    if (counts[i] == 0)
                        continue;
                    // Example: 3 of 12 sessions gives a 90-degree slice starting where the
                    // previous one ended.
                    float sweepAngle = 360f * counts[i] / total;
                    using (Brush brush = new SolidBrush(labels[i].BackColor))
                    {
                        graphics.FillPie(brush, bounds, startAngle, sweepAngle);
                    }
                    startAngle += sweepAngle;
                }
            }
            // Each call makes a new bitmap, so the old one is disposed before it is replaced.
            if (picBoxChart.Image != null)
                picBoxChart.Image.Dispose();
            picBoxChart.Image = chart;
            picBoxChart.Cursor = Cursors.Default;
        }

        private void gridSessionDetails_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            
            // The grid's placeholder new row has no code to read and is skipped.
            if (!gridSessionDetails.Rows[e.RowIndex].IsNewRow)
            {
                string resultcode = gridSessionDetails.Rows[e.RowIndex].Cells[0].Value.ToString();
                // Codes other than 4xx and 5xx keep the row's current background.
                Color cellColor = gridSessionDetails.Rows[e.RowIndex].DefaultCellStyle.BackColor;
                if (resultcode.StartsWith("4"))
                {
                    cellColor = Color.LightSalmon;
                }
                else if (resultcode.StartsWith("5"))
                {
                    cellColor = Color.Gold;
                }
                gridSessionDetails.Rows[e.RowIndex].DefaultCellStyle.BackColor = cellColor;
            }
        }

        /// <summary>
        /// Single clicks give the matching sessions the label's own color and leave them
        /// unselected.
        /// </summary>
        private void lbl100_Click(object sender, EventArgs e)
        {
            selectAllSessions("1", Color.LightBlue, false);
        }

        private void lbl200_Click(object sender, EventArgs e)
        {
            selectAllSessions("2", Color.LightGreen, false);
        }

        private void lbl300_Click(object sender, EventArgs e)
        {
            selectAllSessions("3", Color.Plum, false);
        }

        private void lbl400_Click(object sender, EventArgs e)
        {
            selectAllSessions("4", Color.LightSalmon, false);
        }

        private void lbl500_Click(object sender, EventArgs e)
        {
            selectAllSessions("5", Color.Gold, false);
        }

        private void lblNone_Click(object sender, EventArgs e)
        {
            selectAllSessions("-", Color.LightYellow, false);
        }

        private void lblTotal_Click(object sender, EventArgs e)
        {
            selectAllSessions("All", defaultColor, false);
        }

        /// <summary>
        /// Double clicks select the matching sessions and paint them in the list's captured
        /// background.
        /// </summary>
        private void lbl100_DClick(object sender, EventArgs e)
        {
            selectAllSessions("1", defaultColor, true);
        }

        private void lbl200_DClick(object sender, EventArgs e)
        {
            selectAllSessions("2", defaultColor, true);
        }

        private void lbl300_DClick(object sender, EventArgs e)
        {
            selectAllSessions("3", defaultColor, true);
        }

        private void lbl400_DClick(object sender, EventArgs e)
        {
            selectAllSessions("4", defaultColor, true);
        }

        private void lbl500_DClick(object sender, EventArgs e)
        {
            selectAllSessions("5", defaultColor, true);
        }

        private void lblTotal_DClick(object sender, EventArgs e)
        {
            selectAllSessions("All", defaultColor, true);
        }

        /// <summary>
        /// Every item is visited: matches, or all items for "All", take the given color and
        /// selection state; every other item is deselected and reset to the list's current
        /// background.
        /// </summary>
        private void selectAllSessions(string partialCode, Color color, bool isSelectable)
        {
            ListView.ListViewItemCollection items = FiddlerApplication.UI.lvSessions.Items;
            foreach (ListViewItem item in items)
            {
                if (item.SubItems[1].Text.StartsWith(partialCode) || partialCode == "All")
                {
                    if (isSelectable)
                        item.Selected = true;
                    else
                        item.Selected = false;
                    item.BackColor = color;
                }
                else
                {
                    item.BackColor = FiddlerApplication.UI.lvSessions.BackColor;
                    item.Selected = false;
                }
            }
        }
    }
}
