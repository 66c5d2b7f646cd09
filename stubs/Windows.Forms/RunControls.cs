// Stand-in for parts of the maker's control library (Cognex.Windows.Forms) that the main window's
// run page, filmstrip and monitor use: the tool execution time list's controller, and whether a
// filmstrip frame starts a new part.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace Cognex.Windows.Forms
{
    /// <summary>
    /// Keeps, per tool, how often it ran and its current, least, mean and greatest time, and shows
    /// them in a list view (columns: tool, count, current, min, average, max). While Paused, new
    /// times are neither counted nor shown.
    /// </summary>
    public partial class ToolExecTimeController
    {
        private readonly ListView list_;
        private readonly Dictionary<string, double[]> stats_ = new Dictionary<string, double[]>();

        public ToolExecTimeController(ListView list)
        {
            list_ = list;
        }

        public bool Paused { get; set; }

        /// <summary>Takes the times (ms) of the tools of one inspection, unless paused, and shows them.</summary>
        public void Add(string[] tools, double[] times)
        {
            for (int i = 0; i < tools.Length && !Paused; i++)
            {
                double[] s;
                if (!stats_.TryGetValue(tools[i], out s))
                    stats_[tools[i]] = s = new[] { 0, times[i], times[i], 0, times[i] };
                s[0]++;
                s[1] = times[i];
                s[2] = Math.Min(s[2], times[i]);
                s[3] += times[i];
                s[4] = Math.Max(s[4], times[i]);
            }
            foreach (string tool in tools)
            {
                bool listed = false;
                foreach (ListViewItem item in list_.Items)
                    listed |= item.Text == tool;
                if (!listed && stats_.ContainsKey(tool))
                    list_.Items.Add(tool);
            }
            Show();
        }

        /// <summary>Writes the times kept of each tool into the row that names it.</summary>
        public void Show()
        {
            foreach (ListViewItem row in list_.Items)
            {
                double[] s;
                if (!stats_.TryGetValue(row.Text, out s))
                    continue;
                while (row.SubItems.Count < 6)
                    row.SubItems.Add(string.Empty);
                row.SubItems[1].Text = s[0].ToString(CultureInfo.CurrentCulture);
                row.SubItems[2].Text = s[1].ToString("0.00", CultureInfo.CurrentCulture);
                row.SubItems[3].Text = s[2].ToString("0.00", CultureInfo.CurrentCulture);
                row.SubItems[4].Text = (s[3] / s[0]).ToString("0.00", CultureInfo.CurrentCulture);
                row.SubItems[5].Text = s[4].ToString("0.00", CultureInfo.CurrentCulture);
            }
        }
    }

    public abstract partial class FrameMetadata<TImageType, TRecordMode>
    {
        /// <summary>Whether the frame is the first of a part (an object).</summary>
        public bool IsPartEpisodeStart { get { return isPartEpisodeStart != 0; } }
    }
}
