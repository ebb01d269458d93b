using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;

namespace EvnoLin.Tests
{
    /// <summary>
    /// Drives forms the way a user does: reads private controls, presses buttons, and answers the
    /// message boxes and dialogs that open meanwhile (found on a timer among Application.OpenForms).
    /// </summary>
    public static class Ui
    {
        /// <summary>The texts of the message boxes answered since the last call.</summary>
        public static readonly List<string> Messages = new List<string>();

        /// <summary>The errors that reached the program's error handler (as in a screen's Load) since the last call.</summary>
        public static readonly List<Exception> Errors = new List<Exception>();

        static Ui()
        {
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += (s, e) => Errors.Add(e.Exception);
        }

        public static T Get<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static void Call(object owner, string method, params object[] args)
        {
            MethodInfo m = owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            m.Invoke(owner, args);
        }

        /// <summary>
        /// Runs an action while every message box that opens is answered with <paramref name="answer"/> (the first
        /// ones with <paramref name="answers"/>, when given), and every other modal dialog is handed to
        /// <paramref name="dialog"/> (closed when it is null).
        /// </summary>
        public static void Run(Action action, DialogResult answer = DialogResult.OK, Action<Form> dialog = null, DialogResult[] answers = null)
        {
            Messages.Clear();
            Errors.Clear();
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (seen.Contains(f) || !f.Visible || !f.Modal) continue;
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        Messages.Add(Get<string>(f, "msgbox_text"));
                        f.DialogResult = answers != null && Messages.Count <= answers.Length ? answers[Messages.Count - 1] : answer;
                    }
                    else if (Loaded(f))
                    {
                        // Handed on from the message loop, not from this tick, so that the message
                        // boxes the dialog opens are answered by the next ticks.
                        seen.Add(f);
                        f.BeginInvoke(new Action(() =>
                        {
                            try { if (dialog != null) dialog(f); }
                            catch (Exception error) { Errors.Add(error); }
                            if (f.Visible) f.Close();
                        }));
                    }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>
        /// Closes the main menu: the program ends (Application.Exit), which posts the quit message
        /// that ends a message loop; the tests go on in this process, so a short modal loop takes it.
        /// </summary>
        public static void CloseMainMenu(Form menu)
        {
            menu.Close();
            Run(() => { using (var quit = new Form()) quit.ShowDialog(); });
        }

        /// <summary>Mono shows a modal form before its Load has run; a dialog is handled once it has.</summary>
        static bool Loaded(Form f)
        {
            FieldInfo loaded = typeof(Form).GetField("is_loaded", BindingFlags.Instance | BindingFlags.NonPublic);
            return loaded == null || (bool)loaded.GetValue(f);
        }

        /// <summary>Types a value into a grid cell as a user does: the cell's editor opens, takes the text and closes.</summary>
        public static void EditCell(DevExpress.XtraGrid.Views.Grid.GridView view, int row, string field, string text)
        {
            DataGridView grid = view.GridControl.DataGrid;
            grid.CurrentCell = grid.Rows[row].Cells[field];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        /// <summary>Answers a save-file or open-file dialog: types the path into its file name box and presses Save or Open.</summary>
        public static void SaveAs(Form dialog, string path)
        {
            List<System.Windows.Forms.Control> all = new List<System.Windows.Forms.Control>();
            Action<System.Windows.Forms.Control> walk = null;
            walk = c => { foreach (System.Windows.Forms.Control x in c.Controls) { all.Add(x); walk(x); } };
            walk(dialog);
            // Mono's dialog holds the file type box, then the file name box.
            ComboBox name = all.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).Last();
            name.Text = path;
            all.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
        }

        /// <summary>Ticks (选择) the rows of a form's list whose column holds one of the values, and unticks the others.</summary>
        public static void Tick(Form form, string column, params string[] values)
        {
            foreach (DataRow r in Grid(form).Rows) r["选择"] = values.Contains(r[column]);
        }

        /// <summary>The table a form's grid view shows.</summary>
        public static DataTable Grid(Form form, string view = "gridView1") => Get<GridView>(form, view).DataView.Table;

        /// <summary>Clicks a toolbar button of a form, as <see cref="Run"/> does its action.</summary>
        public static void Press(Form form, string item, DialogResult answer = DialogResult.OK, Action<Form> dialog = null)
        {
            Run(() => Get<BarButtonItem>(form, item).PerformClick(), answer, dialog);
        }

        /// <summary>Ctrl+S (the form's key handler) shows the hidden layout button.</summary>
        public static void ShowsOnCtrlS(Form form, string keyHandler, string item)
        {
            Call(form, keyHandler, form, new KeyEventArgs(Keys.Control | Keys.S));
            Xunit.Assert.Equal(BarItemVisibility.Always, Get<BarButtonItem>(form, item).Visibility);
        }

        /// <summary>Ctrl+S (the form's key handler) and then its layout button: the designer opens a layout holding the named control.</summary>
        public static void OpensInDesigner(Form form, string keyHandler, string item, string control)
        {
            ShowsOnCtrlS(form, keyHandler, item);
            Press(form, item, dialog: f => Xunit.Assert.NotNull(((DevExpress.XtraReports.UserDesigner.XRDesignFormExBase)f).Report.FindControl(control, true)));
            // A missing layout shows a message instead of the designer.
            Xunit.Assert.Empty(Messages);
            Xunit.Assert.Empty(Errors);
        }

        /// <summary>The pages the stand-in printer printed while the action ran, in order.</summary>
        public static string[] Printed(Action print)
        {
            string folder = DevExpress.XtraReports.UI.XtraReport.PrintFolder;
            var before = System.IO.Directory.Exists(folder) ? System.IO.Directory.GetFiles(folder) : new string[0];
            print();
            return System.IO.Directory.GetFiles(folder).Except(before).OrderBy(p => p).Select(System.IO.File.ReadAllText).ToArray();
        }

        /// <summary>Lets pending window messages run (a shown form loads).</summary>
        public static void Pump()
        {
            for (int i = 0; i < 5; i++) Application.DoEvents();
        }
    }
}
