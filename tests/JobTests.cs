/*
 * Runs the report definition flow end to end through its windows and checks what gets saved. Each
 * test queues per-caption actions on a Script, in the order the windows are expected to appear,
 * and creates the host through script.Host. It then shows the host and calls script.Done after the
 * dialogs close, and before the asserts. Saved results are read back as DataSets whose
 * AnalyseReport and AnalyseReportExtend tables match what the wizard's ReportToDataSet builds.
 * NewReport saves a one-source report under a given guid; J3, J5 and J6 reopen it with Host(false,
 * guid).
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ERP.Win.ReportAnalyseDefineByMulti.Entity;
using Romens.Common.Win.Controls;
using Xunit;
using static ERP.Win.ReportAnalyseDefineByMulti.Tests.Script;

namespace ERP.Win.ReportAnalyseDefineByMulti.Tests
{
    public class JobTests
    {
        /// <summary>
        /// The query has three select items. The comma inside isnull(a.Qty, 0) sits in parentheses,
        /// so it does not split, and J5 counts three fields. 单号 is an alias after a space and 状态 is
        /// an alias after AS.
        /// </summary>
        internal const string Sql = "select a.BillCode 单号, a.BillState as 状态, isnull(a.Qty, 0) 数量 from Bill a";

        /// 新增 in the wizard: fills 数据源定义 and confirms it.
        internal static void AddSource(Script script, string title, string sql)
        {
            // The filter is always a.Flag=1, and J1 finds that value again as the saved
            // FilterString.
            script.On("报表向导", f => Click(f, "btnAdd"))
                .On("数据源定义", f =>
                {
                    Get<RmText>(f, "rmTitle").Text = title;
                    Get<RmText>(f, "rmtxtFilter").Text = "a.Flag=1";
                    Get<RmText>(f, "rmtxtSql").Text = sql;
                    Click(f, "btnOK");
                });
        }

        /// J1's path: 新建报表, one source, 完成.
        internal static CReportAnalyseDefine NewReport(Script script, string guid)
        {
            // The 新建报表 window comes first and must be confirmed before the wizard's steps run. The
            // steps are queued before ShowDialog because the dialogs are modal.
            CReportAnalyseDefine host = script.Host(true, guid);
            script.On("新建报表", f => Click(f, "btnConfirm"));
            AddSource(script, "销售单", Sql);
            script.On("报表向导", f => Click(f, "btnFinish"));
            host.ShowDialog();
            return host;
        }

        [Fact]
        public void J1_DefinesANewReportAndSavesItOnFinish()
        {
            using (Script script = new Script())
            {
                CReportAnalyseDefine host = NewReport(script, "r1");
                script.Done();
                Assert.Equal(DialogResult.OK, host.DialogResult);
                DataSet saved = script.Saved("r1");
                Assert.Equal("R001", saved.Tables["AnalyseReport"].Rows[0]["ReportCode"]);
                DataRow source = saved.Tables["AnalyseReportExtend"].Rows[0];
                // AnalyseReportGuid is r1 because the wizard's btnAdd_Click copies ReportGuid into
                // the new source after OK. The other three values are the ones typed in AddSource.
                Assert.Equal(new object[] { "r1", "销售单", "a.Flag=1", Sql },
                    new[] { source["AnalyseReportGuid"], source["Title"], source["FilterString"], source["SqlString"] });
                // The source carries a Guid of its own, which is saved with the other properties.
                Assert.NotEqual("", source["Guid"]);
            }
        }

        [Fact]
        public void J2_LeavesTheNewReportDialogOnlyWhenConfirmed()
        {
            using (Script script = new Script())
            {
                CReportAnalyseDefine host = script.Host(true, "r2");
                // Cancel answered No must leave 新建报表 open for the next step. Escape, which reaches
                // the form through KeyPreview, answered Yes then ends the host with Cancel.
                script.On("新建报表", f => Click(f, "btnCancel"))
                    .Message("确认要退出向导吗？", DialogResult.No)
                    .On("新建报表", f => Press(f, Keys.Escape))
                    .Message("确认要退出向导吗？", DialogResult.Yes);
                host.ShowDialog();
                script.Done();
                Assert.Equal(DialogResult.Cancel, host.DialogResult);
            }
        }

        [Fact]
        public void J3_EditsASavedReportAndCancelSavesNothing()
        {
            using (Script script = new Script())
            {
                NewReport(script, "r3");
                // The source Guid from the first save is kept so that it can be compared after the
                // edit.
                object guid = script.Saved("r3").Tables["AnalyseReportExtend"].Rows[0]["Guid"];
                string shown = null;
                CReportAnalyseDefine host = script.Host(false, "r3");
                // Reading the first item's title shows that LoadReport refilled the list from the
                // saved report before the edit.
                script.On("报表向导", f => { shown = Get<ListView>(f, "lvSource").Items[0].Text; Edit(f, 0); })
                    .On("数据源定义", f => { Get<RmText>(f, "rmTitle").Text = "退货单"; Click(f, "btnOK"); })
                    .On("报表向导", f => Click(f, "btnFinish"));
                host.ShowDialog();
                // A second host opens the same saved report, and its edit is then dropped by 取消.
                CReportAnalyseDefine again = script.Host(false, "r3");
                script.On("报表向导", f => Edit(f, 0))
                    .On("数据源定义", f => { Get<RmText>(f, "rmTitle").Text = "不保存"; Click(f, "btnOK"); })
                    .On("报表向导", f => Click(f, "btnCancel"));
                again.ShowDialog();
                script.Done();
                Assert.Equal("销售单", shown);
                Assert.Equal(DialogResult.OK, host.DialogResult);
                Assert.Equal(DialogResult.Cancel, again.DialogResult);
                DataSet saved = script.Saved("r3");
                Assert.Equal("R001", saved.Tables["AnalyseReport"].Rows[0]["ReportCode"]);
                // Single holds because the reopened wizard starts from the loaded sources, and
                // editing does not add a row.
                DataRow source = saved.Tables["AnalyseReportExtend"].Rows.Cast<DataRow>().Single();
                // The Guid survives the edit because the edit changes the same AnalyseReportExtend
                // object held in the item's Tag. The save then writes that object's Guid property
                // back.
                Assert.Equal(new[] { guid, "退货单" }, new[] { source["Guid"], source["Title"] });
            }
        }

        [Fact]
        public void J4_DefinesAndEditsDataSources()
        {
            using (Script script = new Script())
            {
                CReportAnalyseDefine host = script.Host(true, "r4");
                string guid = null, shown = null;
                script.On("新建报表", f => Click(f, "btnConfirm"));
                AddSource(script, "甲", Sql);
                AddSource(script, "乙", "select b.Code from B b");
                // The first edit is cancelled and the second is confirmed. The second edit also
                // records which Guid item 1 had before it was changed.
                script.On("报表向导", f => Edit(f, 0))
                    .On("数据源定义", f => { Get<RmText>(f, "rmTitle").Text = "丙"; Click(f, "btnCancel"); })
                    .On("报表向导", f => { guid = ((AnalyseReportExtend)Get<ListView>(f, "lvSource").Items[1].Tag).Guid; Edit(f, 1); })
                    .On("数据源定义", f => { shown = Get<RmText>(f, "rmTitle").Text; Get<RmText>(f, "rmTitle").Text = "丁"; Click(f, "btnOK"); })
                    .On("报表向导", f => Click(f, "btnFinish"));
                host.ShowDialog();
                script.Done();
                Assert.Equal("乙", shown);
                DataRowCollection sources = script.Saved("r4").Tables["AnalyseReportExtend"].Rows;
                // 甲 shows that the cancelled edit did not reach the saved list. 丁 comes from the
                // confirmed edit of the second source.
                Assert.Equal(new[] { "甲", "丁" }, sources.Cast<DataRow>().Select(r => r["Title"]));
                Assert.Equal(guid, sources[1]["Guid"]);
                Assert.NotEqual(sources[0]["Guid"], sources[1]["Guid"]);
            }
        }

        [Fact]
        public void J5_BuildsTheConditionsFromTheWizard()
        {
            using (Script script = new Script())
            {
                NewReport(script, "r5");
                int fields = 0, properties = 0;
                string caption = null;
                CReportAnalyseDefine host = script.Host(false, "r5");
                script.On("报表向导", f => Open(f, "btnCondit"))
                    .On("条件构建", f =>
                    {
                        BrowGrid cols = Get<BrowGrid>(f, "colGrid"), bound = Get<BrowGrid>(f, "boundGrid");
                        fields = cols.advGridView.Rows.Count;
                        properties = bound.advGridView.Rows.Count;
                        // Row 1 is the second field, a.BillState, and its caption 状态 appears in
                        // rmCaption.
                        Pick(cols, 1);
                        caption = Get<RmText>(f, "rmCaption").Text;
                        Pick(bound, 0);
                        Click(f, "btnCreate");
                        Pick(cols, 0);
                        Pick(bound, 1);
                        Click(f, "btnCreate");
                        Click(f, "btnOK");
                    })
                    .On("报表向导", f => Click(f, "btnFinish"));
                host.ShowDialog();
                script.Done();
                // 3 is the field count of Sql.
                Assert.Equal(new object[] { 3, 6, "状态" }, new object[] { fields, properties, caption });
                // Each created condition is saved as field;caption:;type, and conditions are
                // joined with |. They keep the order in which they were created, so a.BillState
                // comes first.
                Assert.Equal("a.BillState;状态:;Date|a.BillCode;单号:;Customer", script.Saved("r5").Tables["AnalyseReport"].Rows[0]["ConditDefine"]);
            }
        }

        [Fact]
        public void J6_BuildsTheBillStatesFromTheWizard()
        {
            using (Script script = new Script())
            {
                NewReport(script, "r6");
                CReportAnalyseDefine host = script.Host(false, "r6");
                script.On("报表向导", f => Open(f, "btnBillState"))
                    .On("单据状态", f =>
                    {
                        AddState(f, "状态", 1, "0", "未审核");
                        AddState(f, "状态", 1, "1", "已审核");
                        Click(f, "btnCreate");
                        Click(f, "btnOK");
                    })
                    .On("报表向导", f => Click(f, "btnFinish"));
                host.ShowDialog();
                script.Done();
                // The saved bill state starts with the caption, 状态:, then holds one And
                // clause&label entry per added state, and ends with &全部.
                Assert.Equal("状态:;And a.BillState=0&未审核;And a.BillState=1&已审核;&全部", script.Saved("r6").Tables["AnalyseReport"].Rows[0]["BillState"]);
            }
        }
    }
}
