/*
 * Shows one of three stored reports in a grid, chosen by kind index: 0 for item sales, 1 for
 * cashiers, 2 for hourly. Each kind change, Show, Delete and Clear ends in btnShow_Click, which
 * reloads the whole report. Only the item report is then filtered in memory by Narrow, using the
 * item list and the two optional dates.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace C10
{
    /// <summary>
    /// The stored reports in one window: item sales (Rep_Itemqtyamt), cashiers (Rep_Cashier) and
    /// hourly (Data_TimeRep). The item report narrows to one item and a date range; Delete
    /// removes the selected row, Clear empties the item or hourly report.
    /// </summary>
    public class SearchRep : Form
    {
        private ComboBox cmbKind;
        private ComboBox cmbItem;
        private DateTimePicker dtpFrom;
        private DateTimePicker dtpTo;
        private Button btnShow;
        private Button btnDelete;
        private Button btnClear;
        private Button btnExit;
        private DataGridView grid;

        /// <summary>Mode 1 opens on item sales, 2 on cashiers, 3 on the hourly report.</summary>
        public SearchRep(int mode)
        {
            InitializeComponent();
            // The empty entry means all items to Narrow. While nothing is selected, SelectedItem
            // is null, which Convert.ToString also turns into an empty string.
            cmbItem.Items.Add("");
            DataSet names = new Rep_Itemqtyamt().LoadName();
            if (names != null)
                foreach (DataRow row in names.Tables[0].Rows)
                    if (!cmbItem.Items.Contains(Convert.ToString(row[0])))
                        cmbItem.Items.Add(Convert.ToString(row[0]));
            // Set last, because the change fires SelectedIndexChanged and btnShow_Click needs the
            // item list ready. Mode 1 gives 0 and 3 gives 2; lower modes clamp to 0 and higher
            // ones to 2.
            cmbKind.SelectedIndex = Math.Max(0, Math.Min(2, mode - 1));
        }

        private void InitializeComponent()
        {
            this.cmbKind = new ComboBox();
            this.cmbItem = new ComboBox();
            this.dtpFrom = new DateTimePicker();
            this.dtpTo = new DateTimePicker();
            this.btnShow = new Button();
            this.btnDelete = new Button();
            this.btnClear = new Button();
            this.btnExit = new Button();
            this.grid = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.cmbKind.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbKind.Items.AddRange(SysConfig.Language == 1
                ? new object[] { "单品销售", "收款员", "时段" }
                : new object[] { "Item Sales", "Cashiers", "Hourly" });
            this.cmbKind.Location = new Point(12, 14);
            this.cmbKind.Size = new Size(120, 22);
            this.cmbKind.SelectedIndexChanged += new EventHandler(this.btnShow_Click);
            this.cmbItem.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbItem.Location = new Point(140, 14);
            this.cmbItem.Size = new Size(140, 22);
            this.dtpFrom.Location = new Point(288, 14);
            this.dtpFrom.Size = new Size(130, 22);
            this.dtpFrom.Format = DateTimePickerFormat.Short;
            this.dtpFrom.ShowCheckBox = true;
            this.dtpFrom.Checked = false;
            this.dtpTo.Location = new Point(424, 14);
            this.dtpTo.Size = new Size(130, 22);
            this.dtpTo.Format = DateTimePickerFormat.Short;
            this.dtpTo.ShowCheckBox = true;
            this.dtpTo.Checked = false;
            this.btnShow.Location = new Point(562, 11);
            this.btnShow.Size = new Size(66, 28);
            this.btnShow.Text = "Show";
            this.btnShow.Click += new EventHandler(this.btnShow_Click);
            this.grid.AllowUserToAddRows = false;
            this.grid.Location = new Point(12, 48);
            this.grid.MultiSelect = false;
            this.grid.ReadOnly = true;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid.Size = new Size(616, 300);
            this.btnDelete.Location = new Point(12, 358);
            this.btnDelete.Size = new Size(80, 28);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnClear.Location = new Point(100, 358);
            this.btnClear.Size = new Size(80, 28);
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            this.btnExit.Location = new Point(548, 358);
            this.btnExit.Size = new Size(80, 28);
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            this.ClientSize = new Size(640, 398);
            this.Controls.AddRange(new Control[] { this.cmbKind, this.cmbItem, this.dtpFrom, this.dtpTo, this.btnShow, this.grid, this.btnDelete, this.btnClear, this.btnExit });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = SysConfig.Language == 1 ? "报表" : "Report";
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
        }

        /// <summary>
        /// The rows of the item report for one item (all when empty) whose Time lies from the
        /// first day through the last (no bound where null).
        /// </summary>
        public static DataTable Narrow(DataTable items, string itemName, DateTime? from, DateTime? to)
        {
            // Clone copies the columns without rows, so the result keeps the schema even when
            // nothing matches.
            DataTable narrowed = items.Clone();
            foreach (DataRow row in items.Rows)
            {
                DateTime time = Convert.ToDateTime(row["Time"]);
                // The lower bound is midnight of the from day, inclusive, and the upper is
                // midnight after the to day, exclusive, so picker times are ignored. Example: a to
                // value of 09:00 on a day still keeps a row at 23:59 that day.
                if ((string.IsNullOrEmpty(itemName) || Convert.ToString(row["ItemName"]) == itemName) &&
                    (from == null || time >= from.Value.Date) && (to == null || time < to.Value.Date.AddDays(1)))
                    narrowed.ImportRow(row);
            }
            return narrowed;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            bool isItem = cmbKind.SelectedIndex == 0;
            cmbItem.Enabled = dtpFrom.Enabled = dtpTo.Enabled = isItem;
            // Clear handles only the item and hourly reports, so it is disabled for cashiers.
            btnClear.Enabled = cmbKind.SelectedIndex != 1;
            DataSet report = isItem ? new Rep_Itemqtyamt().Load()
                : cmbKind.SelectedIndex == 1 ? new Rep_Cashier().Load() : new Data_TimeRep().Load();
            if (report == null)
                grid.DataSource = null;
            else if (isItem)
                grid.DataSource = Narrow(report.Tables[0], Convert.ToString(cmbItem.SelectedItem),
                    dtpFrom.Checked ? dtpFrom.Value : (DateTime?)null, dtpTo.Checked ? dtpTo.Value : (DateTime?)null);
            else
                grid.DataSource = report.Tables[0];
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (grid.CurrentRow == null)
                return;
            DataGridViewCellCollection cells = grid.CurrentRow.Cells;
            int id = Convert.ToInt32(cells[0].Value);
            // Relies on every report table putting the ID in the first column and the time in the
            // last.
            string time = Convert.ToString(cells[cells.Count - 1].Value);
            if (cmbKind.SelectedIndex == 0)
                new Rep_Itemqtyamt().Delete(id, time);
            else if (cmbKind.SelectedIndex == 1)
                new Rep_Cashier().Delete(id, time);
            else
                new Data_TimeRep().Delete(id, time);
            btnShow_Click(sender, e);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Index 1 cannot reach here because btnShow_Click disables Clear for cashiers, so the
            // else branch always means hourly.
            if (cmbKind.SelectedIndex == 0)
                new Rep_Itemqtyamt().Delete();
            else
                new Data_TimeRep().Delete();
            btnShow_Click(sender, e);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
