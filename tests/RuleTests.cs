/*
 * Plays a user through the report wizard's dialogs to check the rules it enforces on input. Each
 * test creates a Script, gets the wizard from Host, and queues steps keyed by window title. It
 * then calls ShowDialog, which blocks while the Script's timer runs those steps from the message
 * loop. Afterwards Done fails the test if any step was left or any message or step went wrong.
 * Some tests also read the stored define back through Saved.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Romens.Common.Win.Controls;
using Xunit;
using static ERP.Win.ReportAnalyseDefineByMulti.Tests.Script;

namespace ERP.Win.ReportAnalyseDefineByMulti.Tests
{
    public class RuleTests
    {
        [Fact]
        public void Wizard_ShowsTheFacadesErrorForAnUnknownReport()
        {
            using (Script script = new Script())
            {
                // Opening the report "unknown" for editing, without creating it first, makes the
                // wizard show the error before the cancel step runs.
                CReportAnalyseDefine host = script.Host(false, "unknown");
                // All steps must be queued before ShowDialog, because ShowDialog does not return
                // until the wizard closes.
                script.Message("报表不存在").On("报表向导", f => Click(f, "btnCancel"));
                host.ShowDialog();
                script.Done();
                Assert.Equal(DialogResult.Cancel, host.DialogResult);
            }
        }

        [Fact]
        public void Wizard_StaysOpenWhenTheSaveFails()
        {
            using (Script script = new Script())
            {
                CReportAnalyseDefine host = script.Host(true, "r");
                // Pointing FacadeURL at a folder that was never created makes the save on Finish
                // fail; the wizard must still be open afterwards for the cancel step to find it.
                host.FacadeURL = Path.Combine(script.Folder, "missing");
                script.On("新建报表", f => Click(f, "btnConfirm"))
                    .On("报表向导", f => Click(f, "btnFinish"))
                    .Message("")
                    .On("报表向导", f => Click(f, "btnCancel"));
                host.ShowDialog();
                script.Done();
                Assert.Equal(DialogResult.Cancel, host.DialogResult);
            }
        }

        [Fact]
        public void ConditionsAndBillStates_RefuseASourceWithoutSql()
        {
            using (Script script = new Script())
            {
                CReportAnalyseDefine host = script.Host(true, "r");
                script.On("新建报表", f => Click(f, "btnConfirm"));
                JobTests.AddSource(script, "空", "");
                // Each button gets its own refusal message before the wizard is cancelled, so both
                // checks are proved separately.
                script.On("报表向导", f => Open(f, "btnCondit"))
                    .Message("分析语句不能为空.")
                    .On("报表向导", f => Open(f, "btnBillState"))
                    .Message("分析语句不能为空.")
                    .On("报表向导", f => Click(f, "btnCancel"));
                host.ShowDialog();
                script.Done();
            }
        }

        [Fact]
        public void Conditions_RefuseAnEmptyOrUsedTitle_ReloadAndReorder()
        {
            using (Script script = new Script())
            {
                JobTests.NewReport(script, "r");
                string[] reloaded = null;
                // With isAddNew false the host opens the report prepared above instead of creating
                // one.
                CReportAnalyseDefine host = script.Host(false, "r");
                script.On("报表向导", f => Open(f, "btnCondit"))
                    .On("条件构建", f => { Get<RmText>(f, "rmCaption").Text = ""; Click(f, "btnCreate"); })
                    .Message("标题内容不能为空.")
                    .On("条件构建", f =>
                    {
                        // Rows 0 to 2 of both grids give three conditions; the caption 单号 is then
                        // reused to trigger the duplicate message.
                        for (int i = 0; i < 3; i++)
                        {
                            Pick(Get<BrowGrid>(f, "colGrid"), i);
                            Pick(Get<BrowGrid>(f, "boundGrid"), i);
                            Click(f, "btnCreate");
                        }
                        Get<RmText>(f, "rmCaption").Text = "单号";
                        Click(f, "btnCreate");
                    })
                    .Message("当前标题已经存在.")
                    .On("条件构建", f => Click(f, "btnOK"))
                    .On("报表向导", f => Open(f, "btnCondit"))
                    .On("条件构建", f =>
                    {
                        ListView list = Get<ListView>(f, "lvCondit");
                        reloaded = list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                        // Trace from [单号, 状态, 数量] with 数量 selected: Up gives [单号, 数量, 状态], Up
                        // gives [数量, 单号, 状态], Down gives [单号, 数量, 状态], and Del removes 数量. This
                        // leaves the two entries in the saved ConditDefine.
                        list.Items[2].Selected = true;
                        Click(f, "btnUp");
                        Click(f, "btnUp");
                        Click(f, "btnDown");
                        Click(f, "btnDel");
                        Click(f, "btnOK");
                    })
                    .On("报表向导", f => Click(f, "btnFinish"));
                host.ShowDialog();
                script.Done();
                // The captions were captured on the second visit, before reordering, and show that
                // a colon is added to each caption.
                Assert.Equal(new[] { "单号:", "状态:", "数量:" }, reloaded);
                Assert.Equal("a.BillCode;单号:;Date|a.BillState;状态:;Customer", script.Saved("r").Tables["AnalyseReport"].Rows[0]["ConditDefine"]);
            }
        }

        [Fact]
        public void BillStates_RefuseEmptyFields_GroupByCaption_ReloadAndReorder()
        {
            using (Script script = new Script())
            {
                JobTests.NewReport(script, "r");
                string[] reloaded = null;
                CReportAnalyseDefine host = script.Host(false, "r");
                script.On("报表向导", f => Open(f, "btnBillState"))
                    .On("单据状态", f => Click(f, "btnCreate"))
                    .Message("当前内容为空,不能生成.")
                    .On("单据状态", f => AddState(f, "", 1, "0", "未审核"))
                    .Message("标题内容不能为空.")
                    .On("单据状态", f => AddState(f, "B", 1, "", "未审核"))
                    .Message("值内容不能为空.")
                    .On("单据状态", f => AddState(f, "B", 1, "0", ""))
                    .Message("名称内容不能为空.")
                    .On("单据状态", f =>
                    {
                        // Two states share caption B and join into one row, while field 0 yields
                        // a.BillCode and field 1 yields a.BillState.
                        AddState(f, "B", 1, "0", "未审核");
                        AddState(f, "A", 0, "'A1'", "一号");
                        AddState(f, "B", 1, "1", "已审核");
                        Click(f, "btnCreate");
                        Click(f, "btnOK");
                    })
                    .On("报表向导", f => Open(f, "btnBillState"))
                    .On("单据状态", f =>
                    {
                        DataGridView added = Get<DataGridView>(f, "dgvAdded");
                        reloaded = added.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "|" + r.Cells[1].Value).ToArray();
                        // With row 0 (caption A) current, Down and then Up return it to the top,
                        // and Del removes it. Only the B group is left to save.
                        added.CurrentCell = added.Rows[0].Cells[0];
                        Click(f, "btnDown");
                        Click(f, "btnUp");
                        Click(f, "btnDel");
                        Click(f, "btnOK");
                    })
                    .On("报表向导", f => Click(f, "btnFinish"));
                host.ShowDialog();
                script.Done();
                Assert.Equal(new[] { "A:|And a.BillCode='A1'&一号;&全部", "B:|And a.BillState=0&未审核;And a.BillState=1&已审核;&全部" }, reloaded);
                // The saved value separates the caption from its states with ";", whereas the "|"
                // in the reloaded rows comes from this test's own join.
                Assert.Equal("B:;And a.BillState=0&未审核;And a.BillState=1&已审核;&全部", script.Saved("r").Tables["AnalyseReport"].Rows[0]["BillState"]);
            }
        }
    }
}
