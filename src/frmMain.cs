/*
 * Handles the profile table (loading and creating profiles from the Profiles folder and gmail.txt),
 * the browser jobs (Run, Login, Feed, Auto) that open a profile in Chrome through ChromeDriver,
 * the table's tick-all toggle, a one-off feed run, and a daily feed schedule. Both feed
 * buttons hand feedSelected to a background task so the click returns at once. The schedule button
 * first disables every action button, including itself. It then loops forever on its task,
 * checking the clock every 30 seconds and using oneRunDay to allow one feed per calendar day once
 * the chosen hour is reached.
 */
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using OpenQA.Selenium.Support.UI;
using Profile_Auto.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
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
        private string idAccount;
        private string userName;
        /// <summary>
        /// Every Chrome that a job has opened and not quit yet; closing the form quits them all.
        /// </summary>
        private List<IWebDriver> drivers = new List<IWebDriver>();

        public frmMain(string idAccount, string userName)
        {
            this.idAccount = idAccount;
            this.userName = userName;
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            metroLabelKey.Text = "Key : " + idAccount + " - " + userName;
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            lock (drivers)
            {
                foreach (IWebDriver driver in drivers)
                {
                    driver.Quit();
                }
                drivers.Clear();
            }
        }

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
            // Nothing re-enables these buttons, so they stay locked while the form is open.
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
                this.Invoke((Action)(() => btnFeedCalendar.Text = "Đang chạy nuôi theo lịch...."));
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
                            this.Invoke((Action)(() => this.btnFeedCalendar.Text = "Chưa đến giờ FEED,đợi đến "+ hourRun.ToString()+ "h00"));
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
                            this.Invoke((Action)(() => this.btnFeedCalendar.Text = "Đợi ngày mới để FEED"));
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

        /// <summary>
        /// Reads gmail.txt, one "email|password" or "email|password|proxy" account a line, blank
        /// lines skipped; null, after a message, when there is no such file.
        /// </summary>
        private List<string[]> readGmail()
        {
            if (!File.Exists("gmail.txt"))
            {
                MessageBox.Show("Không tìm thấy file gmail.txt");
                return null;
            }
            return File.ReadAllLines("gmail.txt").Where(line => line.Trim() != "")
                .Select(line => line.Trim().Split('|')).ToList();
        }

        private DataGridViewRow addRow(string name, string path)
        {
            int index = dataGridView.Rows.Add("Run", dataGridView.Rows.Count + 1, "Auto", "Login", name, path, "", "", false, "", "Feed");
            return dataGridView.Rows[index];
        }

        private void setAccount(DataGridViewRow row, string[] account)
        {
            row.Cells[9].Value = account == null ? "" : account[0];
            row.Cells[6].Value = account != null && account.Length > 2 ? account[2] : "";
        }

        /// <summary>
        /// Fills each row's Gmail and Proxy from the gmail.txt line whose email is the row's
        /// profile name.
        /// </summary>
        private void fillGmail()
        {
            List<string[]> accounts = readGmail();
            if (accounts == null)
                return;
            foreach (DataGridViewRow row in dataGridView.Rows)
            {
                setAccount(row, accounts.FirstOrDefault(a => a[0] == Convert.ToString(row.Cells[4].Value)));
            }
        }

        private void metroButtonLoadProfile_Click(object sender, EventArgs e)
        {
            dataGridView.Rows.Clear();
            if (!Directory.Exists("Profiles"))
            {
                MessageBox.Show("Không tìm thấy thư mục Profiles");
                return;
            }
            foreach (DirectoryInfo folder in new DirectoryInfo("Profiles").GetDirectories().OrderBy(f => f.Name))
            {
                addRow(folder.Name, folder.FullName);
            }
            fillGmail();
        }

        private void metroButtonCreateProfile_Click(object sender, EventArgs e)
        {
            List<string[]> accounts = readGmail();
            if (accounts == null)
                return;
            foreach (string[] account in accounts)
            {
                string path = Path.Combine("Profiles", account[0]);
                if (!Directory.Exists(path))
                {
                    setAccount(addRow(account[0], Directory.CreateDirectory(path).FullName), account);
                }
            }
        }

        private void loadGmail_Click(object sender, EventArgs e)
        {
            fillGmail();
        }

        private void metroButtonClearTable_Click(object sender, EventArgs e)
        {
            dataGridView.Rows.Clear();
        }

        private List<DataGridViewRow> selectedRows()
        {
            return dataGridView.Rows.Cast<DataGridViewRow>()
                .Where(row => row.Cells[8].Value != null && (bool)row.Cells[8].Value).ToList();
        }

        /// <summary>
        /// Runs the job on each row, at most "Số luồng nuôi" rows at once, and returns when all
        /// are done; a row whose job fails shows the error in its Status.
        /// </summary>
        private void runRows(List<DataGridViewRow> rows, Action<DataGridViewRow> job)
        {
            Parallel.ForEach(rows, new ParallelOptions { MaxDegreeOfParallelism = (int)upDownThreads.Value }, row =>
            {
                try
                {
                    job(row);
                }
                catch (Exception ex)
                {
                    setStatus(row, "Lỗi: " + ex.Message);
                }
            });
        }

        /// <summary>
        /// Shows the text in the row's Status, on the form's thread.
        /// </summary>
        private void setStatus(DataGridViewRow row, string status)
        {
            Invoke((Action)(() => row.Cells[7].Value = status));
        }

        private void startRows(List<DataGridViewRow> rows, Action<DataGridViewRow> job)
        {
            Task task = new Task(() => {
                runRows(rows, job);
            });
            task.Start();
        }

        private void feedSelected()
        {
            runRows(selectedRows(), row => inChrome(row, driver => feedProfile(row, driver)));
        }

        private void loginAll_Click(object sender, EventArgs e)
        {
            startRows(dataGridView.Rows.Cast<DataGridViewRow>().ToList(), row => signIn(row, false));
        }

        private void autoSelected_Click(object sender, EventArgs e)
        {
            startRows(selectedRows(), row => signIn(row, true));
        }

        private void dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            List<DataGridViewRow> rows = new List<DataGridViewRow> { dataGridView.Rows[e.RowIndex] };
            switch (e.ColumnIndex)
            {
                case 0:
                    startRows(rows, row => {
                        openChrome(row);
                        setStatus(row, "Đã mở Chrome");
                    });
                    break;
                case 2:
                    startRows(rows, row => signIn(row, true));
                    break;
                case 3:
                    startRows(rows, row => signIn(row, false));
                    break;
                case 10:
                    startRows(rows, row => inChrome(row, driver => feedProfile(row, driver)));
                    break;
            }
        }

        /// <summary>
        /// Starts chromedriver from the program's folder on the row's profile folder, through the
        /// row's proxy when it has one.
        /// </summary>
        private IWebDriver openChrome(DataGridViewRow row)
        {
            ChromeDriverService service = ChromeDriverService.CreateDefaultService(AppDomain.CurrentDomain.BaseDirectory);
            ChromeOptions options = new ChromeOptions();
            options.AddArgument("--user-data-dir=" + row.Cells[5].Value);
            if (Convert.ToString(row.Cells[6].Value) != "")
            {
                options.AddArgument("--proxy-server=" + row.Cells[6].Value);
            }
            options.AddArgument("--no-sandbox");
            IWebDriver driver = new ChromeDriver(service, options);
            driver.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(10);
            lock (drivers)
            {
                drivers.Add(driver);
            }
            return driver;
        }

        private void inChrome(DataGridViewRow row, Action<IWebDriver> work)
        {
            IWebDriver driver = openChrome(row);
            try
            {
                work(driver);
            }
            finally
            {
                lock (drivers)
                {
                    drivers.Remove(driver);
                }
                driver.Quit();
            }
        }

        /// <summary>
        /// Signs the row's Gmail in with its password from gmail.txt, then feeds the profile in
        /// the same browser when asked to.
        /// </summary>
        private void signIn(DataGridViewRow row, bool thenFeed)
        {
            string email = Convert.ToString(row.Cells[9].Value);
            if (email == "")
            {
                setStatus(row, "Chưa có Gmail");
                return;
            }
            string[] account = (readGmail() ?? new List<string[]>()).FirstOrDefault(a => a[0] == email);
            inChrome(row, driver => {
                driver.Navigate().GoToUrl(Settings.Default.LoginUrl);
                driver.FindElement(By.Id("identifierId")).SendKeys(email);
                driver.FindElement(By.Id("identifierNext")).Click();
                driver.FindElement(By.CssSelector("input[name=Passwd]")).SendKeys(account == null ? "" : account[1]);
                IWebElement passwordNext = driver.FindElement(By.Id("passwordNext"));
                passwordNext.Click();
                // The clicked button goes stale, or while the next page loads no longer belongs to
                // the document, once the browser has left the page; success is its having left the
                // sign-in page.
                new WebDriverWait(driver, TimeSpan.FromSeconds(10)).Until(d => {
                    try { return !passwordNext.Displayed; }
                    catch (WebDriverException) { return true; }
                });
                setStatus(row, driver.Url.StartsWith(Settings.Default.LoginUrl) ? "Login thất bại" : "Login thành công");
                if (thenFeed)
                {
                    feedProfile(row, driver);
                }
            });
        }

        /// <summary>
        /// Visits each ticked service and stays "Delay chạy" seconds on it.
        /// </summary>
        private void feedProfile(DataGridViewRow row, IWebDriver driver)
        {
            var services = new[] {
                Tuple.Create(ckbAlert, Settings.Default.AlertUrl),
                Tuple.Create(ckbNews, Settings.Default.NewsUrl),
                Tuple.Create(ckbYoutube, Settings.Default.YoutubeUrl),
                Tuple.Create(ckbGmail, Settings.Default.GmailUrl),
                Tuple.Create(ckbDrive, Settings.Default.DriveUrl),
                Tuple.Create(ckbGgNews, Settings.Default.GgNewsUrl) };
            foreach (var service in services.Where(s => s.Item1.Checked))
            {
                setStatus(row, "Đang nuôi " + service.Item1.Text);
                driver.Navigate().GoToUrl(service.Item2);
                Thread.Sleep(TimeSpan.FromSeconds((double)numberDelay.Value));
            }
            setStatus(row, "Nuôi xong");
        }
    }
}
