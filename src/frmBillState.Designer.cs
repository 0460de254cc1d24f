using System;
using System.Windows.Forms;
namespace ERP.Win.ReportAnalyseDefineByMulti
{
    partial class frmBillState
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBillState));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnCreate = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rmName = new Romens.Common.Win.Controls.RmText();
            this.btnAdd = new System.Windows.Forms.Button();
            this.rmValue = new Romens.Common.Win.Controls.RmText();
            this.rmCaption = new Romens.Common.Win.Controls.RmText();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvCol = new System.Windows.Forms.DataGridView();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dgvCurrContent = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvAdded = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCol)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCurrContent)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdded)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnUp);
            this.panel1.Controls.Add(this.btnDown);
            this.panel1.Controls.Add(this.btnDel);
            this.panel1.Controls.Add(this.btnCreate);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 437);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(700, 39);
            this.panel1.TabIndex = 0;
            // 
            // btnUp
            // 
            this.btnUp.Location = new System.Drawing.Point(11, 7);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(75, 23);
            this.btnUp.TabIndex = 15;
            this.btnUp.Text = "上移";
            this.btnUp.UseVisualStyleBackColor = true;
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(82, 7);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(75, 23);
            this.btnDown.TabIndex = 14;
            this.btnDown.Text = "下移";
            this.btnDown.UseVisualStyleBackColor = true;
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(163, 7);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 13;
            this.btnDel.Text = "删除";
            this.btnDel.UseVisualStyleBackColor = true;
            // 
            // btnCreate
            // 
            this.btnCreate.Location = new System.Drawing.Point(244, 7);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(75, 23);
            this.btnCreate.TabIndex = 9;
            this.btnCreate.Text = "生成";
            this.btnCreate.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(617, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(536, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rmName);
            this.panel2.Controls.Add(this.btnAdd);
            this.panel2.Controls.Add(this.rmValue);
            this.panel2.Controls.Add(this.rmCaption);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(700, 47);
            this.panel2.TabIndex = 2;
            // 
            // rmName
            // 
            this.rmName.AimField = "";
            this.rmName.AttachInfo = "";
            this.rmName.AttachWhere = "";
            this.rmName.AutoTab = true;
            this.rmName.Caption = "名称:";
            this.rmName.CaptionWidth = 40;
            this.rmName.Code = "";
            this.rmName.CtrlObject = null;
            this.rmName.DataSelectType = "";
            this.rmName.DefaultValue = "";
            this.rmName.FacadeURL = null;
            this.rmName.FieldName = "";
            this.rmName.GUID = "";
            this.rmName.HideCols = "";
            this.rmName.IsMust = false;
            this.rmName.IsSpaceAllSelect = false;
            this.rmName.LinkType = Romens.RCP.NET.emLinkType.Post;
            this.rmName.Location = new System.Drawing.Point(400, 12);
            this.rmName.MaxLength = 32767;
            this.rmName.Multiline = false;
            this.rmName.MultiSelectStyle = ((short)(0));
            this.rmName.Name = "rmName";
            this.rmName.NetInfo = "";
            this.rmName.NextControl = "";
            this.rmName.OriGuid = "";
            this.rmName.OriValue = "";
            this.rmName.QuoteColumns = "";
            this.rmName.QuoteValues = "";
            this.rmName.RefreshType = Romens.Common.Win.Controls.emRefreshType.Staic;
            this.rmName.Relation = "";
            this.rmName.SelectCode = "";
            this.rmName.SelectGuid = "";
            this.rmName.SelectName = "";
            this.rmName.SelectOther = "";
            this.rmName.SelectValueOther = "";
            this.rmName.Size = new System.Drawing.Size(207, 20);
            this.rmName.SysDate = new System.DateTime(0);
            this.rmName.TabIndex = 8;
            this.rmName.TextBoxEnabled = true;
            this.rmName.Type = Romens.Common.Win.Controls.emTextBoxType.Text;
            this.rmName.UpdateReadOnly = "";
            this.rmName.Upperlower = "";
            this.rmName.Value = "";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(613, 12);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 7;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = true;
            // 
            // rmValue
            // 
            this.rmValue.AimField = "";
            this.rmValue.AttachInfo = "";
            this.rmValue.AttachWhere = "";
            this.rmValue.AutoTab = true;
            this.rmValue.Caption = "值:";
            this.rmValue.CaptionWidth = 30;
            this.rmValue.Code = "";
            this.rmValue.CtrlObject = null;
            this.rmValue.DataSelectType = "";
            this.rmValue.DefaultValue = "";
            this.rmValue.FacadeURL = null;
            this.rmValue.FieldName = "";
            this.rmValue.GUID = "";
            this.rmValue.HideCols = "";
            this.rmValue.IsMust = false;
            this.rmValue.IsSpaceAllSelect = false;
            this.rmValue.LinkType = Romens.RCP.NET.emLinkType.Post;
            this.rmValue.Location = new System.Drawing.Point(224, 12);
            this.rmValue.MaxLength = 32767;
            this.rmValue.Multiline = false;
            this.rmValue.MultiSelectStyle = ((short)(0));
            this.rmValue.Name = "rmValue";
            this.rmValue.NetInfo = "";
            this.rmValue.NextControl = "";
            this.rmValue.OriGuid = "";
            this.rmValue.OriValue = "";
            this.rmValue.QuoteColumns = "";
            this.rmValue.QuoteValues = "";
            this.rmValue.RefreshType = Romens.Common.Win.Controls.emRefreshType.Staic;
            this.rmValue.Relation = "";
            this.rmValue.SelectCode = "";
            this.rmValue.SelectGuid = "";
            this.rmValue.SelectName = "";
            this.rmValue.SelectOther = "";
            this.rmValue.SelectValueOther = "";
            this.rmValue.Size = new System.Drawing.Size(170, 20);
            this.rmValue.SysDate = new System.DateTime(0);
            this.rmValue.TabIndex = 6;
            this.rmValue.TextBoxEnabled = true;
            this.rmValue.Type = Romens.Common.Win.Controls.emTextBoxType.Text;
            this.rmValue.UpdateReadOnly = "";
            this.rmValue.Upperlower = "";
            this.rmValue.Value = "";
            // 
            // rmCaption
            // 
            this.rmCaption.AimField = "";
            this.rmCaption.AttachInfo = "";
            this.rmCaption.AttachWhere = "";
            this.rmCaption.AutoTab = true;
            this.rmCaption.Caption = "标题:";
            this.rmCaption.CaptionWidth = 50;
            this.rmCaption.Code = "";
            this.rmCaption.CtrlObject = null;
            this.rmCaption.DataSelectType = "";
            this.rmCaption.DefaultValue = "";
            this.rmCaption.FacadeURL = null;
            this.rmCaption.FieldName = "";
            this.rmCaption.GUID = "";
            this.rmCaption.HideCols = "";
            this.rmCaption.IsMust = false;
            this.rmCaption.IsSpaceAllSelect = false;
            this.rmCaption.LinkType = Romens.RCP.NET.emLinkType.Post;
            this.rmCaption.Location = new System.Drawing.Point(12, 12);
            this.rmCaption.MaxLength = 32767;
            this.rmCaption.Multiline = false;
            this.rmCaption.MultiSelectStyle = ((short)(0));
            this.rmCaption.Name = "rmCaption";
            this.rmCaption.NetInfo = "";
            this.rmCaption.NextControl = "";
            this.rmCaption.OriGuid = "";
            this.rmCaption.OriValue = "";
            this.rmCaption.QuoteColumns = "";
            this.rmCaption.QuoteValues = "";
            this.rmCaption.RefreshType = Romens.Common.Win.Controls.emRefreshType.Staic;
            this.rmCaption.Relation = "";
            this.rmCaption.SelectCode = "";
            this.rmCaption.SelectGuid = "";
            this.rmCaption.SelectName = "";
            this.rmCaption.SelectOther = "";
            this.rmCaption.SelectValueOther = "";
            this.rmCaption.Size = new System.Drawing.Size(206, 20);
            this.rmCaption.SysDate = new System.DateTime(0);
            this.rmCaption.TabIndex = 5;
            this.rmCaption.TextBoxEnabled = true;
            this.rmCaption.Type = Romens.Common.Win.Controls.emTextBoxType.Text;
            this.rmCaption.UpdateReadOnly = "";
            this.rmCaption.Upperlower = "";
            this.rmCaption.Value = "";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 47);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(700, 390);
            this.splitContainer1.SplitterDistance = 280;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 3;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvCol);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(280, 390);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "字段列";
            // 
            // dgvCol
            // 
            this.dgvCol.AllowUserToAddRows = false;
            this.dgvCol.AllowUserToDeleteRows = false;
            this.dgvCol.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCol.Location = new System.Drawing.Point(3, 17);
            this.dgvCol.Name = "dgvCol";
            this.dgvCol.ReadOnly = true;
            this.dgvCol.RowTemplate.Height = 23;
            this.dgvCol.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCol.Size = new System.Drawing.Size(274, 370);
            this.dgvCol.TabIndex = 3;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.groupBox3);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer2.Size = new System.Drawing.Size(418, 390);
            this.splitContainer2.SplitterDistance = 170;
            this.splitContainer2.SplitterWidth = 2;
            this.splitContainer2.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dgvCurrContent);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(418, 170);
            this.groupBox3.TabIndex = 12;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "当前内容";
            // 
            // dgvCurrContent
            // 
            this.dgvCurrContent.AllowUserToAddRows = false;
            this.dgvCurrContent.AllowUserToDeleteRows = false;
            this.dgvCurrContent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCurrContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCurrContent.Location = new System.Drawing.Point(3, 17);
            this.dgvCurrContent.Name = "dgvCurrContent";
            this.dgvCurrContent.ReadOnly = true;
            this.dgvCurrContent.RowTemplate.Height = 23;
            this.dgvCurrContent.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCurrContent.Size = new System.Drawing.Size(412, 150);
            this.dgvCurrContent.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvAdded);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(418, 218);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "已添加项";
            // 
            // dgvAdded
            // 
            this.dgvAdded.AllowUserToAddRows = false;
            this.dgvAdded.AllowUserToDeleteRows = false;
            this.dgvAdded.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAdded.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAdded.Location = new System.Drawing.Point(3, 17);
            this.dgvAdded.Name = "dgvAdded";
            this.dgvAdded.ReadOnly = true;
            this.dgvAdded.RowTemplate.Height = 23;
            this.dgvAdded.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAdded.Size = new System.Drawing.Size(412, 198);
            this.dgvAdded.TabIndex = 3;
            // 
            // frmBillState
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(700, 476);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmBillState";
            this.ShowInTaskbar = false;
            this.Text = "单据状态";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCol)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCurrContent)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdded)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Panel panel1;
        private Button btnCancel;
        private Button btnOK;
        private Panel panel2;
        private Button btnAdd;
        private Romens.Common.Win.Controls.RmText rmValue;
        private Romens.Common.Win.Controls.RmText rmCaption;
        private Romens.Common.Win.Controls.RmText rmName;
        private SplitContainer splitContainer1;
        private GroupBox groupBox2;
        private DataGridView dgvCol;
        private Button btnUp;
        private Button btnDown;
        private Button btnDel;
        private Button btnCreate;
        private SplitContainer splitContainer2;
        private GroupBox groupBox3;
        private DataGridView dgvCurrContent;
        private GroupBox groupBox1;
        private DataGridView dgvAdded;
    }
}
