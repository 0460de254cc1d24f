/*
 * A dialog that builds an ordered list of report conditions, each pairing a field of an analysis
 * SQL statement with a caption and a bound-property code. Before it loads, the caller must set
 * SqlString and may set ConditDefine to an earlier result. On load it opens a NetAccesser, fills
 * the left grid with fields parsed from the SQL and the right grid with property types fetched
 * from the server, and rebuilds the list rows from ConditDefine. The user adds rows with Create
 * and can reorder or delete them. OK writes the list back to ConditDefine in the same text format.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Romens.Common.Win;
using Romens.RCP.NET;
using Romens.Common.Win.Controls;

namespace ERP.Win.ReportAnalyseDefineByMulti
{
    //分析条件构造器...
    public partial class frmConditDefine : FormBase
    {
        /// 设置条件分析语句...
        public string strInputSql = "";
        /// <summary>
        /// Serialized condition list: entries are separated by '|', and each entry is
        /// 'field;caption;property code'. For example, two rows give 'A;Name:;X|B;Date:;Y'. It is
        /// read on load and overwritten on OK.
        /// </summary>
        private string conditDefine;
        public string ConditDefine
        {
            get { return conditDefine; }
            set { conditDefine = value; }
        }
        /// <summary>
        /// Write-only. BoundColGrid parses this value on load, so it must be set before the form is
        /// shown, and setting it to null or empty throws.
        /// </summary>
        private string _sqlString = string.Empty;
        public string SqlString
        {
            set
            {
                _sqlString = value;
                if (string.IsNullOrEmpty(_sqlString))
                    throw new Exception("分析语句不能为空.");
            }
        }


        //服务调用对象..
        private NetAccesser accesser = null;


        /// <summary>
        /// 分析条件构造器...
        /// </summary>
        public frmConditDefine()
        {
            // Handlers are wired after InitializeComponent because the controls do not exist
            // before it runs.
            InitializeComponent();
            this.Load += new System.EventHandler(this.frmConditDefine_Load);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.KeyDown += new KeyEventHandler(frmConditDefine_KeyDown);
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            this.btnDown.Click += new EventHandler(btnDown_Click);
            this.colGrid.advGridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(advGridView_SelectionChanged);
            this.btnDel.Click += new EventHandler(btnDel_Click);
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                Del();
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message);
            }
        }
        private void Del()
        {
            // MultiSelect is off, so at most one row is selected, and only that row is removed.
            if (this.lvCondit.SelectedItems.Count == 0) return;
            lvCondit.Items.Remove(lvCondit.SelectedItems[0]);
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            try
            {
                Down();
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message);
            }
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            try
            {
                Up();
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message);
            }
        }

        private void advGridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            try
            {
                // With nothing selected the caption is left as is; otherwise the selected field's
                // title is copied in, so a new condition gets the field's own title by default.
                if (colGrid.SelectedRows().Length == 0) return;
                rmCaption.Text = colGrid.GetCellText("字段标题").ToString();
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message);
            }
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            try
            {
                Create();
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message);
            }
        }

        private void frmConditDefine_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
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
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder builder = new StringBuilder();
                // Writes the field first and the caption second, the reverse of the list's column
                // order; load undoes this. A '|' goes between entries but not after the last one,
                // so an empty list gives an empty string.
                for (int i = 0; i < lvCondit.Items.Count; i++)
                {
                    builder.Append(lvCondit.Items[i].SubItems[1].Text);
                    builder.Append(";");
                    builder.Append(lvCondit.Items[i].SubItems[0].Text);
                    builder.Append(";");
                    builder.Append(lvCondit.Items[i].SubItems[2].Text);
                    if (i != lvCondit.Items.Count - 1)
                        builder.Append("|");
                }
                ConditDefine = builder.ToString();

                // Setting DialogResult on a modal form closes it, so no Close call is needed.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message);
            }
        }
        #region 窗体加载...

        private void frmConditDefine_Load(object sender, System.EventArgs e)
        {
            try
            {
                // The accesser must exist before BoundProperty, which calls the server through it.
                accesser = new NetAccesser(this.FacadeURL, this.linkType);
                lvCondit.GridLines = true;
                lvCondit.View = System.Windows.Forms.View.Details;
                lvCondit.Scrollable = true;
                lvCondit.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
                lvCondit.FullRowSelect = true;
                lvCondit.MultiSelect = false;
                // Create, OK, load and the Up/Down swaps all rely on this column order: 0 caption,
                // 1 field, 2 property code.
                lvCondit.Columns.Add("条件标题", 150);
                lvCondit.Columns.Add("条件字段", 150);
                lvCondit.Columns.Add("绑定属性", 420);
                BoundColGrid();
                BoundProperty();
                //如果定义中不含有内容直接跳出...
                if (!string.IsNullOrWhiteSpace(ConditDefine))
                {
                    // Each entry splits into field, caption and code, which are reordered into
                    // caption, field and code to match the columns. Example: 'A;Name:;X' becomes
                    // the row Name:, A, X.
                    string[] split = ConditDefine.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i < split.Length; i++)
                    {
                        string[] childSpliter = split[i].Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                        ListViewItem item = new ListViewItem(new string[] { childSpliter[1], childSpliter[0], childSpliter[2] });
                        this.lvCondit.Items.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message);
            }
        }
        //绑定数据...
        private void BoundColGrid()
        {
            // Columns 1 and 2 of the parsed field table are renamed so that Create and the
            // selection handler can read them by the names 字段名 and 字段标题; column 0 is hidden.
            DataTable fields = Romens.RCP.Utils.Spliter.StringSpliter.SpliterSqlStringGetFieldsAsDataTable(_sqlString);
            fields.Columns[1].ColumnName = "字段名";
            fields.Columns[2].ColumnName = "字段标题";
            fields.Columns[1].Caption = "字段名";
            fields.Columns[2].Caption = "字段标题";
            this.colGrid.BoundToDataTable(fields);
            this.colGrid.advGridView.Columns[0].Visible = false;
            this.colGrid.advGridView.Columns[1].Width = 100;
            this.colGrid.advGridView.Columns[2].Width = 130;
        }
        private void BoundProperty()
        {
            try
            {
                // The server's table must have a column named 绑定属性代码, which Create reads for the
                // selected row; errors propagate to the Load handler.
                DataTable value = DoAccesser("GetDataSelectType") as DataTable;
                this.boundGrid.BoundToDataTable(value);
                this.boundGrid.advGridView.Columns[1].Width = 180;
                this.boundGrid.advGridView.Columns[2].Width = 210;
            }
            catch (Exception ex)
            { throw ex; }
        }
        #endregion 窗体加载...
        private void Create()
        {
            // These caption rules keep the serialized format parseable, because ';' and '|' are
            // the separators used by OK and load.
            if (string.IsNullOrEmpty(rmCaption.Text)) throw new Exception("标题内容不能为空.");
            if (rmCaption.Text.IndexOfAny(new char[] { ';', '|' }) >= 0) throw new Exception("标题内容不能包含';'或'|'.");
            if (colGrid.SelectedRows().Length == 0) throw new Exception("未选择字段列,不允许生成.");
            if (boundGrid.SelectedRows().Length == 0) throw new Exception("未选择绑定属性,不允许生成.");

            // A colon is appended only when none is present: 'Name' becomes 'Name:', while 'a:b'
            // stays unchanged. The duplicate check runs after this, so 'Name' and 'Name:' count as
            // the same caption.
            string caption = rmCaption.Text.Contains(":") ? rmCaption.Text : rmCaption.Text + ":";
            for (int i = 0; i < this.lvCondit.Items.Count; i++)
            {
                if (this.lvCondit.Items[i].SubItems[0].Text == caption)
                {
                    throw new Exception("当前标题已经存在.");
                }
            }
            ListViewItem item = new ListViewItem(new string[] {
                caption,
                colGrid.GetCellText("字段名").ToString(),
                boundGrid.GetCellText("绑定属性代码").ToString()
            });
            this.lvCondit.Items.Add(item);
        }

        /// <summary>
        /// 上移...
        /// </summary>
        private void Up()
        {
            if (lvCondit.Items.Count == 0 || lvCondit.SelectedItems.Count == 0) return;
            // Rows are not moved. Instead, the sub-item texts of the selected row and the row
            // above are swapped, and the selection moves up with the data. Example: selecting row
            // 2 swaps rows 2 and 1 and selects row 1, so repeated clicks keep moving the same
            // entry.
            int index = lvCondit.SelectedItems[0].Index;
            if (index == 0) return;
            string temp = string.Empty;
            for (int i = 0; i < lvCondit.SelectedItems[0].SubItems.Count; i++)
            {
                temp = lvCondit.Items[index].SubItems[i].Text;
                lvCondit.Items[index].SubItems[i].Text = lvCondit.Items[index - 1].SubItems[i].Text;
                lvCondit.Items[index - 1].SubItems[i].Text = temp;
            }
            lvCondit.Items[index - 1].Checked = true;
            lvCondit.Items[index - 1].Selected = true;
        }

        /// <summary>
        /// 下移...
        /// </summary>
        private void Down()
        {
            if (lvCondit.Items.Count == 0 || lvCondit.SelectedItems.Count == 0) return;
            int index = lvCondit.SelectedItems[0].Index;
            // The last row cannot move down; otherwise this mirrors Up, swapping with the row
            // below and selecting it.
            if (index == lvCondit.Items.Count - 1) return;
            string temp = string.Empty;
            for (int i = 0; i < lvCondit.SelectedItems[0].SubItems.Count; i++)
            {
                temp = lvCondit.Items[index].SubItems[i].Text;
                lvCondit.Items[index].SubItems[i].Text = lvCondit.Items[index + 1].SubItems[i].Text;
                lvCondit.Items[index + 1].SubItems[i].Text = temp;
            }
            lvCondit.Items[index + 1].Checked = true;
            lvCondit.Items[index + 1].Selected = true;
        }

        #region 后台方法调用...
        private object DoAccesser(string methodName)
        {
            // Calls the ReportAnalyseDefineByMulti service with the current user's guid and an
            // empty parameter. A reported error is turned into an exception so that the calling
            // handler shows it.
            object retObj = accesser.DoPostBack("ReportAnalyseDefineByMulti", Romens.Common.PublicString.UserGuid, methodName, string.Empty);
            if (accesser.HasError)
            {
                throw accesser.Error;
            }
            return retObj;
        }

        private object DoAccesser(string methodName, object param)
        {
            // Same call as above, with the caller's parameter in place of the empty string.
            object retObj = accesser.DoPostBack("ReportAnalyseDefineByMulti", Romens.Common.PublicString.UserGuid, methodName, param);
            if (accesser.HasError)
            {
                throw accesser.Error;
            }
            return retObj;
        }
        #endregion 后台方法调用...
    }
}
