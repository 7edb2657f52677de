/*
 * Shows a fixed-size dialog with the program's declaration text above an OK button, which closes
 * it with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace C10
{
    /// <summary>The declaration: the program's declaration text and OK.</summary>
    public class SysDeclare : Form
    {
        private Label lblText;
        private Button btnOk;

        /// <summary>
        /// Picks the title and text by SysConfig.Language: the value 1 gives the Chinese pair and
        /// any other value the English one, then builds the dialog through the protected
        /// constructor.
        /// </summary>
        public SysDeclare()
            : this(SysConfig.Language == 1 ? "声明" : "Declaration",
                   SysConfig.Language == 1
                       ? "本软件用于收款机的资料设置、查询与报表。\n使用前请备份数据；格式化收款机将清除其全部数据。"
                       : "This software sets up, queries and reports the data of the cash register.\nBack up your data before use; formatting the register deletes all of its data.")
        {
        }

        /// <summary>A dialog with the text and an OK button.</summary>
        protected SysDeclare(string title, string text)
        {
            this.lblText = new Label();
            this.btnOk = new Button();
            this.lblText.Location = new Point(12, 12);
            this.lblText.Size = new Size(400, 100);
            this.lblText.Text = text;
            // Because DialogResult is set, clicking OK in a dialog opened with ShowDialog closes
            // it and returns OK; AcceptButton makes Enter do the same.
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(332, 120);
            this.btnOk.Size = new Size(80, 28);
            this.btnOk.Text = "OK";
            this.AcceptButton = this.btnOk;
            this.ClientSize = new Size(424, 160);
            this.Controls.AddRange(new Control[] { this.lblText, this.btnOk });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = title;
        }
    }
}
