// Driving a screen as its user would: its private controls and handlers by reflection, its grids,
// and the modal windows (message boxes, dialogs) it opens, answered by a WinForms timer; a modal window
// that nothing answers is closed after a while and fails the test with its text (Watch).
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Sales_Stocks.Tests
{
    public static class Ui
    {
        public const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>Shown as showform shows it, so that Load runs.</summary>
        public static T Show<T>(T f) where T : Form
        {
            Watch(() => { f.Show(); Application.DoEvents(); });
            return f;
        }

        /// <summary>A field of the screen (its controls are private fields of the designer part).</summary>
        public static T Get<T>(object f, string name)
        {
            return (T)f.GetType().GetField(name, Any).GetValue(f);
        }

        public static void Set(Form f, string name, string text)
        {
            Get<Control>(f, name).Text = text;
        }

        public static string Text(Form f, string name)
        {
            return Get<Control>(f, name).Text;
        }

        /// <summary>Runs a handler of the screen. DeclaredOnly: a handler named add_Click must not meet Control's Click event accessor.</summary>
        public static void Press(Form f, string handler, EventArgs e = null, object sender = null)
        {
            Watch(() => f.GetType().GetMethod(handler, Any | BindingFlags.DeclaredOnly).Invoke(f, new object[] { sender, e ?? EventArgs.Empty }));
        }

        /// <summary>Selects the item in the combo box; returns the selected index (-1 when the list lacks it).</summary>
        public static int Pick(Form f, string combo, object item)
        {
            ComboBox c = Get<ComboBox>(f, combo);
            c.SelectedIndex = c.Items.IndexOf(item);
            return c.SelectedIndex;
        }

        public static DataGridView Grid(Form f, string name = "dataGridView1")
        {
            return Get<DataGridView>(f, name);
        }

        public static DataGridViewRow[] Rows(Form f, string grid)
        {
            return Grid(f, grid).Rows.Cast<DataGridViewRow>().ToArray();
        }

        /// <summary>The first row whose cell of the column shows the value; -1 when none does.</summary>
        public static int Row(DataGridView g, string column, object value)
        {
            return Row(g, g.Columns[column].Index, value);
        }

        public static int Row(DataGridView g, int column, object value)
        {
            for (int r = 0; r < g.Rows.Count; r++)
                if (Equals(g.Rows[r].Cells[column].Value?.ToString(), value.ToString())) return r;
            return -1;
        }

        /// <summary>A click on a cell (e.g. the grid's edit or del button) through the grid's handler, by default grid_CellClick.</summary>
        public static void Cell(Form f, string grid, string column, int row, string handler = null)
        {
            Cell(f, grid, Grid(f, grid).Columns[column].Index, row, handler);
        }

        public static void Cell(Form f, string grid, int column, int row, string handler = null)
        {
            Press(f, handler ?? grid + "_CellClick", new DataGridViewCellEventArgs(column, row));
        }

        /// <summary>Makes the row of the process number (and process kind, when given) the grid's current row.</summary>
        public static void Select(Form f, string grid, int processno, int processid = 0)
        {
            DataGridView g = Grid(f, grid);
            DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["processno_col"].Value) == processno
                && (processid == 0 || Convert.ToInt32(r.Cells["processid_col"].Value) == processid));
            g.CurrentCell = row.Cells["processno_col"];
        }

        /// <summary>Runs the action while a timer answers the first modal window it opens (message box or dialog).</summary>
        public static void Answer(Action action, Action<Form> answer)
        {
            Timer t = new Timer();
            t.Interval = 100;
            t.Tick += delegate
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
                    if (open.Modal) { t.Stop(); answer(open); }
            };
            t.Start();
            try { Watch(action); }
            finally { t.Stop(); t.Dispose(); }
        }

        /// <summary>Answers Yes to the confirmation the action shows.</summary>
        public static void AnswerYes(Action action)
        {
            Answer(action, m => m.DialogResult = DialogResult.Yes);
        }

        /// <summary>Answers (Yes / OK) every modal window the action shows.</summary>
        public static void Answering(Action action)
        {
            Timer t = new Timer();
            t.Interval = 100;
            t.Tick += delegate
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
                    if (open.Modal) open.DialogResult = DialogResult.Yes;
            };
            t.Start();
            try { Watch(action); }
            finally { t.Stop(); t.Dispose(); }
        }

        /// <summary>
        /// Runs the action on a new main window, then undoes what the window hooks and sets (the program's
        /// static timers, the thread's culture), so that the later tests don't run against it.
        /// </summary>
        public static void InMainForm(Action<MainForm> use)
        {
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture, uiCulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            using (MainForm m = new MainForm())
                try { use(m); }
                finally
                {
                    foreach (Form f in m.MdiChildren) f.Close();
                    MainForm.showFormAlert.Tick -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), m, "showFormAlert_Tick_1");
                    MainForm.changeCashMode.Tick -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), m, "showFormAlert_Tick_2");
                    System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                    System.Threading.Thread.CurrentThread.CurrentUICulture = uiCulture;
                }
        }

        /// <summary>How long a modal window may wait for an answer before Watch closes it.</summary>
        static readonly TimeSpan Unanswered = TimeSpan.FromSeconds(15);
        static bool watching;

        /// <summary>
        /// Runs the action; a modal window it opens that nothing answers within Unanswered (a message box
        /// the test did not expect, a dialog) is closed, and the test fails naming its caption and text
        /// instead of waiting for ever.
        /// </summary>
        public static void Watch(Action action)
        {
            if (watching) { action(); return; }
            string left = null;
            Form top = null;
            DateTime since = DateTime.Now;
            Timer t = new Timer { Interval = 250 };
            t.Tick += delegate
            {
                Form m = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal);
                if (m != top) { top = m; since = DateTime.Now; }
                // once one went unanswered, it and every modal window under it or after it are closed: the test has failed
                if (m != null && (left != null || DateTime.Now - since > Unanswered))
                {
                    // Mono's message box keeps its text in msgbox_text
                    FieldInfo text = m.GetType().GetField("msgbox_text", Any);
                    left = left ?? m.GetType().Name + " \"" + m.Text + "\" " + (text == null ? "" : text.GetValue(m));
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToArray())
                        open.DialogResult = DialogResult.Cancel;
                }
            };
            watching = true;
            t.Start();
            try { action(); }
            finally
            {
                t.Dispose();
                watching = false;
                if (left != null) throw new Xunit.Sdk.XunitException("a window that nothing answered was left open: " + left);
            }
        }
    }
}
