/*
 * The browser jobs, in Debian's Chromium through chromedriver, against the Google stand-in:
 * Login All, Auto, Feed Selected, the daily schedule, Run and closing the window.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Profile_Auto.Tests
{
    public class BrowserTests : IClassFixture<GoogleStandIn>, IDisposable
    {
        private GoogleStandIn google;
        private Helpers app = new Helpers();

        public BrowserTests(GoogleStandIn google)
        {
            this.google = google;
            app.Get<NumericUpDown>("numberDelay").Value = 1;
        }

        public void Dispose()
        {
            app.Dispose();
        }

        private void createProfiles(params string[] accounts)
        {
            File.WriteAllLines("gmail.txt", accounts);
            app.Click("metroButtonCreateProfile");
        }

        [Fact]
        public void LoginAllTellsRightPasswordFromWrongAndNoGmail()
        {
            Directory.CreateDirectory("Profiles/nobody");
            createProfiles("an.nguyen@example.com|matkhau-an", "chi.le@example.com|sai-mat-khau");
            app.Click("metroButtonLoadProfile");
            int from = google.Count;
            app.Click("loginAll");
            Helpers.WaitFor(() => Enumerable.Range(0, 3).All(i => app.Cell(i, 7) != ""));
            Assert.Equal(new[] { "Login thành công", "Login thất bại", "Chưa có Gmail" }, Enumerable.Range(0, 3).Select(i => app.Cell(i, 7)));
            List<string> log = google.Log(from);
            Assert.Contains("GET /myaccount an.nguyen@example.com", log);
            Assert.Equal(4, log.Count(line => line == "POST /accounts.google.com/ServiceLogin -"));
            Assert.DoesNotContain(log, line => line.EndsWith("chi.le@example.com"));
        }

        [Fact]
        public void AutoSignsInThenFeedsAndFeedSelectedKeepsToTickedRowsAndServices()
        {
            createProfiles("an.nguyen@example.com|matkhau-an", "binh.tran@example.com|matkhau-binh");
            app.Get<CheckBox>("ckbAlert").Checked = true;
            int from = google.Count;
            app.Call("dataGridView_CellClick", app.Grid, new DataGridViewCellEventArgs(2, 0));
            Helpers.WaitFor(() => app.Cell(0, 7) == "Nuôi xong");
            Assert.Equal(new[] { "GET /accounts.google.com/ServiceLogin -", "POST /accounts.google.com/ServiceLogin -",
                "POST /accounts.google.com/ServiceLogin -", "GET /myaccount an.nguyen@example.com",
                "GET /www.google.com/alerts an.nguyen@example.com" }, google.Log(from));

            app.Get<CheckBox>("ckbAlert").Checked = false;
            app.Get<CheckBox>("ckbDrive").Checked = true;
            app.Get<CheckBox>("ckbGgNews").Checked = true;
            app.Grid.Rows[0].Cells[7].Value = "";
            app.Grid.Rows[0].Cells[8].Value = true;
            from = google.Count;
            app.Click("btnFeedSelected");
            Helpers.WaitFor(() => app.Cell(0, 7) == "Nuôi xong");
            Assert.Equal(new[] { "GET /drive.google.com/ an.nguyen@example.com", "GET /news.google.com/ an.nguyen@example.com" }, google.Log(from));
            Assert.Equal("", app.Cell(1, 7));
        }

        [Fact]
        public void ScheduleFromThisHourFeedsAtOnce()
        {
            createProfiles("an.nguyen@example.com|matkhau-an");
            app.Get<NumericUpDown>("nbUpDownTime").Value = DateTime.Now.Hour;
            app.Get<CheckBox>("ckbYoutube").Checked = true;
            app.Grid.Rows[0].Cells[8].Value = true;
            int from = google.Count;
            app.Click("btnFeedCalendar");
            Helpers.WaitFor(() => app.Get<Button>("btnFeedCalendar").Text == "Đợi ngày mới để FEED");
            Assert.Equal("Nuôi xong", app.Cell(0, 7));
            Assert.Equal(new[] { "GET /www.youtube.com/ -" }, google.Log(from));
        }

        [Fact]
        public void RunOpensTheProfileAndClosingTheWindowQuitsIt()
        {
            createProfiles("binh.tran@example.com|matkhau-binh|127.0.0.1:3128");
            app.Call("dataGridView_CellClick", app.Grid, new DataGridViewCellEventArgs(0, 0));
            Helpers.WaitFor(() => app.Cell(0, 7) == "Đã mở Chrome");
            Assert.Contains(Helpers.Processes("chromium"), command => command.Contains("--user-data-dir=" + app.Cell(0, 5))
                && command.Contains("--proxy-server=127.0.0.1:3128") && command.Contains("--no-sandbox"));
            app.Form.Close();
            Helpers.WaitFor(() => Helpers.Processes("chromium").Count == 0 && Helpers.Processes("chromedriver").Count == 0, 20);
        }
    }
}
