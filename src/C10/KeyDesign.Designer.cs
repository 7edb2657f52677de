namespace C10
{
    partial class KeyDesign
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn54 = new System.Windows.Forms.Button();
            this.btn46 = new System.Windows.Forms.Button();
            this.btn36 = new System.Windows.Forms.Button();
            this.btn26 = new System.Windows.Forms.Button();
            this.btn16 = new System.Windows.Forms.Button();
            this.btn82 = new System.Windows.Forms.Button();
            this.btn81 = new System.Windows.Forms.Button();
            this.btn51 = new System.Windows.Forms.Button();
            this.btn53 = new System.Windows.Forms.Button();
            this.btn52 = new System.Windows.Forms.Button();
            this.btn50 = new System.Windows.Forms.Button();
            this.btn55 = new System.Windows.Forms.Button();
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
            this.btn43 = new System.Windows.Forms.Button();
            this.btn44 = new System.Windows.Forms.Button();
            this.btn45 = new System.Windows.Forms.Button();
            this.btn41 = new System.Windows.Forms.Button();
            this.btn33 = new System.Windows.Forms.Button();
            this.btn25 = new System.Windows.Forms.Button();
            this.btn42 = new System.Windows.Forms.Button();
            this.btn31 = new System.Windows.Forms.Button();
            this.btn13 = new System.Windows.Forms.Button();
            this.btn32 = new System.Windows.Forms.Button();
            this.btn23 = new System.Windows.Forms.Button();
            this.btn40 = new System.Windows.Forms.Button();
            this.btn24 = new System.Windows.Forms.Button();
            this.btn12 = new System.Windows.Forms.Button();
            this.btn21 = new System.Windows.Forms.Button();
            this.btn20 = new System.Windows.Forms.Button();
            this.btn35 = new System.Windows.Forms.Button();
            this.btn15 = new System.Windows.Forms.Button();
            this.btn11 = new System.Windows.Forms.Button();
            this.btn22 = new System.Windows.Forms.Button();
            this.btn30 = new System.Windows.Forms.Button();
            this.btn34 = new System.Windows.Forms.Button();
            this.btn14 = new System.Windows.Forms.Button();
            this.btn10 = new System.Windows.Forms.Button();
            this.btnYes = new System.Windows.Forms.Button();
            this.txtWidth = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtHeight = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtText = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtBackColor = new System.Windows.Forms.TextBox();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btn54);
            this.groupBox2.Controls.Add(this.btn46);
            this.groupBox2.Controls.Add(this.btn36);
            this.groupBox2.Controls.Add(this.btn26);
            this.groupBox2.Controls.Add(this.btn16);
            this.groupBox2.Controls.Add(this.btn82);
            this.groupBox2.Controls.Add(this.btn81);
            this.groupBox2.Controls.Add(this.btn51);
            this.groupBox2.Controls.Add(this.btn53);
            this.groupBox2.Controls.Add(this.btn52);
            this.groupBox2.Controls.Add(this.btn50);
            this.groupBox2.Controls.Add(this.btn55);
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
            this.groupBox2.Controls.Add(this.btn43);
            this.groupBox2.Controls.Add(this.btn44);
            this.groupBox2.Controls.Add(this.btn45);
            this.groupBox2.Controls.Add(this.btn41);
            this.groupBox2.Controls.Add(this.btn33);
            this.groupBox2.Controls.Add(this.btn25);
            this.groupBox2.Controls.Add(this.btn42);
            this.groupBox2.Controls.Add(this.btn31);
            this.groupBox2.Controls.Add(this.btn13);
            this.groupBox2.Controls.Add(this.btn32);
            this.groupBox2.Controls.Add(this.btn23);
            this.groupBox2.Controls.Add(this.btn40);
            this.groupBox2.Controls.Add(this.btn24);
            this.groupBox2.Controls.Add(this.btn12);
            this.groupBox2.Controls.Add(this.btn21);
            this.groupBox2.Controls.Add(this.btn20);
            this.groupBox2.Controls.Add(this.btn35);
            this.groupBox2.Controls.Add(this.btn15);
            this.groupBox2.Controls.Add(this.btn11);
            this.groupBox2.Controls.Add(this.btn22);
            this.groupBox2.Controls.Add(this.btn30);
            this.groupBox2.Controls.Add(this.btn34);
            this.groupBox2.Controls.Add(this.btn14);
            this.groupBox2.Controls.Add(this.btn10);
            this.groupBox2.Location = new System.Drawing.Point(12, 24);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(821, 337);
            this.groupBox2.TabIndex = 232;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "键盘设计 可通过使用空格来调整格式";
            // 
            // btn54
            // 
            this.btn54.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btn54.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn54.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.btn54.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn54.Location = new System.Drawing.Point(203, 262);
            this.btn54.Name = "btn54";
            this.btn54.Size = new System.Drawing.Size(54, 50);
            this.btn54.TabIndex = 290;
            this.btn54.Tag = "-";
            this.btn54.Text = "计数/-10";
            this.btn54.UseVisualStyleBackColor = false;
            this.btn54.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn46
            // 
            this.btn46.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn46.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn46.Location = new System.Drawing.Point(382, 206);
            this.btn46.Name = "btn46";
            this.btn46.Size = new System.Drawing.Size(54, 50);
            this.btn46.TabIndex = 289;
            this.btn46.Tag = "3967";
            this.btn46.Text = "]    套餐7";
            this.btn46.UseVisualStyleBackColor = true;
            this.btn46.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn36
            // 
            this.btn36.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn36.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn36.Location = new System.Drawing.Point(382, 149);
            this.btn36.Name = "btn36";
            this.btn36.Size = new System.Drawing.Size(54, 50);
            this.btn36.TabIndex = 288;
            this.btn36.Tag = "3260";
            this.btn36.Text = "u    部类21";
            this.btn36.UseVisualStyleBackColor = true;
            this.btn36.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn26
            // 
            this.btn26.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn26.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn26.Location = new System.Drawing.Point(381, 92);
            this.btn26.Name = "btn26";
            this.btn26.Size = new System.Drawing.Size(54, 50);
            this.btn26.TabIndex = 287;
            this.btn26.Tag = "2553";
            this.btn26.Text = "n    部类14";
            this.btn26.UseVisualStyleBackColor = true;
            this.btn26.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn16
            // 
            this.btn16.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn16.Location = new System.Drawing.Point(381, 35);
            this.btn16.Name = "btn16";
            this.btn16.Size = new System.Drawing.Size(54, 50);
            this.btn16.TabIndex = 286;
            this.btn16.Tag = "1846";
            this.btn16.Text = "g    部类7";
            this.btn16.UseVisualStyleBackColor = true;
            this.btn16.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn82
            // 
            this.btn82.BackColor = System.Drawing.Color.PaleTurquoise;
            this.btn82.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn82.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn82.Location = new System.Drawing.Point(749, 149);
            this.btn82.Name = "btn82";
            this.btn82.Size = new System.Drawing.Size(54, 50);
            this.btn82.TabIndex = 285;
            this.btn82.Tag = "7694";
            this.btn82.Text = "加收/折扣";
            this.btn82.UseVisualStyleBackColor = false;
            this.btn82.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn81
            // 
            this.btn81.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.btn81.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn81.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn81.Location = new System.Drawing.Point(749, 92);
            this.btn81.Name = "btn81";
            this.btn81.Size = new System.Drawing.Size(54, 50);
            this.btn81.TabIndex = 284;
            this.btn81.Tag = "78";
            this.btn81.Text = "打印/走纸";
            this.btn81.UseVisualStyleBackColor = false;
            this.btn81.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn51
            // 
            this.btn51.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.btn51.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn51.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.btn51.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn51.Location = new System.Drawing.Point(382, 262);
            this.btn51.Name = "btn51";
            this.btn51.Size = new System.Drawing.Size(54, 50);
            this.btn51.TabIndex = 283;
            this.btn51.Tag = "切换";
            this.btn51.Text = "切换";
            this.btn51.UseVisualStyleBackColor = false;
            this.btn51.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn53
            // 
            this.btn53.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btn53.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn53.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.btn53.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn53.Location = new System.Drawing.Point(142, 262);
            this.btn53.Name = "btn53";
            this.btn53.Size = new System.Drawing.Size(54, 50);
            this.btn53.TabIndex = 251;
            this.btn53.Tag = "累加/+1";
            this.btn53.Text = "累加/+1";
            this.btn53.UseVisualStyleBackColor = false;
            this.btn53.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn52
            // 
            this.btn52.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btn52.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn52.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.btn52.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn52.Location = new System.Drawing.Point(81, 262);
            this.btn52.Name = "btn52";
            this.btn52.Size = new System.Drawing.Size(54, 50);
            this.btn52.TabIndex = 250;
            this.btn52.Tag = "预置";
            this.btn52.Text = "预置";
            this.btn52.UseVisualStyleBackColor = false;
            this.btn52.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn50
            // 
            this.btn50.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btn50.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn50.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.btn50.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn50.Location = new System.Drawing.Point(20, 262);
            this.btn50.Name = "btn50";
            this.btn50.Size = new System.Drawing.Size(54, 50);
            this.btn50.TabIndex = 282;
            this.btn50.Tag = "功能";
            this.btn50.Text = "功能";
            this.btn50.UseVisualStyleBackColor = false;
            this.btn50.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn55
            // 
            this.btn55.BackColor = System.Drawing.Color.SpringGreen;
            this.btn55.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn55.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.btn55.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn55.Location = new System.Drawing.Point(264, 262);
            this.btn55.Name = "btn55";
            this.btn55.Size = new System.Drawing.Size(110, 50);
            this.btn55.TabIndex = 281;
            this.btn55.Tag = "复位";
            this.btn55.Text = "复位";
            this.btn55.UseVisualStyleBackColor = false;
            this.btn55.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn72
            // 
            this.btn72.BackColor = System.Drawing.Color.PaleTurquoise;
            this.btn72.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn72.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn72.Location = new System.Drawing.Point(693, 149);
            this.btn72.Name = "btn72";
            this.btn72.Size = new System.Drawing.Size(54, 50);
            this.btn72.TabIndex = 280;
            this.btn72.Tag = "7593";
            this.btn72.Text = "开台/转台";
            this.btn72.UseVisualStyleBackColor = false;
            this.btn72.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn61
            // 
            this.btn61.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btn61.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn61.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn61.Location = new System.Drawing.Point(632, 92);
            this.btn61.Name = "btn61";
            this.btn61.Size = new System.Drawing.Size(54, 50);
            this.btn61.TabIndex = 279;
            this.btn61.Tag = "9";
            this.btn61.Text = "9";
            this.btn61.UseVisualStyleBackColor = false;
            this.btn61.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn60
            // 
            this.btn60.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.btn60.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn60.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn60.Location = new System.Drawing.Point(632, 35);
            this.btn60.Name = "btn60";
            this.btn60.Size = new System.Drawing.Size(54, 50);
            this.btn60.TabIndex = 278;
            this.btn60.Tag = "74";
            this.btn60.Text = "乘/去零 <—";
            this.btn60.UseVisualStyleBackColor = false;
            this.btn60.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn80
            // 
            this.btn80.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.btn80.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn80.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn80.Location = new System.Drawing.Point(749, 35);
            this.btn80.Name = "btn80";
            this.btn80.Size = new System.Drawing.Size(54, 50);
            this.btn80.TabIndex = 277;
            this.btn80.Tag = "78";
            this.btn80.Text = "变价/ 口味";
            this.btn80.UseVisualStyleBackColor = false;
            this.btn80.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn73
            // 
            this.btn73.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.btn73.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn73.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn73.Location = new System.Drawing.Point(693, 206);
            this.btn73.Name = "btn73";
            this.btn73.Size = new System.Drawing.Size(110, 50);
            this.btn73.TabIndex = 276;
            this.btn73.Tag = "73";
            this.btn73.Text = "小计/确认";
            this.btn73.UseVisualStyleBackColor = false;
            this.btn73.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn74
            // 
            this.btn74.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.btn74.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn74.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn74.Location = new System.Drawing.Point(693, 263);
            this.btn74.Name = "btn74";
            this.btn74.Size = new System.Drawing.Size(110, 49);
            this.btn74.TabIndex = 275;
            this.btn74.Tag = "74";
            this.btn74.Text = "现金/开箱";
            this.btn74.UseVisualStyleBackColor = false;
            this.btn74.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn71
            // 
            this.btn71.BackColor = System.Drawing.Color.PaleTurquoise;
            this.btn71.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn71.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn71.Location = new System.Drawing.Point(693, 92);
            this.btn71.Name = "btn71";
            this.btn71.Size = new System.Drawing.Size(54, 50);
            this.btn71.TabIndex = 274;
            this.btn71.Tag = "71";
            this.btn71.Text = "↓暂结/清单";
            this.btn71.UseVisualStyleBackColor = false;
            this.btn71.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn18
            // 
            this.btn18.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.btn18.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn18.Location = new System.Drawing.Point(515, 35);
            this.btn18.Name = "btn18";
            this.btn18.Size = new System.Drawing.Size(110, 49);
            this.btn18.TabIndex = 273;
            this.btn18.Tag = "73";
            this.btn18.Text = "   P   L   U / 优惠券";
            this.btn18.UseVisualStyleBackColor = false;
            this.btn18.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn27
            // 
            this.btn27.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.btn27.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn27.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn27.Location = new System.Drawing.Point(454, 92);
            this.btn27.Name = "btn27";
            this.btn27.Size = new System.Drawing.Size(54, 50);
            this.btn27.TabIndex = 272;
            this.btn27.Tag = "69";
            this.btn27.Text = "挂单/取单";
            this.btn27.UseVisualStyleBackColor = false;
            this.btn27.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn28
            // 
            this.btn28.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btn28.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn28.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn28.Location = new System.Drawing.Point(515, 92);
            this.btn28.Name = "btn28";
            this.btn28.Size = new System.Drawing.Size(54, 50);
            this.btn28.TabIndex = 271;
            this.btn28.Tag = "7";
            this.btn28.Text = "7";
            this.btn28.UseVisualStyleBackColor = false;
            this.btn28.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn29
            // 
            this.btn29.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btn29.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn29.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn29.Location = new System.Drawing.Point(571, 92);
            this.btn29.Name = "btn29";
            this.btn29.Size = new System.Drawing.Size(54, 50);
            this.btn29.TabIndex = 270;
            this.btn29.Tag = "8";
            this.btn29.Text = "8";
            this.btn29.UseVisualStyleBackColor = false;
            this.btn29.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn62
            // 
            this.btn62.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btn62.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn62.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn62.Location = new System.Drawing.Point(632, 149);
            this.btn62.Name = "btn62";
            this.btn62.Size = new System.Drawing.Size(54, 50);
            this.btn62.TabIndex = 269;
            this.btn62.Tag = "6";
            this.btn62.Text = "6";
            this.btn62.UseVisualStyleBackColor = false;
            this.btn62.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn39
            // 
            this.btn39.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btn39.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn39.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn39.Location = new System.Drawing.Point(571, 149);
            this.btn39.Name = "btn39";
            this.btn39.Size = new System.Drawing.Size(54, 50);
            this.btn39.TabIndex = 268;
            this.btn39.Tag = "5";
            this.btn39.Text = "5";
            this.btn39.UseVisualStyleBackColor = false;
            this.btn39.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn38
            // 
            this.btn38.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btn38.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn38.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn38.Location = new System.Drawing.Point(515, 149);
            this.btn38.Name = "btn38";
            this.btn38.Size = new System.Drawing.Size(54, 50);
            this.btn38.TabIndex = 267;
            this.btn38.Tag = "4";
            this.btn38.Text = "4";
            this.btn38.UseVisualStyleBackColor = false;
            this.btn38.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn63
            // 
            this.btn63.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btn63.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn63.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn63.Location = new System.Drawing.Point(632, 206);
            this.btn63.Name = "btn63";
            this.btn63.Size = new System.Drawing.Size(54, 50);
            this.btn63.TabIndex = 266;
            this.btn63.Tag = "3";
            this.btn63.Text = "3";
            this.btn63.UseVisualStyleBackColor = false;
            this.btn63.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn49
            // 
            this.btn49.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btn49.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn49.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn49.Location = new System.Drawing.Point(571, 206);
            this.btn49.Name = "btn49";
            this.btn49.Size = new System.Drawing.Size(54, 50);
            this.btn49.TabIndex = 265;
            this.btn49.Tag = "2";
            this.btn49.Text = "2";
            this.btn49.UseVisualStyleBackColor = false;
            this.btn49.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn48
            // 
            this.btn48.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btn48.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn48.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn48.Location = new System.Drawing.Point(515, 206);
            this.btn48.Name = "btn48";
            this.btn48.Size = new System.Drawing.Size(54, 50);
            this.btn48.TabIndex = 264;
            this.btn48.Tag = "1";
            this.btn48.Text = "1";
            this.btn48.UseVisualStyleBackColor = false;
            this.btn48.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn64
            // 
            this.btn64.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btn64.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn64.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.btn64.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn64.Location = new System.Drawing.Point(632, 263);
            this.btn64.Name = "btn64";
            this.btn64.Size = new System.Drawing.Size(54, 50);
            this.btn64.TabIndex = 263;
            this.btn64.Tag = "11";
            this.btn64.Text = ".";
            this.btn64.UseVisualStyleBackColor = false;
            this.btn64.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn58
            // 
            this.btn58.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btn58.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn58.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn58.Location = new System.Drawing.Point(571, 263);
            this.btn58.Name = "btn58";
            this.btn58.Size = new System.Drawing.Size(54, 50);
            this.btn58.TabIndex = 262;
            this.btn58.Tag = "10";
            this.btn58.Text = "00";
            this.btn58.UseVisualStyleBackColor = false;
            this.btn58.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn57
            // 
            this.btn57.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btn57.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn57.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn57.Location = new System.Drawing.Point(515, 263);
            this.btn57.Name = "btn57";
            this.btn57.Size = new System.Drawing.Size(54, 50);
            this.btn57.TabIndex = 261;
            this.btn57.Tag = "0";
            this.btn57.Text = "0";
            this.btn57.UseVisualStyleBackColor = false;
            this.btn57.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn47
            // 
            this.btn47.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.btn47.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn47.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn47.Location = new System.Drawing.Point(454, 206);
            this.btn47.Name = "btn47";
            this.btn47.Size = new System.Drawing.Size(54, 50);
            this.btn47.TabIndex = 260;
            this.btn47.Tag = "71";
            this.btn47.Text = "撤消/退单";
            this.btn47.UseVisualStyleBackColor = false;
            this.btn47.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn17
            // 
            this.btn17.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.btn17.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn17.Location = new System.Drawing.Point(454, 34);
            this.btn17.Name = "btn17";
            this.btn17.Size = new System.Drawing.Size(54, 50);
            this.btn17.TabIndex = 259;
            this.btn17.Tag = "68";
            this.btn17.Text = "第二功能";
            this.btn17.UseVisualStyleBackColor = false;
            this.btn17.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn56
            // 
            this.btn56.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.btn56.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn56.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn56.Location = new System.Drawing.Point(454, 263);
            this.btn56.Name = "btn56";
            this.btn56.Size = new System.Drawing.Size(54, 50);
            this.btn56.TabIndex = 258;
            this.btn56.Tag = "72";
            this.btn56.Text = "清除";
            this.btn56.UseVisualStyleBackColor = false;
            this.btn56.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn37
            // 
            this.btn37.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.btn37.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn37.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn37.Location = new System.Drawing.Point(454, 149);
            this.btn37.Name = "btn37";
            this.btn37.Size = new System.Drawing.Size(54, 50);
            this.btn37.TabIndex = 257;
            this.btn37.Tag = "70";
            this.btn37.Text = "退货/换班";
            this.btn37.UseVisualStyleBackColor = false;
            this.btn37.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn70
            // 
            this.btn70.BackColor = System.Drawing.Color.PaleTurquoise;
            this.btn70.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn70.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn70.Location = new System.Drawing.Point(693, 35);
            this.btn70.Name = "btn70";
            this.btn70.Size = new System.Drawing.Size(54, 50);
            this.btn70.TabIndex = 256;
            this.btn70.Tag = "70";
            this.btn70.Text = "↑菜单";
            this.btn70.UseVisualStyleBackColor = false;
            this.btn70.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn43
            // 
            this.btn43.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn43.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn43.Location = new System.Drawing.Point(203, 206);
            this.btn43.Name = "btn43";
            this.btn43.Size = new System.Drawing.Size(54, 50);
            this.btn43.TabIndex = 255;
            this.btn43.Tag = "3664";
            this.btn43.Text = "y    套餐4";
            this.btn43.UseVisualStyleBackColor = true;
            this.btn43.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn44
            // 
            this.btn44.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn44.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn44.Location = new System.Drawing.Point(264, 206);
            this.btn44.Name = "btn44";
            this.btn44.Size = new System.Drawing.Size(54, 50);
            this.btn44.TabIndex = 254;
            this.btn44.Tag = "3765";
            this.btn44.Text = "z    套餐5";
            this.btn44.UseVisualStyleBackColor = true;
            this.btn44.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn45
            // 
            this.btn45.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn45.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn45.Location = new System.Drawing.Point(325, 206);
            this.btn45.Name = "btn45";
            this.btn45.Size = new System.Drawing.Size(54, 50);
            this.btn45.TabIndex = 253;
            this.btn45.Tag = "3866";
            this.btn45.Text = "[    套餐6";
            this.btn45.UseVisualStyleBackColor = true;
            this.btn45.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn41
            // 
            this.btn41.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn41.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn41.Location = new System.Drawing.Point(81, 206);
            this.btn41.Name = "btn41";
            this.btn41.Size = new System.Drawing.Size(54, 50);
            this.btn41.TabIndex = 252;
            this.btn41.Tag = "3462";
            this.btn41.Text = "w    套餐2";
            this.btn41.UseVisualStyleBackColor = true;
            this.btn41.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn33
            // 
            this.btn33.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn33.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn33.Location = new System.Drawing.Point(203, 149);
            this.btn33.Name = "btn33";
            this.btn33.Size = new System.Drawing.Size(54, 50);
            this.btn33.TabIndex = 249;
            this.btn33.Tag = "2957";
            this.btn33.Text = "r    部类18";
            this.btn33.UseVisualStyleBackColor = true;
            this.btn33.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn25
            // 
            this.btn25.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn25.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn25.Location = new System.Drawing.Point(325, 92);
            this.btn25.Name = "btn25";
            this.btn25.Size = new System.Drawing.Size(54, 50);
            this.btn25.TabIndex = 248;
            this.btn25.Tag = "2452";
            this.btn25.Text = "m    部类13";
            this.btn25.UseVisualStyleBackColor = true;
            this.btn25.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn42
            // 
            this.btn42.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn42.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn42.Location = new System.Drawing.Point(142, 206);
            this.btn42.Name = "btn42";
            this.btn42.Size = new System.Drawing.Size(54, 50);
            this.btn42.TabIndex = 247;
            this.btn42.Tag = "3563";
            this.btn42.Text = "x    套餐3";
            this.btn42.UseVisualStyleBackColor = true;
            this.btn42.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn31
            // 
            this.btn31.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn31.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn31.Location = new System.Drawing.Point(81, 149);
            this.btn31.Name = "btn31";
            this.btn31.Size = new System.Drawing.Size(54, 50);
            this.btn31.TabIndex = 246;
            this.btn31.Tag = "2755";
            this.btn31.Text = "p    部类16";
            this.btn31.UseVisualStyleBackColor = true;
            this.btn31.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn13
            // 
            this.btn13.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn13.Location = new System.Drawing.Point(203, 35);
            this.btn13.Name = "btn13";
            this.btn13.Size = new System.Drawing.Size(54, 50);
            this.btn13.TabIndex = 245;
            this.btn13.Tag = "1543";
            this.btn13.Text = "d    部类4";
            this.btn13.UseVisualStyleBackColor = true;
            this.btn13.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn32
            // 
            this.btn32.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn32.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn32.Location = new System.Drawing.Point(142, 149);
            this.btn32.Name = "btn32";
            this.btn32.Size = new System.Drawing.Size(54, 50);
            this.btn32.TabIndex = 244;
            this.btn32.Tag = "2856";
            this.btn32.Text = "q    部类17";
            this.btn32.UseVisualStyleBackColor = true;
            this.btn32.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn23
            // 
            this.btn23.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn23.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn23.Location = new System.Drawing.Point(203, 92);
            this.btn23.Name = "btn23";
            this.btn23.Size = new System.Drawing.Size(54, 50);
            this.btn23.TabIndex = 243;
            this.btn23.Tag = "2250";
            this.btn23.Text = "k    部类11";
            this.btn23.UseVisualStyleBackColor = true;
            this.btn23.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn40
            // 
            this.btn40.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn40.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn40.Location = new System.Drawing.Point(20, 206);
            this.btn40.Name = "btn40";
            this.btn40.Size = new System.Drawing.Size(54, 50);
            this.btn40.TabIndex = 242;
            this.btn40.Tag = "3361";
            this.btn40.Text = "v    套餐1";
            this.btn40.UseVisualStyleBackColor = true;
            this.btn40.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn24
            // 
            this.btn24.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn24.Location = new System.Drawing.Point(264, 92);
            this.btn24.Name = "btn24";
            this.btn24.Size = new System.Drawing.Size(54, 50);
            this.btn24.TabIndex = 241;
            this.btn24.Tag = "2351";
            this.btn24.Text = "l    部类12";
            this.btn24.UseVisualStyleBackColor = true;
            this.btn24.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn12
            // 
            this.btn12.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn12.Location = new System.Drawing.Point(142, 35);
            this.btn12.Name = "btn12";
            this.btn12.Size = new System.Drawing.Size(54, 50);
            this.btn12.TabIndex = 240;
            this.btn12.Tag = "1442";
            this.btn12.Text = "c    部类3";
            this.btn12.UseVisualStyleBackColor = true;
            this.btn12.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn21
            // 
            this.btn21.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn21.Location = new System.Drawing.Point(81, 92);
            this.btn21.Name = "btn21";
            this.btn21.Size = new System.Drawing.Size(54, 50);
            this.btn21.TabIndex = 239;
            this.btn21.Tag = "2048";
            this.btn21.Text = "i    部类9";
            this.btn21.UseVisualStyleBackColor = true;
            this.btn21.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn20
            // 
            this.btn20.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn20.Location = new System.Drawing.Point(20, 92);
            this.btn20.Name = "btn20";
            this.btn20.Size = new System.Drawing.Size(54, 50);
            this.btn20.TabIndex = 238;
            this.btn20.Tag = "1947";
            this.btn20.Text = "h    部类8";
            this.btn20.UseVisualStyleBackColor = true;
            this.btn20.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn35
            // 
            this.btn35.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn35.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn35.Location = new System.Drawing.Point(325, 149);
            this.btn35.Name = "btn35";
            this.btn35.Size = new System.Drawing.Size(54, 50);
            this.btn35.TabIndex = 237;
            this.btn35.Tag = "3159";
            this.btn35.Text = "t    部类20";
            this.btn35.UseVisualStyleBackColor = true;
            this.btn35.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn15
            // 
            this.btn15.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn15.Location = new System.Drawing.Point(325, 35);
            this.btn15.Name = "btn15";
            this.btn15.Size = new System.Drawing.Size(54, 50);
            this.btn15.TabIndex = 236;
            this.btn15.Tag = "1745";
            this.btn15.Text = "f    部类6";
            this.btn15.UseVisualStyleBackColor = true;
            this.btn15.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn11
            // 
            this.btn11.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn11.Location = new System.Drawing.Point(81, 35);
            this.btn11.Name = "btn11";
            this.btn11.Size = new System.Drawing.Size(54, 50);
            this.btn11.TabIndex = 235;
            this.btn11.Tag = "1341";
            this.btn11.Text = "b    部类2";
            this.btn11.UseVisualStyleBackColor = true;
            this.btn11.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn22
            // 
            this.btn22.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn22.Location = new System.Drawing.Point(142, 92);
            this.btn22.Name = "btn22";
            this.btn22.Size = new System.Drawing.Size(54, 50);
            this.btn22.TabIndex = 234;
            this.btn22.Tag = "2149";
            this.btn22.Text = "j    部类10";
            this.btn22.UseVisualStyleBackColor = true;
            this.btn22.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn30
            // 
            this.btn30.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn30.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn30.Location = new System.Drawing.Point(20, 149);
            this.btn30.Name = "btn30";
            this.btn30.Size = new System.Drawing.Size(54, 50);
            this.btn30.TabIndex = 233;
            this.btn30.Tag = "2654";
            this.btn30.Text = "o    部类15";
            this.btn30.UseVisualStyleBackColor = true;
            this.btn30.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn34
            // 
            this.btn34.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn34.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn34.Location = new System.Drawing.Point(264, 149);
            this.btn34.Name = "btn34";
            this.btn34.Size = new System.Drawing.Size(54, 50);
            this.btn34.TabIndex = 232;
            this.btn34.Tag = "3058";
            this.btn34.Text = "s    部类19";
            this.btn34.UseVisualStyleBackColor = true;
            this.btn34.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn14
            // 
            this.btn14.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn14.Location = new System.Drawing.Point(264, 35);
            this.btn14.Name = "btn14";
            this.btn14.Size = new System.Drawing.Size(54, 50);
            this.btn14.TabIndex = 231;
            this.btn14.Tag = "1644";
            this.btn14.Text = "e    部类5";
            this.btn14.UseVisualStyleBackColor = true;
            this.btn14.Click += new System.EventHandler(this.Key_Click);
            // 
            // btn10
            // 
            this.btn10.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn10.Location = new System.Drawing.Point(20, 35);
            this.btn10.Name = "btn10";
            this.btn10.Size = new System.Drawing.Size(54, 50);
            this.btn10.TabIndex = 230;
            this.btn10.Tag = "1240";
            this.btn10.Text = "a    部类1";
            this.btn10.UseVisualStyleBackColor = true;
            this.btn10.Click += new System.EventHandler(this.Key_Click);
            // 
            // btnYes
            // 
            this.btnYes.Location = new System.Drawing.Point(407, 461);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(75, 23);
            this.btnYes.TabIndex = 233;
            this.btnYes.Text = "确认";
            this.btnYes.UseVisualStyleBackColor = true;
            this.btnYes.Click += new System.EventHandler(this.btnYes_Click);
            // 
            // txtWidth
            // 
            this.txtWidth.Location = new System.Drawing.Point(248, 377);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(148, 21);
            this.txtWidth.TabIndex = 234;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(192, 380);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 235;
            this.label1.Text = "宽度:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(481, 380);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 236;
            this.label2.Text = "高度:";
            // 
            // txtHeight
            // 
            this.txtHeight.Location = new System.Drawing.Point(535, 377);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(137, 21);
            this.txtHeight.TabIndex = 237;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(192, 418);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 12);
            this.label3.TabIndex = 238;
            this.label3.Text = "文本:";
            // 
            // txtText
            // 
            this.txtText.Location = new System.Drawing.Point(248, 415);
            this.txtText.Name = "txtText";
            this.txtText.Size = new System.Drawing.Size(148, 21);
            this.txtText.TabIndex = 239;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(481, 418);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 12);
            this.label4.TabIndex = 240;
            this.label4.Text = "背景色:";
            // 
            // txtBackColor
            // 
            this.txtBackColor.Location = new System.Drawing.Point(535, 415);
            this.txtBackColor.Name = "txtBackColor";
            this.txtBackColor.Size = new System.Drawing.Size(137, 21);
            this.txtBackColor.TabIndex = 241;
            this.txtBackColor.Click += new System.EventHandler(this.txtBackColor_Click);
            // 
            // KeyDesign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 487);
            this.Controls.Add(this.txtBackColor);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtText);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtHeight);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtWidth);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.groupBox2);
            this.Name = "KeyDesign";
            this.Text = "KeyDesign";
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btn54;
        private System.Windows.Forms.Button btn46;
        private System.Windows.Forms.Button btn36;
        private System.Windows.Forms.Button btn26;
        private System.Windows.Forms.Button btn16;
        private System.Windows.Forms.Button btn82;
        private System.Windows.Forms.Button btn81;
        private System.Windows.Forms.Button btn51;
        private System.Windows.Forms.Button btn53;
        private System.Windows.Forms.Button btn52;
        private System.Windows.Forms.Button btn50;
        private System.Windows.Forms.Button btn55;
        private System.Windows.Forms.Button btn72;
        private System.Windows.Forms.Button btn61;
        private System.Windows.Forms.Button btn60;
        private System.Windows.Forms.Button btn80;
        private System.Windows.Forms.Button btn73;
        private System.Windows.Forms.Button btn74;
        private System.Windows.Forms.Button btn71;
        private System.Windows.Forms.Button btn18;
        private System.Windows.Forms.Button btn27;
        private System.Windows.Forms.Button btn28;
        private System.Windows.Forms.Button btn29;
        private System.Windows.Forms.Button btn62;
        private System.Windows.Forms.Button btn39;
        private System.Windows.Forms.Button btn38;
        private System.Windows.Forms.Button btn63;
        private System.Windows.Forms.Button btn49;
        private System.Windows.Forms.Button btn48;
        private System.Windows.Forms.Button btn64;
        private System.Windows.Forms.Button btn58;
        private System.Windows.Forms.Button btn57;
        private System.Windows.Forms.Button btn47;
        private System.Windows.Forms.Button btn17;
        private System.Windows.Forms.Button btn56;
        private System.Windows.Forms.Button btn37;
        private System.Windows.Forms.Button btn70;
        private System.Windows.Forms.Button btn43;
        private System.Windows.Forms.Button btn44;
        private System.Windows.Forms.Button btn45;
        private System.Windows.Forms.Button btn41;
        private System.Windows.Forms.Button btn33;
        private System.Windows.Forms.Button btn25;
        private System.Windows.Forms.Button btn42;
        private System.Windows.Forms.Button btn31;
        private System.Windows.Forms.Button btn13;
        private System.Windows.Forms.Button btn32;
        private System.Windows.Forms.Button btn23;
        private System.Windows.Forms.Button btn40;
        private System.Windows.Forms.Button btn24;
        private System.Windows.Forms.Button btn12;
        private System.Windows.Forms.Button btn21;
        private System.Windows.Forms.Button btn20;
        private System.Windows.Forms.Button btn35;
        private System.Windows.Forms.Button btn15;
        private System.Windows.Forms.Button btn11;
        private System.Windows.Forms.Button btn22;
        private System.Windows.Forms.Button btn30;
        private System.Windows.Forms.Button btn34;
        private System.Windows.Forms.Button btn14;
        private System.Windows.Forms.Button btn10;
        private System.Windows.Forms.Button btnYes;
        private System.Windows.Forms.TextBox txtWidth;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtHeight;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtText;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtBackColor;
        private System.Windows.Forms.ColorDialog colorDialog1;
    }
}
