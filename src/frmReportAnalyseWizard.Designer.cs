namespace ERP.Win.ReportAnalyseDefineByMulti
{
    partial class frmReportAnalyseWizard
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lvSource = new System.Windows.Forms.ListView();
            this.colTitle = new System.Windows.Forms.ColumnHeader();
            this.colSql = new System.Windows.Forms.ColumnHeader();
            this.rmCondit = new Romens.Common.Win.Controls.RmText();
            this.rmBillState = new Romens.Common.Win.Controls.RmText();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnCondit = new System.Windows.Forms.Button();
            this.btnBillState = new System.Windows.Forms.Button();
            this.btnFinish = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvSource
            // 
            this.lvSource.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colTitle,
            this.colSql});
            this.lvSource.FullRowSelect = true;
            this.lvSource.GridLines = true;
            this.lvSource.HideSelection = false;
            this.lvSource.Location = new System.Drawing.Point(10, 10);
            this.lvSource.MultiSelect = false;
            this.lvSource.Name = "lvSource";
            this.lvSource.Size = new System.Drawing.Size(620, 250);
            this.lvSource.TabIndex = 0;
            this.lvSource.View = System.Windows.Forms.View.Details;
            // 
            // colTitle
            // 
            this.colTitle.Text = "标题";
            this.colTitle.Width = 150;
            // 
            // colSql
            // 
            this.colSql.Text = "分析语句";
            this.colSql.Width = 450;
            // 
            // rmCondit
            // 
            this.rmCondit.Caption = "条件:";
            this.rmCondit.CaptionWidth = 70;
            this.rmCondit.Enabled = false;
            this.rmCondit.Location = new System.Drawing.Point(10, 270);
            this.rmCondit.Name = "rmCondit";
            this.rmCondit.Size = new System.Drawing.Size(620, 21);
            this.rmCondit.TabIndex = 1;
            // 
            // rmBillState
            // 
            this.rmBillState.Caption = "单据状态:";
            this.rmBillState.CaptionWidth = 70;
            this.rmBillState.Enabled = false;
            this.rmBillState.Location = new System.Drawing.Point(10, 297);
            this.rmBillState.Name = "rmBillState";
            this.rmBillState.Size = new System.Drawing.Size(620, 21);
            this.rmBillState.TabIndex = 2;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(10, 335);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 25);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "新增(&A)";
            this.btnAdd.UseVisualStyleBackColor = true;
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(91, 335);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 25);
            this.btnEdit.TabIndex = 4;
            this.btnEdit.Text = "修改(&E)";
            this.btnEdit.UseVisualStyleBackColor = true;
            // 
            // btnCondit
            // 
            this.btnCondit.Location = new System.Drawing.Point(172, 335);
            this.btnCondit.Name = "btnCondit";
            this.btnCondit.Size = new System.Drawing.Size(75, 25);
            this.btnCondit.TabIndex = 5;
            this.btnCondit.Text = "条件";
            this.btnCondit.UseVisualStyleBackColor = true;
            // 
            // btnBillState
            // 
            this.btnBillState.Location = new System.Drawing.Point(253, 335);
            this.btnBillState.Name = "btnBillState";
            this.btnBillState.Size = new System.Drawing.Size(75, 25);
            this.btnBillState.TabIndex = 6;
            this.btnBillState.Text = "单据状态";
            this.btnBillState.UseVisualStyleBackColor = true;
            // 
            // btnFinish
            // 
            this.btnFinish.Location = new System.Drawing.Point(474, 335);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(75, 25);
            this.btnFinish.TabIndex = 7;
            this.btnFinish.Text = "完成(&F)";
            this.btnFinish.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(555, 335);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmReportAnalyseWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(640, 370);
            this.Controls.Add(this.lvSource);
            this.Controls.Add(this.rmCondit);
            this.Controls.Add(this.rmBillState);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnCondit);
            this.Controls.Add(this.btnBillState);
            this.Controls.Add(this.btnFinish);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReportAnalyseWizard";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "报表向导";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView lvSource;
        private System.Windows.Forms.ColumnHeader colTitle;
        private System.Windows.Forms.ColumnHeader colSql;
        private Romens.Common.Win.Controls.RmText rmCondit;
        private Romens.Common.Win.Controls.RmText rmBillState;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnCondit;
        private System.Windows.Forms.Button btnBillState;
        private System.Windows.Forms.Button btnFinish;
        private System.Windows.Forms.Button btnCancel;
    }
}
