/*
 * Imports PLU rows from an .xls sheet into the PLU table or the shortcut PLU table. Open picks a
 * file and XLS.Load reads its rows. Import then converts each row after the header with
 * Data_Plu.Values and stores it in the table the mode selects. The dialog shows either the count
 * stored or a failure message.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace C10
{
    /// <summary>
    /// Excel import: mode 0 into PLUs (Data_Plu), 1 into shortcut PLUs (Data_Shortcut). The sheet
    /// has the export's layout: a header row, then nine values a row in the export's order.
    /// </summary>
    public class FrmImPort : Form
    {
        /// <summary>
        /// Zero targets Data_Plu; any other value goes through FrmShortcut.Save.
        /// </summary>
        private readonly int mode;
        private Label lblInfo;
        private Button btnOpen;
        private Button btnExit;

        public FrmImPort(int mode)
        {
            this.mode = mode;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblInfo = new Label();
            this.btnOpen = new Button();
            this.btnExit = new Button();
            this.lblInfo.Location = new Point(12, 12);
            this.lblInfo.Size = new Size(300, 40);
            this.lblInfo.Text = SysConfig.Language == 1 ? "选择要导入的 Excel 文件 (.xls)" : "Choose the Excel file (.xls) to import";
            this.btnOpen.Location = new Point(12, 60);
            this.btnOpen.Size = new Size(80, 28);
            this.btnOpen.Text = "Open";
            this.btnOpen.Click += new EventHandler(this.btnOpen_Click);
            this.btnExit.Location = new Point(232, 60);
            this.btnExit.Size = new Size(80, 28);
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            this.ClientSize = new Size(324, 100);
            this.Controls.AddRange(new Control[] { this.lblInfo, this.btnOpen, this.btnExit });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            if (mode == 0)
                this.Text = SysConfig.Language == 1 ? "Excel导入PLU" : "Excel To PLU";
            else
                this.Text = SysConfig.Language == 1 ? "Excel导入快捷单品" : "Excel To Shortcut";
        }

        /// <summary>Stores every row after the header; returns how many were stored.</summary>
        public static int Import(int mode, List<List<object>> rows)
        {
            int stored = 0;
            // Starts at 1 to skip the header row, so a sheet with only a header stores nothing.
            // Example: a header and three rows, one of which Add rejects, returns 2. A row that
            // throws stops the loop, and btnOpen_Click then shows only the failure message.
            for (int i = 1; i < rows.Count; i++)
            {
                object[] values = Data_Plu.Values(rows[i]);
                if (mode == 0 ? new Data_Plu().Add(values) : FrmShortcut.Save(values))
                    stored++;
            }
            return stored;
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = ".xls|*.xls";
            if (dialog.ShowDialog() != DialogResult.OK)
                return;
            try
            {
                int stored = Import(mode, XLS.Load(dialog.FileName, true));
                if (SysConfig.Language == 1)
                    MessageBox.Show("导入成功 " + stored + " 条!", "系统提示");
                else
                    MessageBox.Show(stored + " Rows Imported", "System Info");
            }
            catch
            {
                if (SysConfig.Language == 1)
                    MessageBox.Show("导入失败!", "系统提示");
                else
                    MessageBox.Show("Import Failed!", "System Info");
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
