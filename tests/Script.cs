using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Romens.Common.Win.Controls;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ERP.Win.ReportAnalyseDefineByMulti.Tests
{
    /// <summary>
    /// Plays the user: each step waits for a form with its title to come to the top, then acts on it
    /// from the form's message loop. A step must close its form or open another one. A form that no
    /// step expects, or a wait of over ten seconds, fails the script and closes the form.
    /// </summary>
    internal sealed class Script : IDisposable
    {
        private readonly Queue<Tuple<string, Action<Form>>> steps = new Queue<Tuple<string, Action<Form>>>();
        private readonly Timer timer = new Timer { Interval = 50 };
        private readonly List<string> faults = new List<string>();
        private Form last;
        private DateTime since = DateTime.Now;

        public readonly string Folder = Path.Combine(Path.GetTempPath(), "rad-" + Guid.NewGuid());

        public Script()
        {
            Directory.CreateDirectory(Folder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "DataSelectType.txt"), Path.Combine(Folder, "DataSelectType.txt"));
            timer.Tick += Tick;
            timer.Start();
        }

        public Script On(string title, Action<Form> act)
        {
            steps.Enqueue(Tuple.Create(title, act));
            return this;
        }

        /// Expects a message box with this text and gives it the answer.
        public Script Message(string text, DialogResult answer = DialogResult.OK)
        {
            return On("提示", box =>
            {
                string shown = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                if (!shown.StartsWith(text)) faults.Add("message: " + shown);
                box.DialogResult = answer;
            });
        }

        public CReportAnalyseDefine Host(bool isAddNew, string reportGuid)
        {
            CReportAnalyseDefine host = new CReportAnalyseDefine();
            host.FacadeURL = Folder;
            host.IsAddNew = isAddNew;
            host.ReportGuid = reportGuid;
            host.ReportCode = isAddNew ? "R001" : "";
            return host;
        }

        public DataSet Saved(string reportGuid)
        {
            return (DataSet)new AppServer.ReportAnalyseDefineByMulti(Folder).GetReportDefine(reportGuid);
        }

        /// Asserts that every step ran and nothing went wrong.
        public void Done()
        {
            if (steps.Count > 0) faults.Add("steps left, next: " + steps.Peek().Item1);
            Assert.Empty(faults);
        }

        private void Tick(object sender, EventArgs e)
        {
            Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
            if (top == null) return;
            if (top != last && steps.Count > 0 && top.Text == steps.Peek().Item1)
            {
                last = top;
                since = DateTime.Now;
                Action<Form> act = steps.Dequeue().Item2;
                top.BeginInvoke((Action)(() =>
                {
                    try { act(top); }
                    catch (Exception ex) { faults.Add(top.Text + ": " + ex); }
                }));
            }
            else if (top != last && steps.Count == 0 || DateTime.Now - since > TimeSpan.FromSeconds(10))
            {
                faults.Add("unexpected form " + top.Text + (steps.Count > 0 ? ", waiting for " + steps.Peek().Item1 : ""));
                last = top;
                since = DateTime.Now;
                top.DialogResult = DialogResult.Cancel;
            }
        }

        public void Dispose()
        {
            timer.Dispose();
            Directory.Delete(Folder, true);
        }

        public static T Get<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static void Click(Form form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        /// Sends the key to the form's focused control, as typing it would.
        public static void Press(Form form, Keys key)
        {
            Control focused = form.ActiveControl ?? form;
            object[] message = { System.Windows.Forms.Message.Create(focused.Handle, 0x100, (IntPtr)key, IntPtr.Zero) };
            typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(focused, message);
        }

        /// Selects source i in the wizard and clicks 修改.
        public static void Edit(Form wizard, int i)
        {
            Get<ListView>(wizard, "lvSource").Items[i].Selected = true;
            Click(wizard, "btnEdit");
        }

        /// Selects the wizard's first source and clicks the button.
        public static void Open(Form wizard, string button)
        {
            Get<ListView>(wizard, "lvSource").Items[0].Selected = true;
            Click(wizard, button);
        }

        public static void Pick(BrowGrid grid, int row)
        {
            grid.advGridView.CurrentCell = grid.advGridView.Rows[row].Cells[1];
        }

        /// 添加 in 单据状态 with the field of row 'field'.
        public static void AddState(Form form, string caption, int field, string value, string name)
        {
            DataGridView cols = Get<DataGridView>(form, "dgvCol");
            cols.CurrentCell = cols.Rows[field].Cells[0];
            Get<RmText>(form, "rmCaption").Text = caption;
            Get<RmText>(form, "rmValue").Text = value;
            Get<RmText>(form, "rmName").Text = name;
            Click(form, "btnAdd");
        }
    }
}
