// Stand-in for DevExpress XtraGrid GridControl (DevExpress.XtraGrid): a control holding a DataGridView and a footer line;
// its main GridView binds the DataSource to them.
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize, IPrintable
    {
        public const int InvalidRowHandle = int.MinValue;

        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            AutoGenerateColumns = false,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            AllowUserToOrderColumns = true,
            MultiSelect = false,
            BackgroundColor = SystemColors.Window,
            RowHeadersWidth = 24
        };

        internal readonly TextBox Footer = new TextBox { Dock = DockStyle.Bottom, Multiline = true, ReadOnly = true, Visible = false, ScrollBars = ScrollBars.Vertical };

        BaseView mainView;
        object dataSource;

        public GridControl()
        {
            Controls.Add(Grid);
            Controls.Add(Footer);
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value == null) return;
                value.GridControl = this;
                (value as GridView)?.Attach();
            }
        }

        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; (mainView as GridView)?.Bind(); }
        }

        public void ExportToXlsx(string filePath)
        {
            (mainView as GridView)?.ExportToXlsx(filePath);
        }

        public void ExportToXls(string filePath)
        {
            (mainView as GridView)?.ExportToXls(filePath);
        }

        /// <summary>
        /// Empty in this stub; in DevExpress, BeginInit and EndInit hold back layout updates until
        /// initialization ends.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class ViewRepositoryCollection : CollectionBase
    {
        public void AddRange(BaseView[] views)
        {
            foreach (BaseView v in views) List.Add(v);
        }
    }
}
