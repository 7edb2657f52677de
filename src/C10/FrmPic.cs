/*
 * Shows and replaces the logo kept as logo.bmp in the program's base directory. The constructor
 * shows the stored file if there is one, and Open loads any picture into the preview. Save writes
 * the preview back to that file as a bitmap, so a JPEG or PNG is stored converted.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace C10
{
    /// <summary>The receipt logo: shows logo.bmp beside the program, opens a picture, saves it as logo.bmp.</summary>
    public class FrmPic : Form
    {
        /// <summary>
        /// Built from the application base directory, so the same file is found whatever the
        /// working directory.
        /// </summary>
        public static readonly string LogoFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logo.bmp");
        private PictureBox picLogo;
        private Button btnOpen;
        private Button btnSave;
        private Button btnExit;

        public FrmPic()
        {
            InitializeComponent();
            if (File.Exists(LogoFile))
                picLogo.Image = ReadPicture(LogoFile);
        }

        private void InitializeComponent()
        {
            this.picLogo = new PictureBox();
            this.btnOpen = new Button();
            this.btnSave = new Button();
            this.btnExit = new Button();
            this.picLogo.BorderStyle = BorderStyle.FixedSingle;
            this.picLogo.Location = new Point(12, 12);
            this.picLogo.Size = new Size(400, 200);
            this.picLogo.SizeMode = PictureBoxSizeMode.Zoom;
            this.btnOpen.Location = new Point(12, 222);
            this.btnOpen.Size = new Size(80, 28);
            this.btnOpen.Text = "Open";
            this.btnOpen.Click += new EventHandler(this.btnOpen_Click);
            this.btnSave.Location = new Point(100, 222);
            this.btnSave.Size = new Size(80, 28);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnExit.Location = new Point(332, 222);
            this.btnExit.Size = new Size(80, 28);
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            this.ClientSize = new Size(424, 262);
            this.Controls.AddRange(new Control[] { this.picLogo, this.btnOpen, this.btnSave, this.btnExit });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = SysConfig.Language == 1 ? "Logo资料" : "Logo Data";
        }

        /// <summary>A copy of the picture in the file, so the file is not held open.</summary>
        private static Image ReadPicture(string file)
        {
            // Because only the copy survives, Save can later write over the very file the preview
            // was loaded from.
            using (Image image = Image.FromFile(file))
                return new Bitmap(image);
        }

        private static void Say(string chinese, string english)
        {
            if (SysConfig.Language == 1)
                MessageBox.Show(chinese, "系统提示");
            else
                MessageBox.Show(english, "System Info");
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Pictures|*.bmp;*.jpg;*.jpeg;*.png;*.gif|All files|*.*";
            if (dialog.ShowDialog() != DialogResult.OK)
                return;
            try
            {
                picLogo.Image = ReadPicture(dialog.FileName);
            }
            catch
            {
                Say("不是图片文件!", "Not a picture file!");
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // With no picture loaded, Image is null; the exception is caught and reported as a
                // failed save.
                picLogo.Image.Save(LogoFile, ImageFormat.Bmp);
                Say("保存成功!", "Save Succeed");
            }
            catch
            {
                Say("保存失败!", "Save Failed");
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
