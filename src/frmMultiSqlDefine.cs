/*
 * Edits one report data source. On load, the title, filter and query text are copied from
 * AnalyseReportExtend into the text boxes, and SetValue copies them back according to FormType. In
 * New mode the definition is created if it is absent and is given a fresh Guid. In Edit mode the
 * existing definition keeps its Guid and only its three text fields are overwritten. Set
 * AnalyseReportExtend and FormType before the form is shown, or the boxes stay empty.
 */
using ERP.Win.ReportAnalyseDefineByMulti.Entity;
using Romens.Common.Win;
using Romens.Common.Win.Controls;
using System;
using System.Windows.Forms;

namespace ERP.Win.ReportAnalyseDefineByMulti
{
    public partial class frmMultiSqlDefine : FormBase
    {
        AnalyseReportExtend m_AnalyseReportExtend;
        public AnalyseReportExtend AnalyseReportExtend
        {
            get
            {
                return m_AnalyseReportExtend;
            }
            set
            {
                m_AnalyseReportExtend = value;
            }
        }

        FormTypeEnum m_FormType;
        public FormTypeEnum FormType
        {
            get
            {
                return m_FormType;
            }
            set
            {
                m_FormType = value;
            }
        }

        public frmMultiSqlDefine()
        {
            InitializeComponent();

            // Filling the boxes waits for Load so that properties the caller assigns after
            // construction are already in place.
            this.Load += new EventHandler(frmMultiSqlDefine_Load);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                SetValue();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.ShowMessage(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            catch (Exception ex)
            {
                this.ShowMessage(ex.Message);
            }
        }

        private void frmMultiSqlDefine_Load(object sender, EventArgs e)
        {
            try
            {
                SetControlValue();
            }
            catch (Exception ex)
            {
                // A failure while filling the boxes is shown as a message, and the form still
                // opens.
                this.ShowMessage(ex.Message);
            }
        }

        private void SetControlValue()
        {
            // With no definition assigned, the boxes keep their empty designer values.
            if (this.AnalyseReportExtend == null)
                return;

            rmTitle.Text = this.AnalyseReportExtend.Title;
            rmtxtFilter.Text = this.AnalyseReportExtend.FilterString;
            rmtxtSql.Text = this.AnalyseReportExtend.SqlString;
        }

        private void SetValue()
        {
            if (this.FormType == FormTypeEnum.New)
            {
                if(this.AnalyseReportExtend == null)
                    this.AnalyseReportExtend = new AnalyseReportExtend();

                // Each New-mode call assigns a new Guid, so calling SetValue twice gives the
                // definition a different identity each time.
                this.AnalyseReportExtend.Guid = System.Guid.NewGuid().ToString();
                this.AnalyseReportExtend.Title = rmTitle.Text;
                this.AnalyseReportExtend.FilterString = rmtxtFilter.Text;
                this.AnalyseReportExtend.SqlString = rmtxtSql.Text;

                rmtxtFilter.Text = this.AnalyseReportExtend.FilterString;
                rmtxtSql.Text = this.AnalyseReportExtend.SqlString;
            }
            else if (this.FormType == FormTypeEnum.Edit)
            {
                // Edit mode leaves Guid untouched, so the edited source keeps its existing
                // identity.
                this.AnalyseReportExtend.Title = rmTitle.Text;
                this.AnalyseReportExtend.FilterString = rmtxtFilter.Text;
                this.AnalyseReportExtend.SqlString = rmtxtSql.Text;
            }
        }
    }
}
