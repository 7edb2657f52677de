/*
 * Searches PLUs and lists the matches in a read-only grid. Mode 1 shows a department list filled
 * from Data_Dep and searches by the selected department's ID. Every other mode shows a text box
 * and passes its trimmed text to Data_Plu.Search. A null or empty result shows a message.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace C10
{
    /// <summary>
    /// PLU queries. Mode 2 (item query) finds PLUs by number, part of the name or barcode typed in
    /// one box; mode 1 (department query) lists the PLUs of a department chosen from Data_Dep.
    /// </summary>
    public class Search : Form
    {
        private readonly int mode;
        private TextBox txtKey;
        private ComboBox cmbDep;
        private Button btnSearch;
        private Button btnExit;
        private DataGridView grid;

        public Search(int mode)
        {
            // Must be set before InitializeComponent, which reads it to choose the visible input
            // and the title.
            this.mode = mode;
            InitializeComponent();
            if (mode == 1)
            {
                DataSet deps = new Data_Dep().Load();
                if (deps != null)
                {
                    cmbDep.DisplayMember = "DepName";
                    cmbDep.ValueMember = "DepID";
                    cmbDep.DataSource = deps.Tables[0];
                }
            }
        }

        private void InitializeComponent()
        {
            this.txtKey = new TextBox();
            this.cmbDep = new ComboBox();
            this.btnSearch = new Button();
            this.btnExit = new Button();
            this.grid = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.txtKey.Location = new Point(12, 14);
            this.txtKey.Size = new Size(300, 22);
            this.txtKey.Name = "txtKey";
            this.txtKey.Visible = mode != 1;
            this.cmbDep.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDep.Location = new Point(12, 14);
            this.cmbDep.Size = new Size(300, 22);
            this.cmbDep.Name = "cmbDep";
            this.cmbDep.Visible = mode == 1;
            this.btnSearch.Location = new Point(320, 11);
            this.btnSearch.Size = new Size(80, 28);
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.btnExit.Location = new Point(548, 11);
            this.btnExit.Size = new Size(80, 28);
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            this.grid.AllowUserToAddRows = false;
            this.grid.Location = new Point(12, 48);
            this.grid.ReadOnly = true;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid.Size = new Size(616, 300);
            this.ClientSize = new Size(640, 360);
            this.Controls.AddRange(new Control[] { this.txtKey, this.cmbDep, this.btnSearch, this.btnExit, this.grid });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            if (mode == 1)
                this.Text = SysConfig.Language == 1 ? "部类查询" : "Department Query";
            else
                this.Text = SysConfig.Language == 1 ? "单品查询" : "Item Query";
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            DataSet found;
            if (mode == 1)
                found = cmbDep.SelectedValue == null ? null : new Data_Plu().SearchByDep(Convert.ToInt32(cmbDep.SelectedValue));
            else
                found = new Data_Plu().Search(txtKey.Text.Trim());
            grid.DataSource = found == null ? null : found.Tables[0];
            if (found == null || found.Tables[0].Rows.Count == 0)
            {
                if (SysConfig.Language == 1)
                    MessageBox.Show("没有找到记录", "系统提示");
                else
                    MessageBox.Show("Nothing Found", "System Info");
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
