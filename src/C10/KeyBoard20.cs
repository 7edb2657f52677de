/*
 * Lets the user remap a keyboard layout and send the new layout over a serial port. Clicking a
 * position button (Position_Click) enlarges the form and remembers that button. Clicking a key
 * button (Key_Click) turns the key's Tag into a one-byte code, appends it to theList and relabels
 * the remembered position, so a position must be picked before any key. Once theList holds two or
 * more codes, Send starts a background thread running SendFunc. SendFunc packs the codes into a
 * 32-byte frame with two XOR checksums, writes it to the port and reports back through
 * SetTextMessage.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

#endregion

namespace C10
{
    public class KeyBoard20 : Form
    {
        /// <summary>
        /// Signature SetTextMessage uses to call itself again on the UI thread.
        /// </summary>
        private delegate void SetPos(int iPos);

        #region Variables

        /// <summary>
        /// Key codes in the order they were defined, capped at 18 by Key_Click. SendFunc copies
        /// them into frame bytes 12 to 29 and also puts the first one in byte 4. Nothing shown
        /// clears it, so codes build up across sends.
        /// </summary>
        private readonly List<int> theList = new List<int>();
        private bool isBarCanSee = true;
        private GroupBox groupBox2;
        private Button btn16;
        private Button btn82;
        private Button btn81;
        private Button btn72;
        private Button btn61;
        private Button btn60;
        private Button btn80;
        private Button btn73;
        private Button btn74;
        private Button btn71;
        private Button btn18;
        private Button btn27;
        private Button btn28;
        private Button btn29;
        private Button btn62;
        private Button btn39;
        private Button btn38;
        private Button btn63;
        private Button btn49;
        private Button btn48;
        private Button btn64;
        private Button btn58;
        private Button btn57;
        private Button btn47;
        private Button btn17;
        private Button btn56;
        private Button btn37;
        private Button btn70;
        private Button btn13;
        private Button btn12;
        private Button btn15;
        private Button btn11;
        private Button btn14;
        private Button btn10;
        private Button btnExit;
        private Button btnSend;
        private Button button19;
        private Label lblInfo;
        private ProgressBar progressBar1;
        private Button button1;
        private Button button3;
        private Button button5;
        private Button button7;
        private Button button13;
        private Button button15;
        private GroupBox groupBox1;
        private Button button16;
        private Button button17;
        private Button button18;
        private Button button4;
        private Button button6;
        private Button button8;
        private Button button9;
        private Button button10;
        private Button button11;
        private Button button12;
        private Button button2;
        private Button button14;
        private ComboBox cmbFunc;
        private GroupBox groupBox3;
        private Button button27;
        private Button button28;
        private Button button29;
        private Button button30;
        private Button button31;
        /// <summary>
        /// Replaced by a fresh thread on each send. The unstarted one made in Load only keeps
        /// FormClosing from reading IsAlive on null.
        /// </summary>
        private Thread SendThread;
        /// <summary>
        /// Built in Load; SendFunc opens it when needed and closes it after each write.
        /// </summary>
        private SerialPort port;
        /// <summary>
        /// True when the picked position has Tag 100. Key_Click then refuses keys whose Tag has
        /// fewer than four digits.
        /// </summary>
        private bool isTarget;
        /// <summary>
        /// Last position picked by Position_Click; Key_Click restyles and relabels it.
        /// </summary>
        private Button btnPosition;
        private Button btnKey;
        private Button button20;
        private Button button21;
        private Button button22;
        private Button button23;
        private Button button24;
        private Button button25;
        private Button button26;
        private Button btn25;
        private Button btn26;
        private Button btn46;
        private Button btn36;
        private Button btn43;
        private Button btn44;
        private Button btn45;
        private Button btn41;
        private Button btn33;
        private Button btn42;
        private Button btn31;
        private Button btn32;
        private Button btn23;
        private Button btn40;
        private Button btn24;
        private Button btn21;
        private Button btn20;
        private Button btn35;
        private Button btn22;
        private Button btn30;
        private Button btn34;

        #endregion

        #region Constructor

        public KeyBoard20()
        {
            InitializeComponent();
        }

        #endregion

        #region Callback

        /// <summary>
        /// Shows send progress as "n/100". When called from the send thread, it re-enters itself on
        /// the UI thread, waits with EndInvoke and swallows any exception from that call. At 100 it
        /// pauses 300 ms on the UI thread, then hides the bar and label.
        /// </summary>
        private void SetTextMessage(int iPos)
        {
            if (InvokeRequired)
            {
                var d = new SetPos(SetTextMessage);
                IAsyncResult r = BeginInvoke(d, new object[] {iPos});
                try
                {
                    EndInvoke(r);
                }
                catch
                {
                }
            }
            else
            {
                lblInfo.Text = iPos + "/100";

                progressBar1.Value = iPos;

                if (iPos == 100)
                {
                    Thread.Sleep(300);

                    progressBar1.Visible = false;

                    lblInfo.Visible = false;

                    isBarCanSee = false;
                }
            }
        }

        #endregion

        /// <summary>
        /// Runs on SendThread. Example for theList = [5, 18]: byte 0 = 0x03, 1 = 0xFF, 2 = 0x0D, 4
        /// = 5, 8 = 0x14, and bytes 12 and 13 = 5 and 18. Byte 10 = XOR of bytes 0..9 = 0xE0, and
        /// byte 31 = XOR of bytes 12..30 = 5 ^ 18 = 0x17.
        /// </summary>
        private void SendFunc()
        {
            // If the link check on the port fails, shows a message and returns before any frame is
            // built.
            if (!SysCommon.CommunicationTest(port))
            {
                if (SysConfig.Language == 1)
                {
                    MessageBox.Show("通信失败,请检查串口及其他设置!", @"系统提示");
                }
                else
                {
                    MessageBox.Show("Communication Failed,Please Check the COM Port", @"System Info");
                }

                return;
            }

            // A new byte array is all zeros, so bytes 3, 5 to 7, 9 and 11 stay 0.
            var data = new byte[32];

            data[0] = 0x03;     //STX
            data[1] = 0xff;     //PACK

            data[2] = 0x0D;     //LEN

            data[4] = (byte) theList[0];
            data[8] = 0x14;

            Array.Clear(data, 12, data.Length - 12);

            // Both checksum bytes must start at 0 because the loops below fold into them with XOR.
            data[10] = 0x00; //BCC1
            data[31] = 0x00; //BCC2

            // Holds at most 18 codes, so this fills bytes 12 to 29 and leaves byte 30 at 0.
            for (int i = 12; i < theList.Count + 12; i++)
                data[i] = (byte) theList[i - 12];

            for (int i = 0; i < 10; i++)
                data[10] ^= data[i];

            // Must run after the copy above so the codes are included. It stops at 30 so byte 31
            // is not folded into itself.
            for (int i = 12; i < 31; i++)
                data[31] ^= data[i];

            try
            {
                if (!port.IsOpen) port.Open();

                port.Write(data, 0, data.Length);

                // Pauses 300 ms between the write and Close so the port stays open while the frame
                // goes out.
                Thread.Sleep(300);

                port.Close();

                Thread.Sleep(150);
                // The only progress update: it jumps straight to 100, which hides the bar before
                // the success message.
                SetTextMessage(100);
                Thread.Sleep(150);

                if (SysConfig.Language == 1)
                {
                    MessageBox.Show("发送成功!", @"系统提示");
                }
                else
                {
                    MessageBox.Show("Send Succeed", @"System Info");
                }
            }
            catch
            {
                // Any exception from opening, writing or closing the port ends here with a failure
                // message.
                if (SysConfig.Language == 1)
                {
                    MessageBox.Show("发送失败!", @"系统提示");
                }
                else
                {
                    MessageBox.Show("Send Failed", @"System Info");
                }
            }
        }

        private void KeyBoard20_Load(object sender, EventArgs e)
        {
            // SerialPort's three-argument constructor keeps its default 8 data bits and one stop
            // bit.
            port = new SerialPort(SysConfig.COM, 9600, Parity.None);
            SendThread = new Thread(SendFunc);
        }

        private void KeyBoard20_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes the port first, then aborts a send that is still running.
            port.Close();

            if (SendThread.IsAlive)
                SendThread.Abort();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            progressBar1.Visible = true;
            lblInfo.Visible = true;

            // A Thread can be started only once, so each send gets a new one.
            SendThread = new Thread(SendFunc);
            SendThread.Start();

            // Send is re-enabled only by a later Key_Click, so a second send needs one more key
            // definition. Key_Click refuses that once theList holds 18 codes.
            btnSend.Enabled = false;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Position_Click(object sender, EventArgs e)
        {
            // Grows the form to show the key choices; Key_Click shrinks it again by the same
            // 330.
            if (Height < 300)
                Height += 330;

            // Each newly picked position starts on the first function choice.
            cmbFunc.SelectedIndex = 0;

            // Remembers the key position that the next Key_Click will redefine; Key_Click
            // relies on it being set.
            btnPosition = (Button) sender;

            // Tag 100 belongs to button19; the other position Tags run from 101 to 118.
            if (int.Parse(btnPosition.Tag.ToString()) == 100)
                isTarget = true;
            else
            {
                isTarget = false;
            }
        }

        /// <summary>
        /// Derives the code from the key's Tag. Tags 0 to 11 are used as they are. Otherwise the
        /// first function takes the first two digits and the second function the last two of a
        /// four-digit Tag. So Tag 1846 gives 18 or 46, while a two-digit Tag such as 69 gives 69
        /// either way.
        /// </summary>
        private void Key_Click(object sender, EventArgs e)
        {
            btnKey = (Button) sender;

            int save;


            if (isTarget)
            {
                // With the Tag-100 position only four-digit Tags pass, so keys tagged 0 to 11 or
                // with two digits are refused.
                if (btnKey.Tag.ToString().Length < 4)
                {
                    if (SysConfig.Language == 1)
                    {
                        MessageBox.Show(@"不允许被定义", @"系统提示");
                    }
                    else
                    {
                        MessageBox.Show(@"Not Allow To de Define", @"System Info");
                    }
                    return;
                }
            }
            if (int.Parse(btnKey.Tag.ToString()) >= 0 && int.Parse(btnKey.Tag.ToString()) <= 11)
            {
                save = int.Parse(btnKey.Tag.ToString());
            }
            else
            {
                // Takes the second-function branch only when the selected combo item's text equals
                // this fixed string exactly.
                if (cmbFunc.SelectedItem.ToString() == "第二功能")
                {
                    if (btnKey.Tag.ToString().Length == 4)
                        save = int.Parse(btnKey.Tag.ToString().Substring(2, 2));
                    else
                        save = int.Parse(btnKey.Tag.ToString());
                }
                else
                    save = int.Parse(btnKey.Tag.ToString().Substring(0, 2));
            }

            // The cap keeps the codes within frame bytes 12 to 29. A 19th key gets the define-end
            // message and nothing changes.
            if (theList.Count < 18)
            {
                theList.Add(save);

                // Send needs two or more codes before it is enabled.
                if (theList.Count > 1)
                    btnSend.Enabled = true;

                // Keys left at the default Control color mark the position with ButtonShadow, so a
                // defined position is still shaded.
                if (btnKey.BackColor != SystemColors.Control)
                    btnPosition.BackColor = btnKey.BackColor;
                else
                    btnPosition.BackColor = SystemColors.ButtonShadow;

                btnPosition.Text = btnKey.Text;

                btnPosition.FlatAppearance.BorderColor = System.Drawing.Color.Blue;

                if (Height - 330 > 0)
                    Height -= 330;
            }
            else
            {
                if (SysConfig.Language == 1)
                {
                    MessageBox.Show(@"定义结束,不可再定义!", @"系统提示");
                }
                else
                {
                    MessageBox.Show(@"Define End!", @"System Info");
                }
            }
        }

        /// <summary>
        /// Handler for keys that cannot be remapped; it shows the refusal message and changes no
        /// state.
        /// </summary>
        private void LockedKey_Click(object sender, EventArgs e)
        {
            if (SysConfig.Language == 1)
            {
                MessageBox.Show(@"不允许被定义", @"系统提示");
            }
            else
            {
                MessageBox.Show(@"Not Allow To de Define", @"System Info");
            }
        }

        #region Dispose

        /// <summary>
        /// Disposes the designer container, when present, together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        #endregion

        #region Designer

        /// <summary>
        /// The Tags set here drive Key_Click and Position_Click. Position buttons carry 100 to 118.
        /// Key Tags are 0 to 11, two digits, or four digits holding a first-function and a
        /// second-function code. btn70, btn71, btn73 and btn74 are wired to LockedKey_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof (KeyBoard20));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button20 = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.button22 = new System.Windows.Forms.Button();
            this.button23 = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.button25 = new System.Windows.Forms.Button();
            this.button26 = new System.Windows.Forms.Button();
            this.btn46 = new System.Windows.Forms.Button();
            this.btn36 = new System.Windows.Forms.Button();
            this.btn26 = new System.Windows.Forms.Button();
            this.btn43 = new System.Windows.Forms.Button();
            this.btn44 = new System.Windows.Forms.Button();
            this.btn45 = new System.Windows.Forms.Button();
            this.btn41 = new System.Windows.Forms.Button();
            this.btn33 = new System.Windows.Forms.Button();
            this.btn25 = new System.Windows.Forms.Button();
            this.btn42 = new System.Windows.Forms.Button();
            this.btn31 = new System.Windows.Forms.Button();
            this.btn32 = new System.Windows.Forms.Button();
            this.btn23 = new System.Windows.Forms.Button();
            this.btn40 = new System.Windows.Forms.Button();
            this.btn24 = new System.Windows.Forms.Button();
            this.btn21 = new System.Windows.Forms.Button();
            this.btn20 = new System.Windows.Forms.Button();
            this.btn35 = new System.Windows.Forms.Button();
            this.btn22 = new System.Windows.Forms.Button();
            this.btn30 = new System.Windows.Forms.Button();
            this.btn34 = new System.Windows.Forms.Button();
            this.cmbFunc = new System.Windows.Forms.ComboBox();
            this.btn16 = new System.Windows.Forms.Button();
            this.btn82 = new System.Windows.Forms.Button();
            this.btn81 = new System.Windows.Forms.Button();
            this.btn72 = new System.Windows.Forms.Button();
            this.btn61 = new System.Windows.Forms.Button();
            this.btn60 = new System.Windows.Forms.Button();
            this.btn80 = new System.Windows.Forms.Button();
            this.btn73 = new System.Windows.Forms.Button();
            this.btn74 = new System.Windows.Forms.Button();
            this.btn71 = new System.Windows.Forms.Button();
            this.btn18 = new System.Windows.Forms.Button();
            this.btn27 = new System.Windows.Forms.Button();
            this.btn28 = new System.Windows.Forms.Button();
            this.btn29 = new System.Windows.Forms.Button();
            this.btn62 = new System.Windows.Forms.Button();
            this.btn39 = new System.Windows.Forms.Button();
            this.btn38 = new System.Windows.Forms.Button();
            this.btn63 = new System.Windows.Forms.Button();
            this.btn49 = new System.Windows.Forms.Button();
            this.btn48 = new System.Windows.Forms.Button();
            this.btn64 = new System.Windows.Forms.Button();
            this.btn58 = new System.Windows.Forms.Button();
            this.btn57 = new System.Windows.Forms.Button();
            this.btn47 = new System.Windows.Forms.Button();
            this.btn17 = new System.Windows.Forms.Button();
            this.btn56 = new System.Windows.Forms.Button();
            this.btn37 = new System.Windows.Forms.Button();
            this.btn70 = new System.Windows.Forms.Button();
            this.btn13 = new System.Windows.Forms.Button();
            this.btn12 = new System.Windows.Forms.Button();
            this.btn15 = new System.Windows.Forms.Button();
            this.btn11 = new System.Windows.Forms.Button();
            this.btn14 = new System.Windows.Forms.Button();
            this.btn10 = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.lblInfo = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.button1 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button16 = new System.Windows.Forms.Button();
            this.button17 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button27 = new System.Windows.Forms.Button();
            this.button28 = new System.Windows.Forms.Button();
            this.button29 = new System.Windows.Forms.Button();
            this.button30 = new System.Windows.Forms.Button();
            this.button31 = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button20);
            this.groupBox2.Controls.Add(this.button21);
            this.groupBox2.Controls.Add(this.button22);
            this.groupBox2.Controls.Add(this.button23);
            this.groupBox2.Controls.Add(this.button24);
            this.groupBox2.Controls.Add(this.button25);
            this.groupBox2.Controls.Add(this.button26);
            this.groupBox2.Controls.Add(this.btn46);
            this.groupBox2.Controls.Add(this.btn36);
            this.groupBox2.Controls.Add(this.btn26);
            this.groupBox2.Controls.Add(this.btn43);
            this.groupBox2.Controls.Add(this.btn44);
            this.groupBox2.Controls.Add(this.btn45);
            this.groupBox2.Controls.Add(this.btn41);
            this.groupBox2.Controls.Add(this.btn33);
            this.groupBox2.Controls.Add(this.btn25);
            this.groupBox2.Controls.Add(this.btn42);
            this.groupBox2.Controls.Add(this.btn31);
            this.groupBox2.Controls.Add(this.btn32);
            this.groupBox2.Controls.Add(this.btn23);
            this.groupBox2.Controls.Add(this.btn40);
            this.groupBox2.Controls.Add(this.btn24);
            this.groupBox2.Controls.Add(this.btn21);
            this.groupBox2.Controls.Add(this.btn20);
            this.groupBox2.Controls.Add(this.btn35);
            this.groupBox2.Controls.Add(this.btn22);
            this.groupBox2.Controls.Add(this.btn30);
            this.groupBox2.Controls.Add(this.btn34);
            this.groupBox2.Controls.Add(this.cmbFunc);
            this.groupBox2.Controls.Add(this.btn16);
            this.groupBox2.Controls.Add(this.btn82);
            this.groupBox2.Controls.Add(this.btn81);
            this.groupBox2.Controls.Add(this.btn72);
            this.groupBox2.Controls.Add(this.btn61);
            this.groupBox2.Controls.Add(this.btn60);
            this.groupBox2.Controls.Add(this.btn80);
            this.groupBox2.Controls.Add(this.btn73);
            this.groupBox2.Controls.Add(this.btn74);
            this.groupBox2.Controls.Add(this.btn71);
            this.groupBox2.Controls.Add(this.btn18);
            this.groupBox2.Controls.Add(this.btn27);
            this.groupBox2.Controls.Add(this.btn28);
            this.groupBox2.Controls.Add(this.btn29);
            this.groupBox2.Controls.Add(this.btn62);
            this.groupBox2.Controls.Add(this.btn39);
            this.groupBox2.Controls.Add(this.btn38);
            this.groupBox2.Controls.Add(this.btn63);
            this.groupBox2.Controls.Add(this.btn49);
            this.groupBox2.Controls.Add(this.btn48);
            this.groupBox2.Controls.Add(this.btn64);
            this.groupBox2.Controls.Add(this.btn58);
            this.groupBox2.Controls.Add(this.btn57);
            this.groupBox2.Controls.Add(this.btn47);
            this.groupBox2.Controls.Add(this.btn17);
            this.groupBox2.Controls.Add(this.btn56);
            this.groupBox2.Controls.Add(this.btn37);
            this.groupBox2.Controls.Add(this.btn70);
            this.groupBox2.Controls.Add(this.btn13);
            this.groupBox2.Controls.Add(this.btn12);
            this.groupBox2.Controls.Add(this.btn15);
            this.groupBox2.Controls.Add(this.btn11);
            this.groupBox2.Controls.Add(this.btn14);
            this.groupBox2.Controls.Add(this.btn10);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // button20
            // 
            this.button20.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.button20, "button20");
            this.button20.Name = "button20";
            this.button20.Tag = "8592";
            this.button20.UseVisualStyleBackColor = true;
            // 
            // button21
            // 
            this.button21.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.button21, "button21");
            this.button21.Name = "button21";
            this.button21.Tag = "8289";
            this.button21.UseVisualStyleBackColor = true;
            // 
            // button22
            // 
            this.button22.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.button22, "button22");
            this.button22.Name = "button22";
            this.button22.Tag = "8390";
            this.button22.UseVisualStyleBackColor = true;
            // 
            // button23
            // 
            this.button23.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.button23, "button23");
            this.button23.Name = "button23";
            this.button23.Tag = "8491";
            this.button23.UseVisualStyleBackColor = true;
            // 
            // button24
            // 
            this.button24.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.button24, "button24");
            this.button24.Name = "button24";
            this.button24.Tag = "8087";
            this.button24.UseVisualStyleBackColor = true;
            // 
            // button25
            // 
            this.button25.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.button25, "button25");
            this.button25.Name = "button25";
            this.button25.Tag = "8188";
            this.button25.UseVisualStyleBackColor = true;
            // 
            // button26
            // 
            this.button26.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.button26, "button26");
            this.button26.Name = "button26";
            this.button26.Tag = "7986";
            this.button26.UseVisualStyleBackColor = true;
            // 
            // btn46
            // 
            this.btn46.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn46, "btn46");
            this.btn46.Name = "btn46";
            this.btn46.Tag = "3967";
            this.btn46.UseVisualStyleBackColor = true;
            // 
            // btn36
            // 
            this.btn36.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn36, "btn36");
            this.btn36.Name = "btn36";
            this.btn36.Tag = "3260";
            this.btn36.UseVisualStyleBackColor = true;
            // 
            // btn26
            // 
            this.btn26.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn26, "btn26");
            this.btn26.Name = "btn26";
            this.btn26.Tag = "2553";
            this.btn26.UseVisualStyleBackColor = true;
            // 
            // btn43
            // 
            this.btn43.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn43, "btn43");
            this.btn43.Name = "btn43";
            this.btn43.Tag = "3664";
            this.btn43.UseVisualStyleBackColor = true;
            // 
            // btn44
            // 
            this.btn44.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn44, "btn44");
            this.btn44.Name = "btn44";
            this.btn44.Tag = "3765";
            this.btn44.UseVisualStyleBackColor = true;
            // 
            // btn45
            // 
            this.btn45.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn45, "btn45");
            this.btn45.Name = "btn45";
            this.btn45.Tag = "3866";
            this.btn45.UseVisualStyleBackColor = true;
            // 
            // btn41
            // 
            this.btn41.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn41, "btn41");
            this.btn41.Name = "btn41";
            this.btn41.Tag = "3462";
            this.btn41.UseVisualStyleBackColor = true;
            // 
            // btn33
            // 
            this.btn33.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn33, "btn33");
            this.btn33.Name = "btn33";
            this.btn33.Tag = "2957";
            this.btn33.UseVisualStyleBackColor = true;
            // 
            // btn25
            // 
            this.btn25.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn25, "btn25");
            this.btn25.Name = "btn25";
            this.btn25.Tag = "2452";
            this.btn25.UseVisualStyleBackColor = true;
            // 
            // btn42
            // 
            this.btn42.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn42, "btn42");
            this.btn42.Name = "btn42";
            this.btn42.Tag = "3563";
            this.btn42.UseVisualStyleBackColor = true;
            // 
            // btn31
            // 
            this.btn31.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn31, "btn31");
            this.btn31.Name = "btn31";
            this.btn31.Tag = "2755";
            this.btn31.UseVisualStyleBackColor = true;
            // 
            // btn32
            // 
            this.btn32.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn32, "btn32");
            this.btn32.Name = "btn32";
            this.btn32.Tag = "2856";
            this.btn32.UseVisualStyleBackColor = true;
            // 
            // btn23
            // 
            this.btn23.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn23, "btn23");
            this.btn23.Name = "btn23";
            this.btn23.Tag = "2250";
            this.btn23.UseVisualStyleBackColor = true;
            // 
            // btn40
            // 
            this.btn40.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn40, "btn40");
            this.btn40.Name = "btn40";
            this.btn40.Tag = "3361";
            this.btn40.UseVisualStyleBackColor = true;
            // 
            // btn24
            // 
            this.btn24.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn24, "btn24");
            this.btn24.Name = "btn24";
            this.btn24.Tag = "2351";
            this.btn24.UseVisualStyleBackColor = true;
            // 
            // btn21
            // 
            this.btn21.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn21, "btn21");
            this.btn21.Name = "btn21";
            this.btn21.Tag = "2048";
            this.btn21.UseVisualStyleBackColor = true;
            // 
            // btn20
            // 
            this.btn20.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn20, "btn20");
            this.btn20.Name = "btn20";
            this.btn20.Tag = "1947";
            this.btn20.UseVisualStyleBackColor = true;
            // 
            // btn35
            // 
            this.btn35.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn35, "btn35");
            this.btn35.Name = "btn35";
            this.btn35.Tag = "3159";
            this.btn35.UseVisualStyleBackColor = true;
            // 
            // btn22
            // 
            this.btn22.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn22, "btn22");
            this.btn22.Name = "btn22";
            this.btn22.Tag = "2149";
            this.btn22.UseVisualStyleBackColor = true;
            // 
            // btn30
            // 
            this.btn30.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn30, "btn30");
            this.btn30.Name = "btn30";
            this.btn30.Tag = "2654";
            this.btn30.UseVisualStyleBackColor = true;
            // 
            // btn34
            // 
            this.btn34.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn34, "btn34");
            this.btn34.Name = "btn34";
            this.btn34.Tag = "3058";
            this.btn34.UseVisualStyleBackColor = true;
            // 
            // cmbFunc
            // 
            this.cmbFunc.FormattingEnabled = true;
            this.cmbFunc.Items.AddRange(new object[] {
            resources.GetString("cmbFunc.Items"),
            resources.GetString("cmbFunc.Items1")});
            resources.ApplyResources(this.cmbFunc, "cmbFunc");
            this.cmbFunc.Name = "cmbFunc";
            // 
            // btn16
            // 
            this.btn16.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn16, "btn16");
            this.btn16.Name = "btn16";
            this.btn16.Tag = "1846";
            this.btn16.UseVisualStyleBackColor = true;
            this.btn16.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn82
            // 
            this.btn82.BackColor = System.Drawing.Color.PaleTurquoise;
            this.btn82.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn82, "btn82");
            this.btn82.Name = "btn82";
            this.btn82.Tag = "7694";
            this.btn82.UseVisualStyleBackColor = false;
            this.btn82.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn81
            // 
            this.btn81.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btn81.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn81, "btn81");
            this.btn81.Name = "btn81";
            this.btn81.Tag = "78";
            this.btn81.UseVisualStyleBackColor = false;
            this.btn81.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn72
            // 
            this.btn72.BackColor = System.Drawing.Color.PaleTurquoise;
            this.btn72.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn72, "btn72");
            this.btn72.Name = "btn72";
            this.btn72.Tag = "7593";
            this.btn72.UseVisualStyleBackColor = false;
            this.btn72.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn61
            // 
            this.btn61.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btn61.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn61, "btn61");
            this.btn61.Name = "btn61";
            this.btn61.Tag = "9";
            this.btn61.UseVisualStyleBackColor = false;
            this.btn61.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn60
            // 
            this.btn60.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn60.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn60, "btn60");
            this.btn60.Name = "btn60";
            this.btn60.Tag = "74";
            this.btn60.UseVisualStyleBackColor = false;
            this.btn60.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn80
            // 
            this.btn80.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btn80.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn80, "btn80");
            this.btn80.Name = "btn80";
            this.btn80.Tag = "78";
            this.btn80.UseVisualStyleBackColor = false;
            this.btn80.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn73
            // 
            this.btn73.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn73.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn73, "btn73");
            this.btn73.Name = "btn73";
            this.btn73.Tag = "73";
            this.btn73.UseVisualStyleBackColor = false;
            this.btn73.Click += new System.EventHandler(this.LockedKey_Click);
            // 
            // btn74
            // 
            this.btn74.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btn74.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn74, "btn74");
            this.btn74.Name = "btn74";
            this.btn74.Tag = "74";
            this.btn74.UseVisualStyleBackColor = false;
            this.btn74.Click += new System.EventHandler(this.LockedKey_Click);
            // 
            // btn71
            // 
            this.btn71.BackColor = System.Drawing.Color.PaleTurquoise;
            this.btn71.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn71, "btn71");
            this.btn71.Name = "btn71";
            this.btn71.Tag = "71";
            this.btn71.UseVisualStyleBackColor = false;
            this.btn71.Click += new System.EventHandler(this.LockedKey_Click);
            // 
            // btn18
            // 
            this.btn18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn18.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn18, "btn18");
            this.btn18.Name = "btn18";
            this.btn18.Tag = "73";
            this.btn18.UseVisualStyleBackColor = false;
            this.btn18.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn27
            // 
            this.btn27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn27.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn27, "btn27");
            this.btn27.Name = "btn27";
            this.btn27.Tag = "69";
            this.btn27.UseVisualStyleBackColor = false;
            this.btn27.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn28
            // 
            this.btn28.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btn28.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn28, "btn28");
            this.btn28.Name = "btn28";
            this.btn28.Tag = "7";
            this.btn28.UseVisualStyleBackColor = false;
            this.btn28.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn29
            // 
            this.btn29.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btn29.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn29, "btn29");
            this.btn29.Name = "btn29";
            this.btn29.Tag = "8";
            this.btn29.UseVisualStyleBackColor = false;
            this.btn29.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn62
            // 
            this.btn62.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btn62.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn62, "btn62");
            this.btn62.Name = "btn62";
            this.btn62.Tag = "6";
            this.btn62.UseVisualStyleBackColor = false;
            this.btn62.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn39
            // 
            this.btn39.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btn39.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn39, "btn39");
            this.btn39.Name = "btn39";
            this.btn39.Tag = "5";
            this.btn39.UseVisualStyleBackColor = false;
            this.btn39.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn38
            // 
            this.btn38.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btn38.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn38, "btn38");
            this.btn38.Name = "btn38";
            this.btn38.Tag = "4";
            this.btn38.UseVisualStyleBackColor = false;
            this.btn38.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn63
            // 
            this.btn63.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btn63.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn63, "btn63");
            this.btn63.Name = "btn63";
            this.btn63.Tag = "3";
            this.btn63.UseVisualStyleBackColor = false;
            this.btn63.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn49
            // 
            this.btn49.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btn49.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn49, "btn49");
            this.btn49.Name = "btn49";
            this.btn49.Tag = "2";
            this.btn49.UseVisualStyleBackColor = false;
            this.btn49.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn48
            // 
            this.btn48.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btn48.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn48, "btn48");
            this.btn48.Name = "btn48";
            this.btn48.Tag = "1";
            this.btn48.UseVisualStyleBackColor = false;
            this.btn48.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn64
            // 
            this.btn64.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btn64.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn64, "btn64");
            this.btn64.Name = "btn64";
            this.btn64.Tag = "11";
            this.btn64.UseVisualStyleBackColor = false;
            this.btn64.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn58
            // 
            this.btn58.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btn58.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn58, "btn58");
            this.btn58.Name = "btn58";
            this.btn58.Tag = "10";
            this.btn58.UseVisualStyleBackColor = false;
            this.btn58.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn57
            // 
            this.btn57.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btn57.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn57, "btn57");
            this.btn57.Name = "btn57";
            this.btn57.Tag = "0";
            this.btn57.UseVisualStyleBackColor = false;
            this.btn57.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn47
            // 
            this.btn47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btn47.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn47, "btn47");
            this.btn47.Name = "btn47";
            this.btn47.Tag = "71";
            this.btn47.UseVisualStyleBackColor = false;
            this.btn47.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn17
            // 
            this.btn17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn17.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn17, "btn17");
            this.btn17.Name = "btn17";
            this.btn17.Tag = "68";
            this.btn17.UseVisualStyleBackColor = false;
            this.btn17.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn56
            // 
            this.btn56.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btn56.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn56, "btn56");
            this.btn56.Name = "btn56";
            this.btn56.Tag = "72";
            this.btn56.UseVisualStyleBackColor = false;
            this.btn56.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn37
            // 
            this.btn37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btn37.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn37, "btn37");
            this.btn37.Name = "btn37";
            this.btn37.Tag = "70";
            this.btn37.UseVisualStyleBackColor = false;
            this.btn37.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn70
            // 
            this.btn70.BackColor = System.Drawing.Color.PaleTurquoise;
            this.btn70.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn70, "btn70");
            this.btn70.Name = "btn70";
            this.btn70.Tag = "70";
            this.btn70.UseVisualStyleBackColor = false;
            this.btn70.Click += new System.EventHandler(this.LockedKey_Click);
            // 
            // btn13
            // 
            this.btn13.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn13, "btn13");
            this.btn13.Name = "btn13";
            this.btn13.Tag = "1543";
            this.btn13.UseVisualStyleBackColor = true;
            this.btn13.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn12
            // 
            this.btn12.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn12, "btn12");
            this.btn12.Name = "btn12";
            this.btn12.Tag = "1442";
            this.btn12.UseVisualStyleBackColor = true;
            this.btn12.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn15
            // 
            this.btn15.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn15, "btn15");
            this.btn15.Name = "btn15";
            this.btn15.Tag = "1745";
            this.btn15.UseVisualStyleBackColor = true;
            this.btn15.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn11
            // 
            this.btn11.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn11, "btn11");
            this.btn11.Name = "btn11";
            this.btn11.Tag = "1341";
            this.btn11.UseVisualStyleBackColor = true;
            this.btn11.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn14
            // 
            this.btn14.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn14, "btn14");
            this.btn14.Name = "btn14";
            this.btn14.Tag = "1644";
            this.btn14.UseVisualStyleBackColor = true;
            this.btn14.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn10
            // 
            this.btn10.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btn10, "btn10");
            this.btn10.Name = "btn10";
            this.btn10.Tag = "1240";
            this.btn10.UseVisualStyleBackColor = true;
            this.btn10.Click += new System.EventHandler(this.Key_Click);
            // 
            // btnExit
            // 
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.Name = "btnExit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSend
            // 
            resources.ApplyResources(this.btnSend, "btnSend");
            this.btnSend.Name = "btnSend";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // button19
            // 
            this.button19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            resources.ApplyResources(this.button19, "button19");
            this.button19.Name = "button19";
            this.button19.Tag = "100";
            this.button19.UseVisualStyleBackColor = false;
            this.button19.Click += new System.EventHandler(this.Position_Click);
            // 
            // lblInfo
            // 
            resources.ApplyResources(this.lblInfo, "lblInfo");
            this.lblInfo.Name = "lblInfo";
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Name = "progressBar1";
            // 
            // button1
            // 
            this.button1.ForeColor = System.Drawing.Color.Coral;
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.Tag = "117";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.Position_Click);
            // 
            // button3
            // 
            this.button3.ForeColor = System.Drawing.Color.Coral;
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.Tag = "114";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.Position_Click);
            // 
            // button5
            // 
            this.button5.ForeColor = System.Drawing.Color.Coral;
            resources.ApplyResources(this.button5, "button5");
            this.button5.Name = "button5";
            this.button5.Tag = "113";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.Position_Click);
            // 
            // button7
            // 
            this.button7.ForeColor = System.Drawing.Color.Coral;
            resources.ApplyResources(this.button7, "button7");
            this.button7.Name = "button7";
            this.button7.Tag = "116";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.Position_Click);
            // 
            // button13
            // 
            this.button13.ForeColor = System.Drawing.Color.Coral;
            resources.ApplyResources(this.button13, "button13");
            this.button13.Name = "button13";
            this.button13.Tag = "112";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.Position_Click);
            // 
            // button15
            // 
            this.button15.ForeColor = System.Drawing.Color.Coral;
            resources.ApplyResources(this.button15, "button15");
            this.button15.Name = "button15";
            this.button15.Tag = "115";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.Position_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblInfo);
            this.groupBox1.Controls.Add(this.progressBar1);
            this.groupBox1.Controls.Add(this.btnExit);
            this.groupBox1.Controls.Add(this.btnSend);
            this.groupBox1.Controls.Add(this.button19);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.button3);
            this.groupBox1.Controls.Add(this.button5);
            this.groupBox1.Controls.Add(this.button7);
            this.groupBox1.Controls.Add(this.button13);
            this.groupBox1.Controls.Add(this.button15);
            this.groupBox1.Controls.Add(this.button16);
            this.groupBox1.Controls.Add(this.button17);
            this.groupBox1.Controls.Add(this.button18);
            this.groupBox1.Controls.Add(this.button4);
            this.groupBox1.Controls.Add(this.button6);
            this.groupBox1.Controls.Add(this.button8);
            this.groupBox1.Controls.Add(this.button9);
            this.groupBox1.Controls.Add(this.button10);
            this.groupBox1.Controls.Add(this.button11);
            this.groupBox1.Controls.Add(this.button12);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.button14);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // button16
            // 
            this.button16.ForeColor = System.Drawing.Color.Coral;
            resources.ApplyResources(this.button16, "button16");
            this.button16.Name = "button16";
            this.button16.Tag = "111";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.Position_Click);
            // 
            // button17
            // 
            this.button17.ForeColor = System.Drawing.Color.Coral;
            resources.ApplyResources(this.button17, "button17");
            this.button17.Name = "button17";
            this.button17.Tag = "118";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new System.EventHandler(this.Position_Click);
            // 
            // button18
            // 
            this.button18.ForeColor = System.Drawing.Color.Coral;
            resources.ApplyResources(this.button18, "button18");
            this.button18.Name = "button18";
            this.button18.Tag = "110";
            this.button18.UseVisualStyleBackColor = true;
            this.button18.Click += new System.EventHandler(this.Position_Click);
            // 
            // button4
            // 
            this.button4.ForeColor = System.Drawing.Color.Coral;
            resources.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.button4.Tag = "108";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.Position_Click);
            // 
            // button6
            // 
            this.button6.ForeColor = System.Drawing.Color.Coral;
            resources.ApplyResources(this.button6, "button6");
            this.button6.Name = "button6";
            this.button6.Tag = "105";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.Position_Click);
            // 
            // button8
            // 
            this.button8.ForeColor = System.Drawing.Color.Coral;
            resources.ApplyResources(this.button8, "button8");
            this.button8.Name = "button8";
            this.button8.Tag = "104";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.Position_Click);
            // 
            // button9
            // 
            this.button9.ForeColor = System.Drawing.Color.Coral;
            resources.ApplyResources(this.button9, "button9");
            this.button9.Name = "button9";
            this.button9.Tag = "107";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.Position_Click);
            // 
            // button10
            // 
            this.button10.ForeColor = System.Drawing.Color.Coral;
            resources.ApplyResources(this.button10, "button10");
            this.button10.Name = "button10";
            this.button10.Tag = "103";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.Position_Click);
            // 
            // button11
            // 
            this.button11.ForeColor = System.Drawing.Color.Coral;
            resources.ApplyResources(this.button11, "button11");
            this.button11.Name = "button11";
            this.button11.Tag = "106";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.Position_Click);
            // 
            // button12
            // 
            this.button12.ForeColor = System.Drawing.Color.Coral;
            resources.ApplyResources(this.button12, "button12");
            this.button12.Name = "button12";
            this.button12.Tag = "102";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.Position_Click);
            // 
            // button2
            // 
            this.button2.ForeColor = System.Drawing.Color.Coral;
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.Tag = "109";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.Position_Click);
            // 
            // button14
            // 
            this.button14.ForeColor = System.Drawing.Color.Coral;
            resources.ApplyResources(this.button14, "button14");
            this.button14.Name = "button14";
            this.button14.Tag = "101";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.Position_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.button27);
            this.groupBox3.Controls.Add(this.button28);
            this.groupBox3.Controls.Add(this.button29);
            this.groupBox3.Controls.Add(this.button30);
            this.groupBox3.Controls.Add(this.button31);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // button27
            // 
            this.button27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.button27.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.button27, "button27");
            this.button27.Name = "button27";
            this.button27.Tag = "9797";
            this.button27.UseVisualStyleBackColor = false;
            // 
            // button28
            // 
            this.button28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.button28.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.button28, "button28");
            this.button28.Name = "button28";
            this.button28.Tag = "9696";
            this.button28.UseVisualStyleBackColor = false;
            // 
            // button29
            // 
            this.button29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.button29.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.button29, "button29");
            this.button29.Name = "button29";
            this.button29.Tag = "9595";
            this.button29.UseVisualStyleBackColor = false;
            // 
            // button30
            // 
            this.button30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.button30.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.button30, "button30");
            this.button30.Name = "button30";
            this.button30.Tag = "9494";
            this.button30.UseVisualStyleBackColor = false;
            // 
            // button31
            // 
            this.button31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.button31.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.button31, "button31");
            this.button31.Name = "button31";
            this.button31.Tag = "9393";
            this.button31.UseVisualStyleBackColor = false;
            // 
            // KeyBoard20
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "KeyBoard20";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.KeyBoard20_FormClosing);
            this.Load += new System.EventHandler(this.KeyBoard20_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Designer component container. Nothing shown assigns it, so Dispose skips it while it is
        /// null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
