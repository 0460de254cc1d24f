/*
 * Runs the report-definition flow from a plain class rather than from a form. For a new report it
 * first shows the new-report dialog, then opens the analysis wizard with the values the caller
 * placed in this object's properties. The caller sets IsAddNew, SysDate, FacadeURL, LinkType, the
 * report identifiers and MultiReportType, calls ShowDialog, and then reads DialogResult to learn
 * whether the wizard finished with OK. An exception from either dialog is shown as a message
 * instead of reaching the caller.
 */
using System;
using System.Windows.Forms;
using Romens.Common.Win;
using Romens.RCP.NET;
using Romens.Common.Win.Controls;
using DevExpress.XtraEditors;

namespace ERP.Win.ReportAnalyseDefineByMulti
{
    //声明:是否需要从该类继承,主要是看调用点,如果调用点是Form/FormBase,那么本类可以不继承
    public class CReportAnalyseDefine
    {
        /// <summary>
        /// Defaults to true, so ShowDialog opens the new-report dialog first unless the caller sets
        /// IsAddNew to false before calling it.
        /// </summary>
        private bool isAddNew = true;
        private string reportCode = "";
        private string reportGuid = "";
        private string reportTypeGuid = "";
        /// <summary>
        /// 是否新增
        /// </summary>
        public bool IsAddNew
        {
            get { return isAddNew; }
            set { isAddNew = value; }
        }
        private DateTime sysDate;
        /// <summary>
        /// 系统日期...
        /// </summary>
        public DateTime SysDate
        {
            get { return sysDate; }
            set { sysDate = value; }
        }
        /// <summary>
        /// 报表Guid
        /// </summary>
        public string ReportGuid
        {
            get { return reportGuid; }
            set { reportGuid = value; }
        }
        /// <summary>
        /// 报表编码
        /// </summary>
        public string ReportCode
        {
            get { return reportCode; }
            set { reportCode = value; }
        }
        /// <summary>
        /// 报表类型Guid
        /// </summary>
        public string ReportTypeGuid
        {
            get { return reportTypeGuid; }
            set { reportTypeGuid = value; }
        }

        /// <summary>
        /// Starts as Cancel and only ShowDialog changes it; a cancelled new-report dialog or a
        /// caught exception leaves it at its previous value.
        /// </summary>
        private DialogResult dialogResult = DialogResult.Cancel;
        /// <summary>
        /// 对话框返回值
        /// </summary>
        public DialogResult DialogResult
        {
            get { return dialogResult; }
            set { dialogResult = value; }
        }
        /// <summary>
        /// 报表类型:0=普通报表、1=一般性报表、2=单-多报表、3=多-多报表
        /// </summary>
        public int MultiReportType { get; set; }

        /// <summary>
        /// RemotingURL 必须存在
        /// </summary>
        public string FacadeURL { get; set; }

        /// <summary>
        /// 当前操作员ID...
        /// </summary>
        public string UserGuid { get; set; }

        public emLinkType LinkType { get; set; }

        /// <summary>
        /// 显示窗体体...
        /// </summary>
        public void ShowDialog()
        {
            try
            {
                //判断是否是新增
                if (isAddNew)
                {
                    //用户输入报表编码,报表名称,使用范围,报表类型...
                    using (frmNewReport frmReport = new frmNewReport())
                    {
                        frmReport.ShowDialog();
                        // Cancelling the new-report dialog ends the flow here, so the wizard is
                        // never created.
                        if (frmReport.DialogResult == DialogResult.Cancel)
                            return;
                    }
                }

                //执行向导
                frmReportAnalyseWizard frmAnalyse = new frmReportAnalyseWizard();
                //传入参数...
                frmAnalyse.SysDate = sysDate;
                // ShowDialog below blocks until the wizard closes, so every value the wizard needs
                // is copied into it first.
                frmAnalyse.IsAddNew = isAddNew;
                frmAnalyse.FacadeURL = FacadeURL;
                frmAnalyse.LinkType = LinkType;
                frmAnalyse.ReportGuid = reportGuid;
                frmAnalyse.ReportCode = reportCode;
                frmAnalyse.ReportTypeGuid = reportTypeGuid;
                frmAnalyse.MultiReportType = MultiReportType;

                frmAnalyse.ShowDialog();
                // Only OK counts as success; any other result, such as closing the window from its
                // title bar, is stored as Cancel.
                if (frmAnalyse.DialogResult == DialogResult.OK)
                    dialogResult = DialogResult.OK;
                else dialogResult = DialogResult.Cancel;
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // explicitly here.
                frmAnalyse.Dispose();
            }
            catch (Exception e)
            {
                //显示错误提示信息,来自Common.Win
                using (FormBase f = new FormBase())
                    f.ShowMessage(e.Message);
            }
        }



    }

}
