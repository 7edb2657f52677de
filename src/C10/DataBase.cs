/*
 * Runs one of three database jobs from a small dialog. The job string picks the title, the prompt
 * and what OK does; any string other than "BackUp" or "ReStore" means clearing. OK gets a file, or
 * a Yes for clearing, then calls the matching static method. It reports the result in the chosen
 * language and closes the dialog. BackUp, ReStore and Clear need no form, and each closes the
 * database link.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace C10
{
    /// <summary>Database upkeep; the job string chooses: "BackUp", "ReStore" or "Clear".</summary>
    public class DataBase : Form
    {
        /// <summary>
        /// Fixed at construction and read by both InitializeComponent and btnOk_Click, so it is
        /// assigned before InitializeComponent runs.
        /// </summary>
        private readonly string job;
        private Label lblInfo;
        private Button btnOk;
        private Button btnCancel;

        public DataBase(string job)
        {
            this.job = job;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            bool chinese = SysConfig.Language == 1;
            this.lblInfo = new Label();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.lblInfo.Location = new Point(12, 12);
            this.lblInfo.Size = new Size(320, 50);
            if (job == "BackUp")
            {
                this.Text = chinese ? "数据备份" : "Backup";
                this.lblInfo.Text = chinese ? "把数据库备份到选择的文件。" : "Copy the database to a file you choose.";
            }
            else if (job == "ReStore")
            {
                this.Text = chinese ? "数据恢复" : "Restore";
                this.lblInfo.Text = chinese ? "用选择的备份替换当前数据库。" : "Replace the database with a backup you choose.";
            }
            else
            {
                this.Text = chinese ? "清空数据" : "Clear Data";
                this.lblInfo.Text = chinese ? "删除数据库中的全部数据!" : "Delete all data in the database!";
            }
            this.btnOk.Location = new Point(12, 70);
            this.btnOk.Size = new Size(80, 28);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.Location = new Point(252, 70);
            this.btnCancel.Size = new Size(80, 28);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new Size(344, 110);
            this.Controls.AddRange(new Control[] { this.lblInfo, this.btnOk, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>Copies the database to the file.</summary>
        public static bool BackUp(string file)
        {
            // The link is closed before the copy. An exception from either step ends in false
            // instead of reaching the caller, and an existing target file is overwritten.
            try
            {
                LinkAccess.Close();
                File.Copy(LinkAccess.DataFile, file, true);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>Closes the link and copies the backup over the database.</summary>
        public static bool ReStore(string file)
        {
            try
            {
                LinkAccess.Close();
                // The chosen file replaces the database file whole; a failed copy returns false.
                File.Copy(file, LinkAccess.DataFile, true);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>Empties every table, through the data classes' Delete where they have one.</summary>
        public static bool Clear()
        {
            // Only the final SQL step can set this false. The Delete calls before the try are not
            // guarded, so an exception from one of them reaches the caller and leaves the later
            // tables untouched.
            bool done = true;
            new Data_Mem().Delete();
            new Data_Taste().Delete();
            new Data_Shortcut().Delete();
            new Rep_Itemqtyamt().Delete();
            new Data_TimeRep().Delete();
            foreach (Data_Table table in new Data_Table[] { new Data_Plu(), new Data_Clerk(), new Data_Sale(), new Data_Dep(), new Data_Disc(), new Data_Increase(), new Data_Title(), new Data_Tc() })
                table.Delete();
            try
            {
                LinkAccess.ExecuteSqls(new[] { "DELETE FROM [Data_ToGive]", "DELETE FROM [Rep_Cashier]" });
            }
            catch
            {
                done = false;
            }
            finally
            {
                // Runs whether the two DELETE statements succeed or throw.
                LinkAccess.Close();
            }
            return done;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            bool chinese = SysConfig.Language == 1;
            bool done;
            if (job == "BackUp")
            {
                SaveFileDialog dialog = new SaveFileDialog();
                // Suggests C10_ plus today's date as eight digits (year, month, day), then .bak.
                dialog.FileName = "C10_" + DateTime.Now.ToString("yyyyMMdd") + ".bak";
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                done = BackUp(dialog.FileName);
            }
            else if (job == "ReStore")
            {
                OpenFileDialog dialog = new OpenFileDialog();
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                done = ReStore(dialog.FileName);
            }
            else
            {
                // With no file to pick, a Yes/No warning guards clearing. No is the default
                // button, and anything but Yes returns with the dialog still open.
                if (MessageBox.Show(chinese ? "此操作将清除所有数据，请慎重选择" : "This deletes all data. Continue?",
                        chinese ? "警告" : "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    return;
                done = Clear();
            }
            if (done)
                MessageBox.Show(chinese ? "操作成功!" : "Succeed", chinese ? "系统提示" : "System Info");
            else
                MessageBox.Show(chinese ? "操作失败!" : "Failed", chinese ? "系统提示" : "System Info");
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
