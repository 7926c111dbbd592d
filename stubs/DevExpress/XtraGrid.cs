// Stand-in for DevExpress XtraGrid: a grid over DataGridView showing the main view's columns, button columns raising their editor's ButtonClick.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView
    {
        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            RowHeadersVisible = false;
        }

        public BaseView MainView { get; set; }
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        // The view's columns are complete only once the designer code has run.
        protected override void OnCreateControl()
        {
            if (MainView is GridView view && Columns.Count == 0)
                foreach (var column in view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
                    Columns.Add(column.CreateColumn());
            base.OnCreateControl();
        }

        /// <summary>
        /// DevExpress raises ButtonClick with the editor as sender and with args naming the pressed
        /// button, but this stub passes the grid and args with no button set.
        /// </summary>
        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            base.OnCellContentClick(e);
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && Columns[e.ColumnIndex].Tag is RepositoryItemButtonEdit edit)
                edit.RaiseButtonClick(this, new ButtonPressedEventArgs());
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public int MaxWidth { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; } = 75;

        /// <summary>
        /// MaxWidth and Name are never read here, so columns can be widened past MaxWidth, unlike
        /// DevExpress. The view's columns are copied only once, when the control is created, so
        /// later changes to them do not show.
        /// </summary>
        internal DataGridViewColumn CreateColumn()
        {
            var column = ColumnEdit is RepositoryItemButtonEdit
                ? new DataGridViewButtonColumn { Text = Caption, UseColumnTextForButtonValue = true }
                : (DataGridViewColumn)new DataGridViewTextBoxColumn();
            column.HeaderText = Caption;
            column.DataPropertyName = FieldName ?? "";
            column.Width = Width;
            column.Tag = ColumnEdit;
            return column;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsBehavior
    {
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
    }

    public class OptionsColumnLayout
    {
        public bool AddNewColumns { get; set; }
    }

    public class GridOptionsLayout
    {
        public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout();
    }

    public class GridOptionsMenu
    {
        public DefaultBoolean ShowAddNewSummaryItem { get; set; }
    }

    public class GridView : BaseView
    {
        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsLayout OptionsLayout { get; } = new GridOptionsLayout();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();

        public int FocusedRowHandle => GridControl?.CurrentCellAddress.Y ?? -1;

        public object GetRow(int rowHandle)
            => GridControl != null && rowHandle >= 0 && rowHandle < GridControl.Rows.Count ? GridControl.Rows[rowHandle].DataBoundItem : null;
    }
}
