using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuaneVan.Tests
{
    /// <summary>
    /// Drives FrmMain the way a user does: opens it as Program does after the licence check, calls
    /// its own handlers, answers the dialogs and message boxes they show, and waits for the
    /// background jobs they start.
    /// </summary>
    internal static class Ui
    {
        public static FrmMain OpenMain()
        {
            var frm = new FrmMain();
            frm.Show();
            Pump(frm);
            return frm;
        }

        /// <summary>
        /// Calls a private handler of the form, as the menu item, grid or key would (by default
        /// with the form as sender and empty event arguments).
        /// </summary>
        public static void Click(Form frm, string handler, object sender = null, EventArgs args = null)
        {
            try
            {
                frm.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(frm, new object[] { sender ?? frm, args ?? EventArgs.Empty });
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
            Pump(frm);
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        public static DataGridView Grid(FrmMain frm)
        {
            return Get<DataGridView>(frm, "grdResx");
        }

        public static DataTable Data(FrmMain frm)
        {
            return (DataTable)Grid(frm).DataSource;
        }

        /// <summary>
        /// Binds a table as a finished load would, then waits for the grid.
        /// </summary>
        public static void Bind(FrmMain frm, DataTable table)
        {
            Grid(frm).DataSource = table;
            Pump(frm);
        }

        /// <summary>
        /// Answers the next dialog of type T (a form, or Mono's MessageBoxForm by its name) once it
        /// is shown: answer fills it in and closes it.
        /// </summary>
        public static void Answer<T>(Action<T> answer) where T : Form
        {
            Answer(typeof(T).Name, f => answer((T)f));
        }

        /// <summary>Answers the next message box with the given button, after seen looks at it.</summary>
        public static void AnswerMessage(DialogResult result, Action<Form> seen = null)
        {
            Answer("MessageBoxForm", f =>
            {
                seen?.Invoke(f);
                f.DialogResult = result;
            });
        }

        /// <summary>Selects a row and presses Delete in the grid.</summary>
        public static void DeleteRow(FrmMain frm, int index)
        {
            var grid = Grid(frm);
            grid.CurrentCell = grid.Rows[index].Cells["Key"];
            grid.Rows[index].Selected = true;
            grid.GetType().GetMethod("ProcessDeleteKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { Keys.Delete });
            Pump(frm);
        }

        private static void Answer(string typeName, Action<Form> answer)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == typeName && f.Visible);
                if (dialog != null)
                {
                    timer.Stop();
                    timer.Dispose();
                    answer(dialog);
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Lets queued window messages and the background worker run until the form is idle.
        /// </summary>
        public static void Pump(Form frm)
        {
            var worker = frm.GetType().GetField("bgWorkerMain", BindingFlags.Instance | BindingFlags.NonPublic);
            var watch = Stopwatch.StartNew();
            do
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            while (watch.ElapsedMilliseconds < 200
                || (worker != null && ((System.ComponentModel.BackgroundWorker)worker.GetValue(frm)).IsBusy && watch.ElapsedMilliseconds < 20000));
            Application.DoEvents();
        }
    }
}
