/*
 * Wizard start dialog that reports the user's choice only through DialogResult. Confirm sets OK
 * and closes at once. Cancel and Escape both go through FormClose, which asks for confirmation
 * first.
 */
using Romens.Common.Win;
using System;
using System.Windows.Forms;

namespace ERP.Win.ReportAnalyseDefineByMulti
{
    public partial class frmNewReport : FormBase
    {
        public frmNewReport()
        {
            InitializeComponent();

            btnConfirm.Click += new EventHandler(btnConfirm_Click);
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            // The list is filled in InitializeComponent, so index 0, its single entry, exists only
            // after that call.
            lstSelect.SelectedIndex = 0;
            this.KeyDown += new KeyEventHandler(frmNewReport_KeyDown);
        }

        private void frmNewReport_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                    FormClose();
            }
            catch (Exception ex)
            {
                this.ShowMessage(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            FormClose();
        }

        private void FormClose()
        {
            try
            {
                // The form closes only when the answer maps to MrOK. Any other answer leaves the
                // wizard open with DialogResult unchanged.
                if (this.ShowMessage("确认要退出向导吗？", emMessageButton.btnYesNo, emMessageType.MsgQuestion) == emMessageResult.MrOK)
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                this.ShowMessage(ex.Message);
            }
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            try
            {
                // Setting DialogResult lets a caller that used ShowDialog read OK after Close
                // returns.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.ShowMessage(ex.Message);
            }
        }
    }
}
