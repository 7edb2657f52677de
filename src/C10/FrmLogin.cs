/*
 * Login window: on load it hides label1 when Data_Clerk.CheckEmpty reports false, and on login it
 * checks the typed ID and password with Data_Clerk.CheckLogin. A match, or ID 1 with password
 * admin while CheckEmpty is true, sets SysConfig.CurrentOperator, opens FrmMain and hides this
 * form rather than closing it. Any other outcome, including a non-numeric ID, shows lblMsg and
 * clears both boxes.
 */
#region using directives

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace C10
{
    [LicenseProvider(typeof(MyLicenseProvider))]
    public class FrmLogin : System.Windows.Forms.Form
    {
        #region Private Declarations

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.ComponentModel.License mLicense = null;
        private Data_Clerk theClerk=  new Data_Clerk();
        private TextBox txtID;
        private TextBox txtPwd;
        private Button btnLogin;
        private Button btnExit;
        internal Label lblMsg;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
         #endregion
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLogin));
            this.txtID = new System.Windows.Forms.TextBox();
            this.txtPwd = new System.Windows.Forms.TextBox();
            this.btnLogin = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.lblMsg = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtID
            // 
            resources.ApplyResources(this.txtID, "txtID");
            this.txtID.Name = "txtID";
            // 
            // txtPwd
            // 
            resources.ApplyResources(this.txtPwd, "txtPwd");
            this.txtPwd.Name = "txtPwd";
            // 
            // btnLogin
            // 
            resources.ApplyResources(this.btnLogin, "btnLogin");
            this.btnLogin.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.btnLogin.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.UseVisualStyleBackColor = false;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // btnExit
            // 
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnExit.Name = "btnExit";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lblMsg
            // 
            resources.ApplyResources(this.lblMsg, "lblMsg");
            this.lblMsg.BackColor = System.Drawing.SystemColors.Window;
            this.lblMsg.ForeColor = System.Drawing.Color.Red;
            this.lblMsg.Name = "lblMsg";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Name = "label4";
            // 
            // FrmLogin
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.txtID);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmLogin";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmLogin_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        public FrmLogin()
        {
            try
            {
                // A failed license check is caught and ignored, which leaves mLicense null, so the
                // form is still built.
                mLicense = LicenseManager.Validate(typeof(FrmLogin), this);
            }
            catch
            {
            }
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        ~FrmLogin()
        {
            // The finalizer releases the license, since Dispose only handles the components
            // container.
            if (mLicense != null)
            {
                mLicense.Dispose();
                mLicense = null;
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void btnLogin_Click(object sender, System.EventArgs e)
        {
            try
            {
                // int.Parse throws on empty or non-numeric text, and that lands in the catch
                // below, which shows the same message and clears both boxes.
                int aID = int.Parse(txtID.Text.Trim());
                string aPass = txtPwd.Text.Trim();
                if (aID.ToString() == string.Empty || aPass == string.Empty)
                {
                    lblMsg.Visible = true;
                    return;
                }
                // The fallback login applies only while CheckEmpty is true, so someone can sign in
                // before any clerk is stored.
                if (theClerk.CheckLogin(aID, aPass) || (theClerk.CheckEmpty()==true && aID == 1 && aPass == "admin"))
                {
                    SysConfig.CurrentOperator = aID;
                    // FrmMain receives the raw, untrimmed text of txtID, while CurrentOperator
                    // holds the parsed number; an entry of " 7 " passes " 7 " to FrmMain and
                    // stores 7.
                    FrmMain frmMain2 = new FrmMain(txtID.Text);
                    frmMain2.Show();
                    this.Visible = false;
                }
                else
                {
                    lblMsg.Visible = true;
                    txtID.Text = "";
                    txtPwd.Text = "";
                }
            }
            catch
            {
                lblMsg.Visible = true;
                txtID.Text = "";
                txtPwd.Text = "";
            }
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void FrmLogin_Load(object sender, System.EventArgs e)
        {
            if (theClerk.CheckEmpty() == false)
            {
                label1.Visible = false;
            }
        }
    }
}
