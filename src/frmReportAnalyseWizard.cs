/*
 * Report wizard. It lists the report's data sources and shows its conditions and bill states;
 * 新增/修改 define a source in frmMultiSqlDefine, 条件 and 单据状态 build the report's ConditDefine
 * and BillState on the selected source's SQL. 完成 saves the report through the server facade and
 * ends with OK; 取消 saves nothing. With IsAddNew false the saved report ReportGuid is loaded first.
 */
using ERP.Win.ReportAnalyseDefineByMulti.Entity;
using Romens.Common;
using Romens.Common.Win;
using Romens.RCP.NET;
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace ERP.Win.ReportAnalyseDefineByMulti
{
    public partial class frmReportAnalyseWizard : FormBase
    {
        public DateTime SysDate { get; set; }
        public bool IsAddNew { get; set; }
        /// <summary>
        /// ReportGuid keys the report on save and load. Each source added in this form is linked to
        /// it through AnalyseReportGuid.
        /// </summary>
        public string ReportGuid { get; set; }
        public string ReportCode { get; set; }
        public string ReportTypeGuid { get; set; }
        /// <summary>
        /// ReportTypeGuid and MultiReportType are only carried through: LoadReport reads them and
        /// ReportToDataSet writes them back into the AnalyseReport row.
        /// </summary>
        public int MultiReportType { get; set; }

        //服务调用对象..
        private NetAccesser accesser = null;

        public frmReportAnalyseWizard()
        {
            InitializeComponent();

            // Every handler catches its own exceptions and shows ex.Message, so a failing step
            // leaves the form open in its current state.
            this.Load += new EventHandler(frmReportAnalyseWizard_Load);
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnEdit.Click += new EventHandler(btnEdit_Click);
            btnCondit.Click += new EventHandler(btnCondit_Click);
            btnBillState.Click += new EventHandler(btnBillState_Click);
            btnFinish.Click += new EventHandler(btnFinish_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        private void frmReportAnalyseWizard_Load(object sender, EventArgs e)
        {
            try
            {
                // The accesser is built on Load rather than in the constructor, so FacadeURL and
                // LinkType have to be set before the form is shown. Any server call made before
                // Load would fail on a null accesser.
                accesser = new NetAccesser(this.FacadeURL, this.linkType);
                // If the load fails, the message is shown and the wizard stays open with whatever
                // was filled in before the failure.
                if (!IsAddNew)
                    LoadReport();
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmMultiSqlDefine frm = new frmMultiSqlDefine())
                {
                    frm.FormType = FormTypeEnum.New;
                    // On cancel, nothing is added and the list is unchanged.
                    if (frm.ShowDialog() != DialogResult.OK) return;
                    frm.AnalyseReportExtend.AnalyseReportGuid = ReportGuid;
                    AddSource(frm.AnalyseReportExtend);
                }
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                AnalyseReportExtend source = SelectedSource();
                using (frmMultiSqlDefine frm = new frmMultiSqlDefine())
                {
                    frm.FormType = FormTypeEnum.Edit;
                    // The dialog is given the very object stored in the item's Tag. After OK, the
                    // list text is refreshed from that object.
                    frm.AnalyseReportExtend = source;
                    if (frm.ShowDialog() != DialogResult.OK) return;
                }
                // SelectedItems[0] is still the edited item, because the dialog is modal and the
                // list cannot change while it is open.
                lvSource.SelectedItems[0].SubItems[0].Text = source.Title;
                lvSource.SelectedItems[0].SubItems[1].Text = source.SqlString;
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message);
            }
        }

        private void btnCondit_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmConditDefine frm = new frmConditDefine())
                {
                    // The condition dialog works on the selected source's SQL, so it needs a
                    // selection. It starts from the current condition text and receives the server
                    // settings for its own calls.
                    frm.SqlString = SelectedSource().SqlString;
                    frm.ConditDefine = rmCondit.Text;
                    frm.FacadeURL = this.FacadeURL;
                    frm.LinkType = this.LinkType;
                    if (frm.ShowDialog() == DialogResult.OK)
                        rmCondit.Text = frm.ConditDefine;
                }
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message);
            }
        }

        private void btnBillState_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmBillState frm = new frmBillState())
                {
                    frm.SqlString = SelectedSource().SqlString;
                    frm.BillState = rmBillState.Text;
                    if (frm.ShowDialog() == DialogResult.OK)
                        rmBillState.Text = frm.BillState;
                }
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message);
            }
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            try
            {
                // DoAccesser throws when the facade reports an error. DialogResult then stays
                // unset, the form stays open and the message is shown.
                DoAccesser("SaveReportDefine", ReportToDataSet());
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancel makes no server call, so a reopened report keeps its last saved state.
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message);
            }
        }

        private AnalyseReportExtend SelectedSource()
        {
            if (lvSource.SelectedItems.Count == 0) throw new Exception("请先选择数据源.");
            // The Tag always holds the AnalyseReportExtend that AddSource attached.
            return (AnalyseReportExtend)lvSource.SelectedItems[0].Tag;
        }

        private void AddSource(AnalyseReportExtend source)
        {
            // The sub-item order follows the columns colTitle and colSql, which btnEdit_Click
            // relies on when it writes SubItems[0] and SubItems[1].
            ListViewItem item = new ListViewItem(new string[] { source.Title, source.SqlString });
            item.Tag = source;
            lvSource.Items.Add(item);
        }

        #region 报表定义的保存与读取...
        /// <summary>
        /// 报表定义: 表AnalyseReport(一行)与表AnalyseReportExtend(每个数据源一行)
        /// </summary>
        private DataSet ReportToDataSet()
        {
            // The head table always gets exactly one row, and LoadReport reads Rows[0] back from
            // it.
            DataSet report = new DataSet("Report");
            DataTable head = report.Tables.Add("AnalyseReport");
            head.Columns.Add("Guid");
            head.Columns.Add("ReportCode");
            head.Columns.Add("ReportTypeGuid");
            head.Columns.Add("MultiReportType", typeof(int));
            head.Columns.Add("ConditDefine");
            head.Columns.Add("BillState");
            head.Rows.Add(ReportGuid, ReportCode, ReportTypeGuid, MultiReportType, rmCondit.Text, rmBillState.Text);

            DataTable sources = report.Tables.Add("AnalyseReportExtend");
            // Source columns are made from AnalyseReportExtend's public properties, both here and
            // in LoadReport. A property added to that class is therefore saved and loaded under
            // its own name with no other change.
            PropertyInfo[] fields = typeof(AnalyseReportExtend).GetProperties();
            foreach (PropertyInfo field in fields)
                sources.Columns.Add(field.Name, field.PropertyType);
            foreach (ListViewItem item in lvSource.Items)
            {
                DataRow row = sources.NewRow();
                foreach (PropertyInfo field in fields)
                    row[field.Name] = field.GetValue(item.Tag) ?? DBNull.Value;
                sources.Rows.Add(row);
            }
            return report;
        }

        private void LoadReport()
        {
            DataSet report = DoAccesser("GetReportDefine", ReportGuid) as DataSet;
            DataRow head = report.Tables["AnalyseReport"].Rows[0];
            ReportCode = head["ReportCode"].ToString();
            ReportTypeGuid = head["ReportTypeGuid"].ToString();
            // The cast needs MultiReportType to come back as a boxed int; DBNull or a string there
            // throws, and Load shows the message.
            MultiReportType = (int)head["MultiReportType"];
            rmCondit.Text = head["ConditDefine"].ToString();
            rmBillState.Text = head["BillState"].ToString();

            foreach (DataRow row in report.Tables["AnalyseReportExtend"].Rows)
            {
                AnalyseReportExtend source = new AnalyseReportExtend();
                foreach (PropertyInfo field in typeof(AnalyseReportExtend).GetProperties())
                    if (row[field.Name] != DBNull.Value)
                        field.SetValue(source, row[field.Name]);
                AddSource(source);
            }
        }
        #endregion 报表定义的保存与读取...

        #region 后台方法调用...
        /// <summary>
        /// Every server call goes to the facade ReportAnalyseDefineByMulti with the operator id
        /// from PublicString.UserGuid. HasError is read right after the call, and the error is
        /// rethrown so that the caller's catch shows it.
        /// </summary>
        private object DoAccesser(string methodName, object param)
        {
            object retObj = accesser.DoPostBack("ReportAnalyseDefineByMulti", PublicString.UserGuid, methodName, param);
            if (accesser.HasError)
            {
                throw accesser.Error;
            }
            return retObj;
        }
        #endregion 后台方法调用...
    }
}
