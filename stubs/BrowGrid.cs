/*
 * Stand-in for the framework's browse grid: a read-only grid that shows a DataTable, one row
 * selected at a time, and raises advGridView.SelectionChanged when the user picks a row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Romens.RCP.NET;

namespace Romens.Common.Win.Controls
{
    public class AdvGridView : DataGridView
    {
        public new event DevExpress.Data.SelectionChangedEventHandler SelectionChanged;

        protected override void OnSelectionChanged(EventArgs e)
        {
            base.OnSelectionChanged(e);
            // This stub raises the event with empty arguments, unlike DevExpress, whose
            // SelectionChangedEventArgs carries the change action and the affected row handle.
            if (SelectionChanged != null)
                SelectionChanged(this, new DevExpress.Data.SelectionChangedEventArgs());
        }
    }

    public class BrowGrid : UserControl
    {
        public readonly AdvGridView advGridView = new AdvGridView();

        public BrowGrid()
        {
            advGridView.Dock = DockStyle.Fill;
            advGridView.ReadOnly = true;
            advGridView.AllowUserToAddRows = false;
            advGridView.AllowUserToDeleteRows = false;
            advGridView.MultiSelect = false;
            advGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Controls.Add(advGridView);
        }

        public object CtrlObject { get; set; }
        public string FacadeURL { get; set; }
        public string KeyField { get; set; }
        public emLinkType LinkType { get; set; }
        public string NetInfo { get; set; }
        public bool ShowCaption { get; set; }
        public DateTime SysDate { get; set; }
        public string TipCaption { get; set; }

        public void BoundToDataTable(DataTable table)
        {
            advGridView.DataSource = table;
        }

        public DataRow[] SelectedRows()
        {
            List<DataRow> rows = new List<DataRow>();
            foreach (DataGridViewRow row in advGridView.SelectedRows)
                rows.Add(((DataRowView)row.DataBoundItem).Row);
            return rows.ToArray();
        }

        /// The focused row's value in the named column.
        public object GetCellText(string column)
        {
            return ((DataRowView)advGridView.CurrentRow.DataBoundItem).Row[column];
        }
    }
}
