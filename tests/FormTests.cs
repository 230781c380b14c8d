/*
 * The window as Program opens it, and the profile table's jobs: Load Profile, Create Profile,
 * Load Gmail, Select All and Clear Table, on Profiles and gmail.txt in the working folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Profile_Auto.Tests
{
    public class FormTests : IDisposable
    {
        private Helpers app = new Helpers();

        public void Dispose()
        {
            app.Dispose();
        }

        private string row(int index)
        {
            return string.Join("|", app.Grid.Rows[index].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)));
        }

        [Fact]
        public void StartShowsTheAccountInTheKeyLabel()
        {
            Assert.Equal("Key : 999999 - DEMOUSER", app.Get<Label>("metroLabelKey").Text);
        }

        [Fact]
        public void LoadProfileListsFoldersWithTheirGmailLine()
        {
            Directory.CreateDirectory("Profiles/b@example.com");
            Directory.CreateDirectory("Profiles/a@example.com");
            File.WriteAllLines("gmail.txt", new[] { "", "b@example.com|pw|127.0.0.1:3128" });
            app.Click("metroButtonLoadProfile");
            Assert.Equal(2, app.Grid.Rows.Count);
            Assert.Equal("Run|1|Auto|Login|a@example.com|" + Path.GetFullPath("Profiles/a@example.com") + "|||False||Feed", row(0));
            Assert.Equal("Run|2|Auto|Login|b@example.com|" + Path.GetFullPath("Profiles/b@example.com") + "|127.0.0.1:3128||False|b@example.com|Feed", row(1));
        }

        [Fact]
        public void LoadGmailFillsTheRowsAlreadyThere()
        {
            Directory.CreateDirectory("Profiles/a@example.com");
            File.WriteAllText("gmail.txt", "");
            app.Click("metroButtonLoadProfile");
            File.WriteAllText("gmail.txt", "a@example.com|pw|127.0.0.1:3128\n");
            app.Call("loadGmail_Click", null, EventArgs.Empty);
            Assert.Equal("127.0.0.1:3128", app.Cell(0, 6));
            Assert.Equal("a@example.com", app.Cell(0, 9));
        }

        [Fact]
        public void CreateProfileMakesOnlyTheMissingProfiles()
        {
            Directory.CreateDirectory("Profiles/a@example.com");
            File.WriteAllLines("gmail.txt", new[] { "a@example.com|pw", "", "b@example.com|pw|127.0.0.1:3128" });
            app.Click("metroButtonCreateProfile");
            Assert.Equal(new[] { "a@example.com", "b@example.com" }, Directory.GetDirectories("Profiles").Select(Path.GetFileName).OrderBy(n => n));
            Assert.Equal(1, app.Grid.Rows.Count);
            Assert.Equal("Run|1|Auto|Login|b@example.com|" + Path.GetFullPath("Profiles/b@example.com") + "|127.0.0.1:3128||False|b@example.com|Feed", row(0));
        }

        [Fact]
        public void MissingFilesGiveAMessageAndChangeNothing()
        {
            int messages = 0;
            Timer closer = new Timer { Interval = 300 };
            closer.Tick += (sender, e) => {
                foreach (Form message in Application.OpenForms.Cast<Form>().Where(f => f != app.Form).ToList())
                {
                    messages++;
                    message.Close();
                }
            };
            closer.Start();
            app.Click("metroButtonCreateProfile");
            Assert.False(Directory.Exists("Profiles"));
            app.Click("metroButtonLoadProfile");
            closer.Stop();
            Assert.Equal(0, app.Grid.Rows.Count);
            Assert.Equal(2, messages);
        }

        [Fact]
        public void SelectAllFlipsEachTick()
        {
            File.WriteAllText("gmail.txt", "a@example.com|pw\nb@example.com|pw\nc@example.com|pw\n");
            app.Click("metroButtonCreateProfile");
            app.Grid.Rows[1].Cells[8].Value = true;
            app.Click("selectAll");
            Assert.Equal(new object[] { true, false, true }, app.Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[8].Value));
        }

        [Fact]
        public void ClearTableRemovesEveryRow()
        {
            File.WriteAllText("gmail.txt", "a@example.com|pw\nb@example.com|pw\n");
            app.Click("metroButtonCreateProfile");
            app.Click("metroButtonClearTable");
            Assert.Equal(0, app.Grid.Rows.Count);
        }
    }
}
