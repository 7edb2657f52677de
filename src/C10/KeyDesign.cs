/*
 * Lets the user click any key button, edit its width, height, text and back color, and apply the
 * edits to it. Key_Click stores the clicked button in theBtn and fills the editors, btnYes_Click
 * writes them back, and txtBackColor_Click picks the color.
 */
using System;
using System.Windows.Forms;

namespace C10
{
    public partial class KeyDesign : Form
    {
        public KeyDesign()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Starts as a button not placed on the form, so confirming before any key click edits only
        /// that button.
        /// </summary>
        Button theBtn = new Button();
        private void Key_Click(object sender, EventArgs e)
        {
            // Grows the form so the edit fields below the keys show; btnYes_Click shrinks it back.
            if(this.Height<534) this.Height = 534;
            theBtn = (Button)sender;
            txtWidth.Text = theBtn.Width.ToString();
            txtHeight.Text = theBtn.Height.ToString();
            txtText.Text = theBtn.Text;
            txtBackColor.BackColor = theBtn.BackColor;
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            this.Height = 394;
            int width, height;
            // Non-numeric input such as "abc" leaves that dimension unchanged, while text and
            // color are always applied.
            if (int.TryParse(txtWidth.Text, out width)) theBtn.Width = width;
            if (int.TryParse(txtHeight.Text, out height)) theBtn.Height = height;
            theBtn.Text = txtText.Text;
            theBtn.BackColor = txtBackColor.BackColor;
        }

        private void txtBackColor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = txtBackColor.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
                txtBackColor.BackColor = colorDialog1.Color;
        }
    }
}
