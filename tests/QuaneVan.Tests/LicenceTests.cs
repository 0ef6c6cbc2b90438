/*
 * Tests SerialMngr's reading of a licence file, the activation dialog, the trial splash and the
 * About box. TrialFile serializes a RegistrationData with the trial email and Constants.MinDate
 * into License.xml in a new temp folder. ExtractRegistrationDataFromFile with true replaces
 * MinDate with the current time once and keeps that date on later reads. It gives null for a file
 * that is missing, malformed, lacks an email, or cannot be written to. The activation test uses
 * the License.xml in the working folder and checks that a refused activation leaves that file as
 * it was.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using QuaneVan.Business.Managers;
using QuaneVan.Utils;
using Xunit;

namespace QuaneVan.Tests
{
    public class LicenceTests
    {
        private static readonly SerialMngr Serial = Singleton<SerialMngr>.Instance;

        /// <summary>A licence file in trial state, as shipped, in a folder of its own.</summary>
        private static string TrialFile()
        {
            var dir = Path.Combine(Path.GetTempPath(), "licence-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var path = Path.Combine(dir, "License.xml");
            using (var writer = new StreamWriter(path))
            {
                new XmlSerializer(typeof(RegistrationData)).Serialize(writer, new RegistrationData { Email = Constants.TrialEmailAddress, RegistrationDate = Constants.MinDate });
            }
            return path;
        }

        [Fact]
        public void FirstStartStampsTheDateOnce()
        {
            var path = TrialFile();

            // Reading with false leaves the date at MinDate, so the date is only set when the
            // second argument is true.
            Assert.Equal(Constants.MinDate, Serial.ExtractRegistrationDataFromFile(path, false).RegistrationDate);

            var first = Serial.ExtractRegistrationDataFromFile(path, true);
            // The first read with true sets the date to the current time, within a minute of now.
            Assert.True((DateTime.Now - first.RegistrationDate).TotalMinutes < 1);

            var second = Serial.ExtractRegistrationDataFromFile(path, true);
            // A second read returns the same date, so the first date was kept in the file and is
            // not set again.
            Assert.Equal(first.RegistrationDate, second.RegistrationDate);
            Assert.Equal(Constants.TrialEmailAddress, second.Email);
        }

        [Fact]
        public void UnusableFileGivesNull()
        {
            var path = TrialFile();
            var dir = Path.GetDirectoryName(path);

            Assert.Null(Serial.ExtractRegistrationDataFromFile(Path.Combine(dir, "missing.xml"), true));

            var corrupt = Path.Combine(dir, "corrupt.xml");
            File.WriteAllText(corrupt, "<RegistrationData><Email>");
            Assert.Null(Serial.ExtractRegistrationDataFromFile(corrupt, true));

            var noEmail = Path.Combine(dir, "noemail.xml");
            // Removing the Email element leaves a file that still parses but has no email, and it
            // also gives null.
            File.WriteAllText(noEmail, File.ReadAllText(path).Replace("<Email>" + Constants.TrialEmailAddress + "</Email>", string.Empty));
            Assert.Null(Serial.ExtractRegistrationDataFromFile(noEmail, true));

            // Held open by a reader that shares it with readers only: the file reads, but the stamp
            // cannot be written, even by root.
            using (new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                Assert.Null(Serial.ExtractRegistrationDataFromFile(path, true));
            }
        }

        [Fact]
        public void ActivationRefusesWellFormedSerial()
        {
            // FrmMain reads the licence file DataFilePath names from the folder it starts in.
            var shipped = File.ReadAllText("License.xml");
            using (var frm = Ui.OpenMain())
            {
                string emailError = null, serialError = null, refusedSerialError = null;
                bool openAfterBadInput = false;
                DialogResult afterRefusal = DialogResult.Abort;
                Ui.Answer<FrmActivateLicense>(dlg =>
                {
                    var errors = Ui.Get<ErrorProvider>(dlg, "errorProviderActivate");
                    var email = Ui.Get<TextBox>(dlg, "txtEmail");
                    var serial = Ui.Get<TextBox>(dlg, "txtSerial");
                    var activate = Ui.Get<Button>(dlg, "btnActivate");

                    // An empty email and a serial one character short of Constants.SerialLength
                    // make both boxes show an error, and the dialog stays open.
                    serial.Text = new string('A', Constants.SerialLength - 1);
                    activate.PerformClick();
                    emailError = errors.GetError(email);
                    serialError = errors.GetError(serial);
                    openAfterBadInput = dlg.Visible;

                    email.Text = "someone@example.com";
                    serial.Text = new string('A', Constants.SerialLength);
                    // A full-length serial with an email passes the checks and reaches
                    // RegistrationService.Register, which returns false. OK answers the message
                    // box that follows.
                    Ui.AnswerMessage(DialogResult.OK);
                    activate.PerformClick();
                    refusedSerialError = errors.GetError(serial);
                    afterRefusal = dlg.DialogResult;
                    dlg.Close();
                });
                Ui.Click(frm, "activateLicenseToolStripMenuItem_Click");

                Assert.NotEmpty(emailError);
                Assert.NotEmpty(serialError);
                Assert.True(openAfterBadInput);
                // After the refusal the serial box shows no error, DialogResult is still None so
                // the dialog does not close, and License.xml is unchanged.
                Assert.Empty(refusedSerialError);
                Assert.Equal(DialogResult.None, afterRefusal);
                Assert.Equal(shipped, File.ReadAllText("License.xml"));
            }
        }
    
        [Fact]
        public void TrialSplashOffersContinueOnlyWhileDaysAreLeft()
        {
            // With 0 days left Continue is disabled, with 30 it is enabled, and in both cases the
            // label shows the number.
            foreach (var days in new[] { 0, 30 })
            {
                using (var splash = new FrmTrialSplash { TrialDaysLeft = days })
                {
                    splash.Show();
                    Assert.Equal(days > 0, Ui.Get<Button>(splash, "btnContinue").Enabled);
                    Assert.Contains(days.ToString(), Ui.Get<Label>(splash, "lblDaysLeft").Text);
                }
            }
        }

        [Fact]
        public void AboutShowsTheProgramsNameAndVersion()
        {
            using (var frm = Ui.OpenMain())
            {
                string shown = null;
                Ui.Answer<FrmAbout>(d =>
                {
                    shown = Ui.Get<Label>(d, "lblName").Text + " " + Ui.Get<Label>(d, "lblVersion").Text;
                    Ui.Get<Button>(d, "btnOk").PerformClick();
                });
                Ui.Click(frm, "aboutMenuItem_Click");

                // The name and version labels, joined with a space, must read the program name,
                // the word Version and the FrmMain assembly's version.
                Assert.Equal("QuaneVan Version " + typeof(FrmMain).Assembly.GetName().Version, shown);
            }
        }
    }
}
