/*
 * Shows the tables of a DataSet one at a time in a read-only grid, picked from a drop-down. The
 * constructor builds every control in code, then LoadTables fills the drop-down. Choosing an entry
 * binds that table and writes its row and column counts to the label. After each binding, the
 * column widths are capped.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Dalrovio.Forms
{
    public class FrmSqlTestResult : Form
    {
        private readonly DataSet dataSet;
        private readonly ComboBox cmbTables;
        private readonly DataGridView dgv;
        private readonly Label lblInfo;

        public FrmSqlTestResult(DataSet data)
        {
            // A null DataSet is rejected here, so the later methods never check for it.
            dataSet = data ?? throw new ArgumentNullException(nameof(data));

            Text = "SQL Test Sonuçları";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(900, 600);
            MinimumSize = new Size(700, 400);

            Panel topPanel = new Panel
            {
                Dock = DockStyle.Top,
                Height = 42,
                Padding = new Padding(8, 10, 8, 8)
            };

            cmbTables = new ComboBox
            {
                Dock = DockStyle.Left,
                DropDownStyle = ComboBoxStyle.DropDownList,
                Width = 220
            };

            // Hooked up before LoadTables runs, so setting SelectedIndex there binds the first
            // table.
            cmbTables.SelectedIndexChanged += (s, e) => BindSelectedTable();

            lblInfo = new Label
            {
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleLeft
            };

            // Docking is laid out starting from the last-added control. The combo box therefore
            // takes the left edge first and the label fills the rest. The same order lets topPanel
            // claim the top before the grid fills what remains.
            topPanel.Controls.Add(lblInfo);
            topPanel.Controls.Add(cmbTables);

            dgv = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToOrderColumns = true,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells,
                BackgroundColor = Color.White,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                ScrollBars = ScrollBars.Both
            };

            dgv.DataBindingComplete += Dgv_DataBindingComplete;

            Controls.Add(dgv);
            Controls.Add(topPanel);

            LoadTables();
        }

        private void LoadTables()
        {
            cmbTables.Items.Clear();

            for (int i = 0; i < dataSet.Tables.Count; i++)
            {
                var table = dataSet.Tables[i];

                // Unnamed tables get a 1-based positional name; for example, the third table
                // becomes Table3. This renames the table in the caller's DataSet, and that name is
                // what BindSelectedTable looks up.
                if (string.IsNullOrWhiteSpace(table.TableName))
                {
                    table.TableName = "Table" + (i + 1);
                }

                cmbTables.Items.Add(table.TableName);
            }

            if (cmbTables.Items.Count > 0)
            {
                cmbTables.SelectedIndex = 0;
            }
        }

        private void BindSelectedTable()
        {
            // Guards against the case where no entry is selected.
            if (cmbTables.SelectedIndex < 0)
                return;

            string tableName = cmbTables.SelectedItem.ToString();
            DataTable table = dataSet.Tables[tableName];

            dgv.DataSource = table;

            lblInfo.Text = string.Format(
                "{0} satır | {1} kolon | Tablo: {2}",
                table.Rows.Count,
                table.Columns.Count,
                tableName
            );
        }

        private void Dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                // Each column first sizes to its visible cells with an 80-pixel floor. A column
                // wider than 250, say 400, is switched to fixed sizing and set to 250, because
                // autosizing would otherwise override the width.
                col.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                col.MinimumWidth = 80;

                if (col.Width > 250)
                {
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    col.Width = 250;
                }
            }
        }
    }
}
