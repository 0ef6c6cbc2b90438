/*
 * Starts the desktop application. A "/u=path" argument launches Windows Installer on that path
 * instead of showing any UI. Otherwise it sets up visual styles and log4net, then reads
 * registration data from the configured data file through SerialMngr and warns if none comes back.
 * A trial registration shows a splash with the days left before the main form opens, and other
 * registrations open the main form directly. Startup repeats when the trial splash or the error
 * dialog returns OK.
 */
using System;
using System.Windows.Forms;
using QuaneVan.Properties;
using QuaneVan.Utils;
using QuaneVan.Business.Managers;
using log4net.Config;
using System.IO;

namespace QuaneVan.Contracts {
    static class Program {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main() {
            // When true, the null check and trial check are both skipped, so the main form opens
            // even with no registration data.
            bool bypass = false;

            var args = Environment.GetCommandLineArgs();
            bool run = true;

            foreach (var a in args) {
                var opt = a.Split('=');
                // Arguments are split on every '=', so "/U=C:\setup.msi" gives "/U" and the path,
                // matched case-insensitively.
                if (opt.Length>1 && opt[0].Equals("/u", StringComparison.OrdinalIgnoreCase)) {
                    run = false;
                    string winFolder = Environment.GetFolderPath(Environment.SpecialFolder.System);
                    // Quotes are stripped and the value is re-wrapped in quotes so a path with
                    // spaces reaches msiexec as one argument.
                    var start = new System.Diagnostics.ProcessStartInfo(Path.Combine(winFolder, "msiexec.exe"),"/i \""+ opt[1].Replace("\"", string.Empty) + "\"" );
                    System.Diagnostics.Process.Start(start);
                    Application.Exit();
                }
            }
            if (run) {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                ConfigureLog();
                var repeat = false;
                // Each pass re-reads the registration file, so a repeat sees any change made by
                // the previous dialog.
                do {
                    repeat = false;
                    try {
                        var regDataEx = Singleton<SerialMngr>.Instance.ExtractRegistrationDataFromFile(QuaneVan.Properties.Settings.Default.DataFilePath, true);
                        if ((!bypass) && (regDataEx == null)) {
                            MessageBox.Show("We are sorry but the application's license info file appears to be corrupt or it cannot be modified. The file can be restored by re-installing the application. If the application was registered please enter the serial again after re-install.", Settings.Default.AppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        } else {

                            if ((!bypass) && (regDataEx.Email.Equals(Constants.TrialEmailAddress, StringComparison.InvariantCultureIgnoreCase))) {
                                // Days left are counted from RegistrationDate plus 31 days and
                                // truncated to whole days, never below 0; registered 10.5 days ago
                                // gives 20.5, shown as 20.
                                var frm = new FrmTrialSplash() { TrialDaysLeft = Math.Max(0, (regDataEx.RegistrationDate.AddDays(31) - DateTime.Now).Days) };
                                var result = frm.ShowDialog();
                                // OK restarts the check, Retry opens the main form, and any other
                                // result ends the loop and the application.
                                switch (result) {
                                    case DialogResult.OK:
                                        repeat = true;
                                        break;
                                    case DialogResult.Retry:
                                        Application.Run(new FrmMain());
                                        break;
                                }

                            } else {
                                Application.Run(new FrmMain());
                            }
                        }
                    } catch (Exception ex) {
                        // Exceptions from the license check or from the main form are shown in
                        // full, and OK restarts startup.
                        var frmErr = new FrmError() { Message = ex.ToString() };
                        if (frmErr.ShowDialog() == DialogResult.OK) {
                            repeat = true;
                        }
                    }
                } while (repeat);
            }
        }

        private static void ConfigureLog() {
            try {
                // The path is relative, so log4net.config is looked up in the current working
                // directory.
                FileInfo fileInfo = new FileInfo("log4net.config");
                XmlConfigurator.Configure(fileInfo);
            }
            catch (Exception ex) {
                // A logging failure only warns, and startup continues without it.
                MessageBox.Show(string.Format("Logging was not set up successfully. The error message is the following:\n{0}", ex.Message), Settings.Default.AppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

    }
}
