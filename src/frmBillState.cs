/*
 * Lets the user edit a bill-state string: a '|'-separated list of entries, each a title followed
 * by ';' and its content. On load, BillState is parsed into dtAdded, and the fields of SqlString
 * are listed in dgvCol. The user picks a field, types a caption, value and name, and Add queues
 * them as rows in dtCurrContent. Create folds the queued rows into one dtAdded entry per caption.
 * Up, Down and Del rearrange dtAdded, and OK writes it back into BillState. Both BillState
 * (non-null) and SqlString must be set before the form is shown, since Load reads them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Text;

using Romens.Common.Win;
using Romens.RCP.NET;
using Romens.RCP.Utils.Spliter;
using Romens.Common;
using Romens.RCP.Utils.Validator;

namespace ERP.Win.ReportAnalyseDefineByMulti
{
    public enum FormTypeEnum { New, Edit }
    public partial class frmBillState : FormBase
    {
        /// <summary>
        /// Used only by the two DoAccesser overloads.
        /// </summary>
        private NetAccesser accesser = null;
        private Hashtable ht = null;

        private string _billState;
        public string BillState
        {
            get { return _billState; }
            set { _billState = value; }
        }
        /// <summary>
        /// Read only by BoundDgvCol when the form loads.
        /// </summary>
        private string _sqlString = string.Empty;
        public string SqlString
        {
            // The value is stored before the check, so assigning null or empty still replaces the
            // stored statement and then throws.
            set
            {
                _sqlString = value;
                if (string.IsNullOrEmpty(_sqlString)) throw new Exception("分析语句不能为空.");
            }
        }
        /// <summary>
        /// Work list with columns caption, field name, value, name; rows are added by AddCurr and
        /// read by Create.
        /// </summary>
        private DataTable dtCurrContent = null;
        /// <summary>
        /// Entries with columns caption and content; filled from BillState and by Create, and
        /// serialized by OK.
        /// </summary>
        private DataTable dtAdded = null;

        /// <summary>
        /// Each button handler runs its action inside try/catch and passes any exception's message
        /// to ShowMessage, so the validation exceptions below surface as messages instead of ending
        /// the action abruptly.
        /// </summary>
        public frmBillState()
        {
            InitializeComponent();

            this.Load += new EventHandler(frmBillState_Load);
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnUp.Click += new EventHandler(btnUp_Click);
            btnDown.Click += new EventHandler(btnDown_Click);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCreate.Click += new EventHandler(btnCreate_Click);
            btnDel.Click += new EventHandler(btnDel_Click);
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

        /// <summary>
        /// 删除
        /// </summary>
        private void Del()
        {
            // Deleting through the bound DataRowView removes the entry from dtAdded's default
            // view, so OK no longer sees it in dgvAdded.
            if (dgvAdded.CurrentCell == null) return;
            int indx = dgvAdded.CurrentCell.RowIndex;
            ((DataRowView)dgvAdded.Rows[indx].DataBoundItem).Delete();

        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            //生成
            try
            {
                Create();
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
                OK();
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message);
            }
            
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

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                AddCurr();
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message);
            }
        }

        /// <summary>
        /// 把当前添加到当前内容表中.
        /// </summary>
        private void AddCurr()
        {
            // Captions may not contain ';' or '|' because those characters separate content and
            // entries in the BillState string.
            if (string.IsNullOrEmpty(rmCaption.Text)) throw new Exception("标题内容不能为空.");
            if (rmCaption.Text.IndexOfAny(new char[] { ';', '|' }) >= 0) throw new Exception("标题内容不能包含';'或'|'.");
            if (string.IsNullOrEmpty(rmValue.Text)) throw new Exception("值内容不能为空.");
            if (string.IsNullOrEmpty(rmName.Text)) throw new Exception("名称内容不能为空.");
            // With no fields listed, nothing is added and no message is shown.
            if (dgvCol.Rows.Count == 0) return;
            if (dgvCol.CurrentCell == null) throw new Exception("未选择字段列.");
            int index = dgvCol.CurrentCell.RowIndex;
            DataRow row = dtCurrContent.NewRow();
            row[0] = rmCaption.Text;
            // Cell 0 of dgvCol is the field name, because BoundDgvCol dropped the source table's
            // first column.
            row[1] = dgvCol.Rows[index].Cells[0].Value.ToString();
            row[2] = rmValue.Text;
            row[3] = rmName.Text;
            dtCurrContent.Rows.Add(row);
            // The caption is kept, so several conditions can be queued under the same caption in a
            // row.
            rmValue.Text = string.Empty;
            rmName.Text = string.Empty;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void frmBillState_Load(object sender, EventArgs e)
        {
            try
            {
                // Both tables must exist before the Bound methods run, because those return early
                // when their table is null.
                InitCurrContent();
                InitAdded();

                BoundCurrContent();
                BoundAdded();
                BoundDgvCol();

                rmCaption.Focus();
                rmCaption.Select();
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message);
            }
        }

        /// <summary>
        /// 字符转表
        /// </summary>
        private void InitAdded()
        {
            dtAdded = new DataTable();
            DataColumn col = new DataColumn("标题", System.Type.GetType("System.String"));
            dtAdded.Columns.Add(col);
            col = new DataColumn("内容", System.Type.GetType("System.String"));
            dtAdded.Columns.Add(col);

            // Throws if BillState was never set; the exception is caught below and shown.
            if (!string.IsNullOrEmpty(BillState.Trim()))
            {
                // Example: "A;x;y|B;z" yields rows (A, "x;y") and (B, "z"); only the first ';' of
                // each entry splits caption from content, and an entry without ';' gets empty
                // content.
                string[] rows = BillState.Split('|'), cols;

                DataRow row;

                string str;
                for (int i = 0; i < rows.Length; i++)
                {
                    cols = rows[i].Split(';');
                    row = dtAdded.NewRow();
                    row[0] = cols[0];

                    str = string.Empty;
                    // The remaining pieces are rejoined with ';' so content that itself contains
                    // ';' survives the round trip through OK.
                    for (int j = 1; j < cols.Length; j++)
                    {
                        str += cols[j];
                        if(j!=cols.Length-1)str+=";";
                    }
                    row[1] = str;
                    dtAdded.Rows.Add(row);
                }
            }
        }

        private void InitCurrContent()
        {
            dtCurrContent = new DataTable();
            DataColumn col = new DataColumn("标题", System.Type.GetType("System.String")); dtCurrContent.Columns.Add(col);
            col = new DataColumn("字段名", System.Type.GetType("System.String")); dtCurrContent.Columns.Add(col);
            col = new DataColumn("值", System.Type.GetType("System.String")); dtCurrContent.Columns.Add(col);
            col = new DataColumn("名称", System.Type.GetType("System.String")); dtCurrContent.Columns.Add(col);
        }

        private void BoundDgvCol()
        {
            // The returned table needs at least three columns; after renaming columns 1 and 2 and
            // removing column 0, the grid shows field name and field title.
            DataTable dt = StringSpliter.SpliterSqlStringGetFieldsAsDataTable(_sqlString);
            dt.Columns[1].ColumnName = "字段名";
            dt.Columns[2].ColumnName = "字段标题";
            dt.Columns.Remove(dt.Columns[0]);
            dgvCol.DataSource = dt;

            dgvCol.Columns[0].Width = 80;
            dgvCol.Columns[1].Width = 120;
        }
        private void BoundCurrContent()
        {
            if (dtCurrContent == null) return;
            dgvCurrContent.DataSource = dtCurrContent;
            dgvCurrContent.Columns[0].Width = 80;
            dgvCurrContent.Columns[1].Width = 120;
            dgvCurrContent.Columns[2].Width = 40;
            dgvCurrContent.Columns[3].Width = 120;
        }

        private void BoundAdded()
        {
            if (dtAdded == null) return;
            dgvAdded.DataSource = dtAdded;
            dgvAdded.Columns[0].Width = 80;
            dgvAdded.Columns[1].Width = 240;
        }

        /// <summary>
        /// 下移
        /// </summary>
        private void Down()
        {
            if (dgvAdded.CurrentCell == null) return;
            int indx = dgvAdded.CurrentCell.RowIndex;
            // The last row has nothing below it to swap with.
            if (indx == dgvAdded.Rows.Count - 1) return;

            string tmp = string.Empty;
            // Swaps the values cell by cell in the grid, which writes through to the bound dtAdded
            // rows, rather than moving DataRow objects.
            for (int i = 0; i < dgvAdded.Columns.Count; i++)
            {
                tmp = dgvAdded.Rows[indx].Cells[i].Value.ToString();
                dgvAdded.Rows[indx].Cells[i].Value = dgvAdded.Rows[indx + 1].Cells[i].Value;
                dgvAdded.Rows[indx + 1].Cells[i].Value = tmp;
            }

            // Moves the current cell to the new position so repeated clicks keep moving the same
            // entry.
            dgvAdded.CurrentCell = dgvAdded.Rows[indx + 1].Cells[dgvAdded.CurrentCell.ColumnIndex];
            dgvAdded.Rows[indx + 1].Selected = true;

        }


        /// <summary>
        /// 上移
        /// </summary>
        private void Up()
        {
            if (dgvAdded.CurrentCell == null) return;
            int indx = dgvAdded.CurrentCell.RowIndex;
            // The first row has nothing above it to swap with.
            if (indx == 0) return;

            string tmp = string.Empty;
            for (int i = 0; i < dgvAdded.Columns.Count; i++)
            {
                tmp = dgvAdded.Rows[indx].Cells[i].Value.ToString();
                dgvAdded.Rows[indx].Cells[i].Value = dgvAdded.Rows[indx - 1].Cells[i].Value;
                dgvAdded.Rows[indx - 1].Cells[i].Value = tmp;
            }

            // Keeps the moved entry current and selected so it can be moved again.
            dgvAdded.CurrentCell = dgvAdded.Rows[indx - 1].Cells[dgvAdded.CurrentCell.ColumnIndex];
            dgvAdded.Rows[indx - 1].Selected = true;
        }

        /// <summary>
        /// 确定
        /// </summary>
        private void OK()
        {
            // Produces the format InitAdded parses; for example rows (A, "x;y") and (B, "z") give
            // "A;x;y|B;z", and an empty grid gives an empty string.
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < dgvAdded.RowCount; i++)
            {
                sb.Append(dgvAdded.Rows[i].Cells[0].Value.ToString()); sb.Append(";");
                sb.Append(dgvAdded.Rows[i].Cells[1].Value.ToString());
                if (!(i == dgvAdded.RowCount - 1)) sb.Append("|");
            }
            BillState = sb.ToString();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 生成
        /// </summary>
        private void Create()
        {

            // The count equals dtCurrContent's row count since users cannot add rows in that grid.
            if (dgvCurrContent.Rows.Count == 0) throw new Exception("当前内容为空,不能生成.");

            // Sorting a copy by caption puts rows with the same caption next to each other, so one
            // pass can group them without changing the order shown in dgvCurrContent.
            DataTable dt = dtCurrContent.Copy();
            DataView dv = dt.DefaultView; dv.Sort = "标题";
            dt = dv.ToTable();
            string currTitle = string.Empty;
            StringBuilder sb = new StringBuilder();
            DataRow row;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                currTitle = dt.Rows[i][0].ToString();
                // Example: rows (T, F1, 1, a) and (T, F2, 2, b) build "And F1=1&a;And F2=2&b;",
                // which becomes the content "And F1=1&a;And F2=2&b;&全部" under caption "T:".
                sb.Append(string.Format("And {0}={1}&{2}", dt.Rows[i][1], dt.Rows[i][2], dt.Rows[i][3]));
                sb.Append(";");

                //最后一行或标题与下一行不同时生成一项
                if (i == dt.Rows.Count - 1 || dt.Rows[i + 1][0].ToString() != currTitle)
                {
                    row = dtAdded.NewRow();
                    // A ':' is appended only when the caption has none anywhere in it.
                    row[0] = currTitle.Contains(":") ? currTitle : currTitle + ":";
                    // Drops the trailing ';' before the fixed "&全部" item is appended.
                    if (sb.Length > 0) sb.Remove(sb.Length - 1, 1);
                    row[1] = sb.ToString() + ";&全部";
                    dtAdded.Rows.Add(row);
                    // Clears the buffer so the next caption's group starts empty; dtCurrContent
                    // itself is not cleared, so running Create again adds the same entries again.
                    sb.Remove(0, sb.Length);
                }
            }

        }

        private object DoAccesser(string methodName)
        {
            // Posts the method name with an empty parameter to the ReportAnalyseDefineByMulti
            // service under the current user's GUID, and rethrows any error the accesser reports.
            object result = this.accesser.DoPostBack("ReportAnalyseDefineByMulti", PublicString.UserGuid, methodName, string.Empty);
            if (this.accesser.HasError)
            {
                throw this.accesser.Error;
            }
            return result;
        }

        private object DoAccesser(string methodName, object param)
        {
            // Same as the overload above, but passes the caller's parameter instead of an empty
            // string.
            object _result = this.accesser.DoPostBack("ReportAnalyseDefineByMulti", PublicString.UserGuid, methodName, param);
            if (this.accesser.HasError)
            {
                throw this.accesser.Error;
            }
            return _result;
        }
    }
}
