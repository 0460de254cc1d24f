using System;
using System.Windows.Forms;
using Romens.Common.Win;
using DevExpress.XtraEditors;
using Romens.Common.Win.Controls;
using Romens.RCP.NET;

namespace ERP.Win.ReportAnalyseDefineByMulti
{
    partial class frmConditDefine
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox2;
        private BrowGrid colGrid;
        private System.Windows.Forms.GroupBox groupBox3;
        private BrowGrid boundGrid;
        private System.Windows.Forms.GroupBox groupBox1;
        private RmText rmCaption;
        private System.Windows.Forms.ListView lvCondit;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnCreate;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConditDefine));
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rmCaption = new Romens.Common.Win.Controls.RmText();
            this.lvCondit = new System.Windows.Forms.ListView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnCreate = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.colGrid = new Romens.Common.Win.Controls.BrowGrid();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.boundGrid = new Romens.Common.Win.Controls.BrowGrid();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 306);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(783, 243);
            this.panel1.TabIndex = 52;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rmCaption);
            this.groupBox1.Controls.Add(this.lvCondit);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(783, 203);
            this.groupBox1.TabIndex = 61;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "条件选择";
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
            this.rmCaption.LinkType = Romens.RCP.NET.emLinkType.InsideLink;
            this.rmCaption.Location = new System.Drawing.Point(6, 14);
            this.rmCaption.MaxLength = 32767;
            this.rmCaption.Multiline = false;
            this.rmCaption.MultiSelectStyle = 0;
            this.rmCaption.Name = "rmCaption";
            this.rmCaption.NetInfo = "";
            this.rmCaption.NextControl = "";
            this.rmCaption.OriGuid = "";
            this.rmCaption.OriValue = "";
            this.rmCaption.QuoteColumns = "";
            this.rmCaption.QuoteValues = "";
            this.rmCaption.RefreshType = Romens.Common.Win.Controls.emRefreshType.None;
            this.rmCaption.Relation = "";
            this.rmCaption.SelectCode = "";
            this.rmCaption.SelectGuid = "";
            this.rmCaption.SelectName = "";
            this.rmCaption.SelectOther = "";
            this.rmCaption.SelectValueOther = "";
            this.rmCaption.Size = new System.Drawing.Size(774, 20);
            this.rmCaption.SysDate = new System.DateTime(0);
            this.rmCaption.TabIndex = 1;
            this.rmCaption.TextBoxEnabled = true;
            this.rmCaption.Type = Romens.Common.Win.Controls.emTextBoxType.Normaltext;
            this.rmCaption.UpdateReadOnly = "";
            this.rmCaption.Upperlower = "";
            this.rmCaption.Value = "";
            // 
            // lvCondit
            // 
            this.lvCondit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lvCondit.Location = new System.Drawing.Point(3, 40);
            this.lvCondit.Name = "lvCondit";
            this.lvCondit.Size = new System.Drawing.Size(777, 160);
            this.lvCondit.TabIndex = 0;
            this.lvCondit.UseCompatibleStateImageBehavior = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnDel);
            this.panel2.Controls.Add(this.btnUp);
            this.panel2.Controls.Add(this.btnDown);
            this.panel2.Controls.Add(this.btnCreate);
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Controls.Add(this.btnOK);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 203);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(783, 40);
            this.panel2.TabIndex = 60;
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDel.Location = new System.Drawing.Point(171, 6);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 25);
            this.btnDel.TabIndex = 69;
            this.btnDel.Tag = "";
            this.btnDel.Text = "删除";
            this.btnDel.UseVisualStyleBackColor = true;
            // 
            // btnUp
            // 
            this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUp.Location = new System.Drawing.Point(9, 7);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(75, 25);
            this.btnUp.TabIndex = 68;
            this.btnUp.Tag = "";
            this.btnUp.Text = "上移";
            this.btnUp.UseVisualStyleBackColor = true;
            // 
            // btnDown
            // 
            this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDown.Location = new System.Drawing.Point(90, 7);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(75, 25);
            this.btnDown.TabIndex = 67;
            this.btnDown.Tag = "";
            this.btnDown.Text = "下移";
            this.btnDown.UseVisualStyleBackColor = true;
            // 
            // btnCreate
            // 
            this.btnCreate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCreate.Location = new System.Drawing.Point(252, 6);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(75, 25);
            this.btnCreate.TabIndex = 66;
            this.btnCreate.Tag = "";
            this.btnCreate.Text = "生成";
            this.btnCreate.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(700, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 65;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(619, 7);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 64;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox3);
            this.splitContainer1.Size = new System.Drawing.Size(783, 306);
            this.splitContainer1.SplitterDistance = 310;
            this.splitContainer1.TabIndex = 53;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.colGrid);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(310, 306);
            this.groupBox2.TabIndex = 52;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "字段列";
            // 
            // colGrid
            // 
            this.colGrid.CtrlObject = null;
            this.colGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.colGrid.FacadeURL = "";
            this.colGrid.KeyField = "";
            this.colGrid.LinkType = Romens.RCP.NET.emLinkType.InsideLink;
            this.colGrid.Location = new System.Drawing.Point(3, 17);
            this.colGrid.Name = "colGrid";
            this.colGrid.NetInfo = "";
            this.colGrid.ShowCaption = false;
            this.colGrid.Size = new System.Drawing.Size(304, 286);
            this.colGrid.SysDate = new System.DateTime(0);
            this.colGrid.TabIndex = 0;
            this.colGrid.TipCaption = "";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.boundGrid);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(469, 306);
            this.groupBox3.TabIndex = 53;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "绑定属性";
            // 
            // boundGrid
            // 
            this.boundGrid.CtrlObject = null;
            this.boundGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.boundGrid.FacadeURL = "";
            this.boundGrid.KeyField = "";
            this.boundGrid.LinkType = Romens.RCP.NET.emLinkType.InsideLink;
            this.boundGrid.Location = new System.Drawing.Point(3, 17);
            this.boundGrid.Name = "boundGrid";
            this.boundGrid.NetInfo = "";
            this.boundGrid.ShowCaption = false;
            this.boundGrid.Size = new System.Drawing.Size(463, 286);
            this.boundGrid.SysDate = new System.DateTime(0);
            this.boundGrid.TabIndex = 1;
            this.boundGrid.TipCaption = "";
            // 
            // frmConditDefine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(783, 549);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConditDefine";
            this.ShowInTaskbar = false;
            this.Text = "条件构建";
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
