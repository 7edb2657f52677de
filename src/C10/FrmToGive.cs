/*
 * Edits the single rounding amount. The box shows the stored value on open, and Save stores a new
 * whole number.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace C10
{
    /// <summary>The rounding amount (Data_ToGive): one number, Save and Exit.</summary>
    public class FrmToGive : Form
    {
        private TextBox txtToGive;
        private Label label1;
        private Button btnSave;
        private Button btnExit;

        public FrmToGive()
        {
            InitializeComponent();
            txtToGive.Text = new Data_ToGive().load().ToString();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txtToGive = new TextBox();
            this.btnSave = new Button();
            this.btnExit = new Button();
            this.label1.Location = new Point(12, 15);
            this.label1.Size = new Size(120, 20);
            this.label1.Text = SysConfig.Language == 1 ? "折让零额" : "Rounding Amount";
            this.txtToGive.Location = new Point(135, 12);
            this.txtToGive.Size = new Size(120, 22);
            this.txtToGive.Name = "txtToGive";
            this.btnSave.Location = new Point(12, 50);
            this.btnSave.Size = new Size(80, 28);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnExit.Location = new Point(175, 50);
            this.btnExit.Size = new Size(80, 28);
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            this.ClientSize = new Size(270, 90);
            this.Controls.AddRange(new Control[] { this.label1, this.txtToGive, this.btnSave, this.btnExit });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = this.label1.Text;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int toGive;
            // Surrounding spaces are ignored, so " 5 " stores 5; text that is not a whole number
            // stores nothing.
            if (!int.TryParse(txtToGive.Text.Trim(), out toGive))
            {
                FrmData.NotANumber();
                return;
            }
            new Data_ToGive().Add(toGive);
            // Reloading shows the value as it was actually stored.
            txtToGive.Text = new Data_ToGive().load().ToString();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
