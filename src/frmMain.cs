/*
 * Handles the table's tick-all toggle, a one-off feed run, and a daily feed schedule. Both feed
 * buttons hand feedSelected to a background task so the click returns at once. The schedule button
 * first disables every action button, including itself. It then loops forever on its task,
 * checking the clock every 30 seconds and using oneRunDay to allow one feed per calendar day once
 * the chosen hour is reached.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Profile_Auto
{
    public partial class frmMain : MetroFramework.Forms.MetroForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dataGridView;
        private MetroFramework.Controls.MetroButton metroButtonLoadProfile;
        private void feedSelected_Click(object sender, EventArgs e)
        {
            // The task is built, then started separately, so feedSelected runs off the click
            // handler and the form stays responsive.
            Task task = new Task(() => {
                feedSelected();
            });
            task.Start();
           
        }
        private MetroFramework.Controls.MetroButton metroButtonClearTable;
        private MetroFramework.Controls.MetroButton loadGmail;
        private MetroFramework.Controls.MetroButton loginAll;
        private MetroFramework.Controls.MetroButton autoSelected;
        private MetroFramework.Controls.MetroButton btnFeedSelected;
        private MetroFramework.Controls.MetroButton selectAll;
        private DataGridViewButtonColumn feed;

        private void selectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dataGridView.Rows)
            {
                // The cast assumes column 8 holds the tick checkboxes; any other cell type there
                // would throw.
                DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)row.Cells[8];
                // A null cell counts as unticked and becomes true. Each row is inverted on its
                // own, so a mix of ticked and unticked rows stays mixed, just flipped.
                cell.Value = !(cell.Value != null && (bool)cell.Value);
            }
        }

        private MetroFramework.Controls.MetroButton metroButtonCreateProfile;
        private System.Windows.Forms.NumericUpDown nbUpDownTime;
        private MetroFramework.Controls.MetroButton btnFeedCalendar;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Holds 1 once today's feed has started and 0 after the date changes; the loop reads and
        /// writes it on every pass.
        /// </summary>
        private int oneRunDay   = 0;
        private void btnFeedCalendar_Click(object sender, EventArgs e)
        {
            this.selectAll.Enabled = false;
            this.metroButtonLoadProfile.Enabled = false;
            this.metroButtonCreateProfile.Enabled = false;
            this.loginAll.Enabled = false;
            this.autoSelected.Enabled = false;
            this.loadGmail.Enabled = false;
            this.btnFeedSelected.Enabled = false;
            this.metroButtonClearTable.Enabled = false;
            // The shown code never re-enables these buttons, so they stay locked while the form is
            // open.
            this.btnFeedCalendar.Enabled = false;
            dataGridView.ForeColor = Color.Blue;
            DateTime currentDateTime = DateTime.Now;
            // The spinner value is the start hour on the 24-hour clock; for example, 7 lets any
            // check from 07:00 to 23:59 trigger that day's feed.
            long   hourRun = long.Parse(nbUpDownTime.Value.ToString());
            // Only the day of month is kept, so a new day is detected when the number changes, for
            // example from 31 to 1.
            long dayAtRunCalendar = long.Parse(currentDateTime.ToString("dd"));
            Task task = new Task(() =>
            {
                btnFeedCalendar.Text = "Đang chạy nuôi theo lịch....";
                while (true)
                {
                    currentDateTime = DateTime.Now;
                    long dayRun = long.Parse(currentDateTime.ToString("dd"));
                    long hourNow = long.Parse(currentDateTime.ToString("HH"));

                    // For example, started at 09:10 with hour 8, the first pass feeds at once;
                    // started at 06:00, passes keep waiting until 08:00.
                    if ( oneRunDay == 0)
                    {
                        if (hourNow >= hourRun)
                        {
                            oneRunDay = 1;
                            // The flag is set before the call, and feedSelected runs inside the
                            // loop, so the next check waits until it returns.
                            feedSelected();
                            
                        }
                        else
                        {
                            this.btnFeedCalendar.Text = "Chưa đến giờ FEED,đợi đến "+ hourRun.ToString()+ "h00";
                            System.Console.WriteLine("Chưa đến giờ để chạy");
                        }
                    }

                    // A new day clears the flag, so a later pass can feed again once the hour is
                    // reached.
                    if (dayRun != dayAtRunCalendar)
                    {
                        oneRunDay = 0;
                        dayAtRunCalendar = dayRun;
                    }
                    // After the update above this test always holds, so the waiting message
                    // depends only on oneRunDay.
                    if(dayRun == dayAtRunCalendar)
                    {
                        if (oneRunDay > 0)
                        {
                            this.btnFeedCalendar.Text = "Đợi ngày mới để FEED";
                            System.Console.WriteLine("Đợi ngày mới để feed");
                        }
                    }
                    // The 30-second pause means a run can start up to about 30 seconds after the
                    // hour is reached.
                    Thread.Sleep(TimeSpan.FromSeconds(30));
                }
                
                
            });
            task.Start();
        }
    }
}
