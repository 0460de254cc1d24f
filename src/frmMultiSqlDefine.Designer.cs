namespace ERP.Win.ReportAnalyseDefineByMulti
{
    partial class frmMultiSqlDefine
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
            this.rmTitle = new Romens.Common.Win.Controls.RmText();
            this.rmtxtSql = new Romens.Common.Win.Controls.RmText();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.rmtxtFilter = new Romens.Common.Win.Controls.RmText();
            this.cboDateVisibleType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // rmTitle
            // 
            this.rmTitle.AimField = "";
            this.rmTitle.AttachInfo = "";
            this.rmTitle.AttachWhere = "";
            this.rmTitle.AutoTab = true;
            this.rmTitle.Caption = "标题:";
            this.rmTitle.CaptionWidth = 50;
            this.rmTitle.Code = "";
            this.rmTitle.CtrlObject = null;
            this.rmTitle.DataSelectType = "";
            this.rmTitle.DefaultValue = "";
            this.rmTitle.FacadeURL = null;
            this.rmTitle.FieldName = "";
            this.rmTitle.GUID = "";
            this.rmTitle.HelpCodeName = "";
            this.rmTitle.HideCols = "";
            this.rmTitle.IsMust = false;
            this.rmTitle.IsSpaceAllSelect = false;
            this.rmTitle.ItemName = "";
            this.rmTitle.LinkType = default(Romens.RCP.NET.emLinkType);
            this.rmTitle.Location = new System.Drawing.Point(15, 100);
            this.rmTitle.MaxLength = 32767;
            this.rmTitle.Multiline = false;
            this.rmTitle.MultiSelectStyle = 0;
            this.rmTitle.Name = "rmTitle";
            this.rmTitle.NetInfo = "";
            this.rmTitle.NextControl = "";
            this.rmTitle.OriGuid = "";
            this.rmTitle.OriValue = "";
            this.rmTitle.QuoteColumns = "";
            this.rmTitle.QuoteValues = "";
            this.rmTitle.RefreshType = Romens.Common.Win.Controls.emRefreshType.AutoRefresh;
            this.rmTitle.Relation = "";
            this.rmTitle.SelectCode = "";
            this.rmTitle.SelectGuid = "";
            this.rmTitle.SelectName = "";
            this.rmTitle.SelectOther = "";
            this.rmTitle.SelectSQL = "";
            this.rmTitle.SelectValueOther = "";
            this.rmTitle.Size = new System.Drawing.Size(596, 21);
            this.rmTitle.SysDate = new System.DateTime(0L);
            this.rmTitle.TabIndex = 0;
            this.rmTitle.TextBoxEnabled = true;
            this.rmTitle.Type = default(Romens.Common.Win.Controls.emTextBoxType);
            this.rmTitle.UpdateReadOnly = "";
            this.rmTitle.Upperlower = "";
            this.rmTitle.Value = "";
            // 
            // rmtxtSql
            // 
            this.rmtxtSql.AimField = "";
            this.rmtxtSql.AttachInfo = "";
            this.rmtxtSql.AttachWhere = "";
            this.rmtxtSql.AutoTab = true;
            this.rmtxtSql.Caption = "数据源:";
            this.rmtxtSql.CaptionWidth = 50;
            this.rmtxtSql.Code = "";
            this.rmtxtSql.CtrlObject = null;
            this.rmtxtSql.DataSelectType = "";
            this.rmtxtSql.DefaultValue = "";
            this.rmtxtSql.FacadeURL = null;
            this.rmtxtSql.FieldName = "";
            this.rmtxtSql.GUID = "";
            this.rmtxtSql.HelpCodeName = "";
            this.rmtxtSql.HideCols = "";
            this.rmtxtSql.IsMust = false;
            this.rmtxtSql.IsSpaceAllSelect = false;
            this.rmtxtSql.ItemName = "";
            this.rmtxtSql.LinkType = default(Romens.RCP.NET.emLinkType);
            this.rmtxtSql.Location = new System.Drawing.Point(13, 231);
            this.rmtxtSql.MaxLength = 32767;
            this.rmtxtSql.Multiline = true;
            this.rmtxtSql.MultiSelectStyle = 0;
            this.rmtxtSql.Name = "rmtxtSql";
            this.rmtxtSql.NetInfo = "";
            this.rmtxtSql.NextControl = "";
            this.rmtxtSql.OriGuid = "";
            this.rmtxtSql.OriValue = "";
            this.rmtxtSql.QuoteColumns = "";
            this.rmtxtSql.QuoteValues = "";
            this.rmtxtSql.RefreshType = Romens.Common.Win.Controls.emRefreshType.AutoRefresh;
            this.rmtxtSql.Relation = "";
            this.rmtxtSql.SelectCode = "";
            this.rmtxtSql.SelectGuid = "";
            this.rmtxtSql.SelectName = "";
            this.rmtxtSql.SelectOther = "";
            this.rmtxtSql.SelectSQL = "";
            this.rmtxtSql.SelectValueOther = "";
            this.rmtxtSql.Size = new System.Drawing.Size(596, 287);
            this.rmtxtSql.SysDate = new System.DateTime(0L);
            this.rmtxtSql.TabIndex = 1;
            this.rmtxtSql.TextBoxEnabled = true;
            this.rmtxtSql.Type = default(Romens.Common.Win.Controls.emTextBoxType);
            this.rmtxtSql.UpdateReadOnly = "";
            this.rmtxtSql.Upperlower = "";
            this.rmtxtSql.Value = "";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(454, 544);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定(&Q)";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(536, 544);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // rmtxtFilter
            // 
            this.rmtxtFilter.AimField = "";
            this.rmtxtFilter.AttachInfo = "";
            this.rmtxtFilter.AttachWhere = "";
            this.rmtxtFilter.AutoTab = true;
            this.rmtxtFilter.Caption = "过滤:";
            this.rmtxtFilter.CaptionWidth = 50;
            this.rmtxtFilter.Code = "";
            this.rmtxtFilter.CtrlObject = null;
            this.rmtxtFilter.DataSelectType = "";
            this.rmtxtFilter.DefaultValue = "";
            this.rmtxtFilter.FacadeURL = null;
            this.rmtxtFilter.FieldName = "";
            this.rmtxtFilter.GUID = "";
            this.rmtxtFilter.HelpCodeName = "";
            this.rmtxtFilter.HideCols = "";
            this.rmtxtFilter.IsMust = false;
            this.rmtxtFilter.IsSpaceAllSelect = false;
            this.rmtxtFilter.ItemName = "";
            this.rmtxtFilter.LinkType = default(Romens.RCP.NET.emLinkType);
            this.rmtxtFilter.Location = new System.Drawing.Point(15, 127);
            this.rmtxtFilter.MaxLength = 32767;
            this.rmtxtFilter.Multiline = true;
            this.rmtxtFilter.MultiSelectStyle = 0;
            this.rmtxtFilter.Name = "rmtxtFilter";
            this.rmtxtFilter.NetInfo = "";
            this.rmtxtFilter.NextControl = "";
            this.rmtxtFilter.OriGuid = "";
            this.rmtxtFilter.OriValue = "";
            this.rmtxtFilter.QuoteColumns = "";
            this.rmtxtFilter.QuoteValues = "";
            this.rmtxtFilter.RefreshType = Romens.Common.Win.Controls.emRefreshType.AutoRefresh;
            this.rmtxtFilter.Relation = "";
            this.rmtxtFilter.SelectCode = "";
            this.rmtxtFilter.SelectGuid = "";
            this.rmtxtFilter.SelectName = "";
            this.rmtxtFilter.SelectOther = "";
            this.rmtxtFilter.SelectSQL = "";
            this.rmtxtFilter.SelectValueOther = "";
            this.rmtxtFilter.Size = new System.Drawing.Size(596, 98);
            this.rmtxtFilter.SysDate = new System.DateTime(0L);
            this.rmtxtFilter.TabIndex = 4;
            this.rmtxtFilter.TextBoxEnabled = true;
            this.rmtxtFilter.Type = default(Romens.Common.Win.Controls.emTextBoxType);
            this.rmtxtFilter.UpdateReadOnly = "";
            this.rmtxtFilter.Upperlower = "";
            this.rmtxtFilter.Value = "";
            // 
            // cboDateVisibleType
            // 
            this.cboDateVisibleType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDateVisibleType.FormattingEnabled = true;
            this.cboDateVisibleType.Items.AddRange(new object[] {
            "0|不显示日期",
            "1|显示日期和期间范围",
            "2|只显示日期范围",
            "3|只显示期间范围",
            "4|只显示截至日期",
            "5|只显示截至期间"});
            this.cboDateVisibleType.Location = new System.Drawing.Point(78, 27);
            this.cboDateVisibleType.Name = "cboDateVisibleType";
            this.cboDateVisibleType.Size = new System.Drawing.Size(226, 20);
            this.cboDateVisibleType.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "日期显示：";
            // 
            // frmMultiSqlDefine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(629, 574);
            this.Controls.Add(this.cboDateVisibleType);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.rmtxtFilter);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.rmtxtSql);
            this.Controls.Add(this.rmTitle);
            this.MaximizeBox = false;
            this.Name = "frmMultiSqlDefine";
            this.Text = "数据源定义";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Romens.Common.Win.Controls.RmText rmTitle;
        private Romens.Common.Win.Controls.RmText rmtxtSql;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private Romens.Common.Win.Controls.RmText rmtxtFilter;
        private System.Windows.Forms.ComboBox cboDateVisibleType;
        private System.Windows.Forms.Label label1;
    }
}
