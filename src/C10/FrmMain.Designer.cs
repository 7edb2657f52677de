namespace C10
{
    partial class FrmMain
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.StatusBarMain = new System.Windows.Forms.StatusBar();
            this.SBP1 = new System.Windows.Forms.StatusBarPanel();
            this.SBP2 = new System.Windows.Forms.StatusBarPanel();
            this.SBP3 = new System.Windows.Forms.StatusBarPanel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.pLU商品管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.M_PlU_ExcelExport = new System.Windows.Forms.ToolStripMenuItem();
            this.PluDataToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.ShortcutToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.M_PlU_ExcelImport = new System.Windows.Forms.ToolStripMenuItem();
            this.ExcelToPlu = new System.Windows.Forms.ToolStripMenuItem();
            this.ExcelToShortcut = new System.Windows.Forms.ToolStripMenuItem();
            this.资料管理ZToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.收款员资料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.营业员资料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.单品资料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.部类资料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.折扣率ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.加成率ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.口味资料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.票据头资料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.套餐资料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.memberDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.logoDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查询统计SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.单品查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.部类查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.系统维护ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.M_Sys_backUp = new System.Windows.Forms.ToolStripMenuItem();
            this.M_Sys_Restore = new System.Windows.Forms.ToolStripMenuItem();
            this.M_Sys_clear = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.M_Sys_Declare = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.M_Sys_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.关于我们ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.M_AboutUs = new System.Windows.Forms.ToolStripMenuItem();
            this.reportRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eCRMamageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eCRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timeSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TbtnClk = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel10 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel8 = new System.Windows.Forms.ToolStripLabel();
            this.TbtnDep = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.TbtnPLU = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel9 = new System.Windows.Forms.ToolStripLabel();
            this.BtnShortcut = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel7 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.TbtnExit = new System.Windows.Forms.ToolStripButton();
            this.fdg = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.SBP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SBP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SBP3)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // StatusBarMain
            // 
            resources.ApplyResources(this.StatusBarMain, "StatusBarMain");
            this.StatusBarMain.Name = "StatusBarMain";
            this.StatusBarMain.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.SBP1,
            this.SBP2,
            this.SBP3});
            this.StatusBarMain.ShowPanels = true;
            // 
            // SBP1
            // 
            this.SBP1.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            resources.ApplyResources(this.SBP1, "SBP1");
            // 
            // SBP2
            // 
            this.SBP2.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            resources.ApplyResources(this.SBP2, "SBP2");
            // 
            // SBP3
            // 
            this.SBP3.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            resources.ApplyResources(this.SBP3, "SBP3");
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pLU商品管理ToolStripMenuItem,
            this.资料管理ZToolStripMenuItem,
            this.查询统计SToolStripMenuItem,
            this.系统维护ToolStripMenuItem,
            this.关于我们ToolStripMenuItem,
            this.reportRToolStripMenuItem,
            this.eCRMamageToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // pLU商品管理ToolStripMenuItem
            // 
            this.pLU商品管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.M_PlU_ExcelExport,
            this.M_PlU_ExcelImport});
            this.pLU商品管理ToolStripMenuItem.Name = "pLU商品管理ToolStripMenuItem";
            resources.ApplyResources(this.pLU商品管理ToolStripMenuItem, "pLU商品管理ToolStripMenuItem");
            // 
            // M_PlU_ExcelExport
            // 
            this.M_PlU_ExcelExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PluDataToExcel,
            this.ShortcutToExcel});
            this.M_PlU_ExcelExport.Name = "M_PlU_ExcelExport";
            resources.ApplyResources(this.M_PlU_ExcelExport, "M_PlU_ExcelExport");
            // 
            // PluDataToExcel
            // 
            this.PluDataToExcel.Name = "PluDataToExcel";
            resources.ApplyResources(this.PluDataToExcel, "PluDataToExcel");
            this.PluDataToExcel.Click += new System.EventHandler(this.PluDataToExcel_Click);
            // 
            // ShortcutToExcel
            // 
            this.ShortcutToExcel.Name = "ShortcutToExcel";
            resources.ApplyResources(this.ShortcutToExcel, "ShortcutToExcel");
            this.ShortcutToExcel.Click += new System.EventHandler(this.ShortcutToExcel_Click);
            // 
            // M_PlU_ExcelImport
            // 
            this.M_PlU_ExcelImport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ExcelToPlu,
            this.ExcelToShortcut});
            this.M_PlU_ExcelImport.Name = "M_PlU_ExcelImport";
            resources.ApplyResources(this.M_PlU_ExcelImport, "M_PlU_ExcelImport");
            // 
            // ExcelToPlu
            // 
            this.ExcelToPlu.Name = "ExcelToPlu";
            resources.ApplyResources(this.ExcelToPlu, "ExcelToPlu");
            this.ExcelToPlu.Click += new System.EventHandler(this.ExcelToPlu_Click);
            // 
            // ExcelToShortcut
            // 
            this.ExcelToShortcut.Name = "ExcelToShortcut";
            resources.ApplyResources(this.ExcelToShortcut, "ExcelToShortcut");
            this.ExcelToShortcut.Click += new System.EventHandler(this.ExcelToShortcut_Click);
            // 
            // 资料管理ZToolStripMenuItem
            // 
            this.资料管理ZToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.收款员资料ToolStripMenuItem,
            this.toolStripSeparator15,
            this.营业员资料ToolStripMenuItem,
            this.toolStripSeparator2,
            this.单品资料ToolStripMenuItem,
            this.toolStripSeparator13,
            this.部类资料ToolStripMenuItem,
            this.toolStripSeparator4,
            this.折扣率ToolStripMenuItem,
            this.toolStripSeparator16,
            this.加成率ToolStripMenuItem,
            this.toolStripSeparator6,
            this.口味资料ToolStripMenuItem,
            this.toolStripSeparator9,
            this.票据头资料ToolStripMenuItem,
            this.toolStripSeparator11,
            this.套餐资料ToolStripMenuItem,
            this.toolStripSeparator12,
            this.memberDataToolStripMenuItem,
            this.toolStripSeparator14,
            this.logoDataToolStripMenuItem});
            this.资料管理ZToolStripMenuItem.Name = "资料管理ZToolStripMenuItem";
            resources.ApplyResources(this.资料管理ZToolStripMenuItem, "资料管理ZToolStripMenuItem");
            // 
            // 收款员资料ToolStripMenuItem
            // 
            this.收款员资料ToolStripMenuItem.Name = "收款员资料ToolStripMenuItem";
            resources.ApplyResources(this.收款员资料ToolStripMenuItem, "收款员资料ToolStripMenuItem");
            this.收款员资料ToolStripMenuItem.Click += new System.EventHandler(this.收款员资料ToolStripMenuItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            resources.ApplyResources(this.toolStripSeparator15, "toolStripSeparator15");
            // 
            // 营业员资料ToolStripMenuItem
            // 
            this.营业员资料ToolStripMenuItem.Name = "营业员资料ToolStripMenuItem";
            resources.ApplyResources(this.营业员资料ToolStripMenuItem, "营业员资料ToolStripMenuItem");
            this.营业员资料ToolStripMenuItem.Click += new System.EventHandler(this.营业员资料ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // 单品资料ToolStripMenuItem
            // 
            this.单品资料ToolStripMenuItem.Name = "单品资料ToolStripMenuItem";
            resources.ApplyResources(this.单品资料ToolStripMenuItem, "单品资料ToolStripMenuItem");
            this.单品资料ToolStripMenuItem.Click += new System.EventHandler(this.单品资料ToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            resources.ApplyResources(this.toolStripSeparator13, "toolStripSeparator13");
            // 
            // 部类资料ToolStripMenuItem
            // 
            this.部类资料ToolStripMenuItem.Name = "部类资料ToolStripMenuItem";
            resources.ApplyResources(this.部类资料ToolStripMenuItem, "部类资料ToolStripMenuItem");
            this.部类资料ToolStripMenuItem.Click += new System.EventHandler(this.部类资料ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // 折扣率ToolStripMenuItem
            // 
            this.折扣率ToolStripMenuItem.Name = "折扣率ToolStripMenuItem";
            resources.ApplyResources(this.折扣率ToolStripMenuItem, "折扣率ToolStripMenuItem");
            this.折扣率ToolStripMenuItem.Click += new System.EventHandler(this.折扣率ToolStripMenuItem_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            resources.ApplyResources(this.toolStripSeparator16, "toolStripSeparator16");
            // 
            // 加成率ToolStripMenuItem
            // 
            this.加成率ToolStripMenuItem.Name = "加成率ToolStripMenuItem";
            resources.ApplyResources(this.加成率ToolStripMenuItem, "加成率ToolStripMenuItem");
            this.加成率ToolStripMenuItem.Click += new System.EventHandler(this.加成率ToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // 口味资料ToolStripMenuItem
            // 
            this.口味资料ToolStripMenuItem.Name = "口味资料ToolStripMenuItem";
            resources.ApplyResources(this.口味资料ToolStripMenuItem, "口味资料ToolStripMenuItem");
            this.口味资料ToolStripMenuItem.Click += new System.EventHandler(this.口味资料ToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            // 
            // 票据头资料ToolStripMenuItem
            // 
            this.票据头资料ToolStripMenuItem.Name = "票据头资料ToolStripMenuItem";
            resources.ApplyResources(this.票据头资料ToolStripMenuItem, "票据头资料ToolStripMenuItem");
            this.票据头资料ToolStripMenuItem.Click += new System.EventHandler(this.票据头资料ToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            resources.ApplyResources(this.toolStripSeparator11, "toolStripSeparator11");
            // 
            // 套餐资料ToolStripMenuItem
            // 
            this.套餐资料ToolStripMenuItem.Name = "套餐资料ToolStripMenuItem";
            resources.ApplyResources(this.套餐资料ToolStripMenuItem, "套餐资料ToolStripMenuItem");
            this.套餐资料ToolStripMenuItem.Click += new System.EventHandler(this.套餐资料ToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            resources.ApplyResources(this.toolStripSeparator12, "toolStripSeparator12");
            // 
            // memberDataToolStripMenuItem
            // 
            this.memberDataToolStripMenuItem.Name = "memberDataToolStripMenuItem";
            resources.ApplyResources(this.memberDataToolStripMenuItem, "memberDataToolStripMenuItem");
            this.memberDataToolStripMenuItem.Click += new System.EventHandler(this.memberDataToolStripMenuItem_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            resources.ApplyResources(this.toolStripSeparator14, "toolStripSeparator14");
            // 
            // logoDataToolStripMenuItem
            // 
            this.logoDataToolStripMenuItem.Name = "logoDataToolStripMenuItem";
            resources.ApplyResources(this.logoDataToolStripMenuItem, "logoDataToolStripMenuItem");
            this.logoDataToolStripMenuItem.Click += new System.EventHandler(this.logoDataToolStripMenuItem_Click);
            // 
            // 查询统计SToolStripMenuItem
            // 
            this.查询统计SToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.单品查询ToolStripMenuItem,
            this.部类查询ToolStripMenuItem});
            this.查询统计SToolStripMenuItem.Name = "查询统计SToolStripMenuItem";
            resources.ApplyResources(this.查询统计SToolStripMenuItem, "查询统计SToolStripMenuItem");
            // 
            // 单品查询ToolStripMenuItem
            // 
            this.单品查询ToolStripMenuItem.Name = "单品查询ToolStripMenuItem";
            resources.ApplyResources(this.单品查询ToolStripMenuItem, "单品查询ToolStripMenuItem");
            this.单品查询ToolStripMenuItem.Click += new System.EventHandler(this.单品查询ToolStripMenuItem_Click);
            // 
            // 部类查询ToolStripMenuItem
            // 
            this.部类查询ToolStripMenuItem.Name = "部类查询ToolStripMenuItem";
            resources.ApplyResources(this.部类查询ToolStripMenuItem, "部类查询ToolStripMenuItem");
            this.部类查询ToolStripMenuItem.Click += new System.EventHandler(this.部类查询ToolStripMenuItem_Click);
            // 
            // 系统维护ToolStripMenuItem
            // 
            this.系统维护ToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.系统维护ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.M_Sys_backUp,
            this.M_Sys_Restore,
            this.M_Sys_clear,
            this.toolStripSeparator10,
            this.M_Sys_Declare,
            this.toolStripSeparator5,
            this.M_Sys_Exit});
            this.系统维护ToolStripMenuItem.Name = "系统维护ToolStripMenuItem";
            resources.ApplyResources(this.系统维护ToolStripMenuItem, "系统维护ToolStripMenuItem");
            // 
            // M_Sys_backUp
            // 
            this.M_Sys_backUp.Name = "M_Sys_backUp";
            resources.ApplyResources(this.M_Sys_backUp, "M_Sys_backUp");
            this.M_Sys_backUp.Click += new System.EventHandler(this.M_Sys_backUp_Click);
            // 
            // M_Sys_Restore
            // 
            this.M_Sys_Restore.Name = "M_Sys_Restore";
            resources.ApplyResources(this.M_Sys_Restore, "M_Sys_Restore");
            this.M_Sys_Restore.Click += new System.EventHandler(this.M_Sys_Restore_Click);
            // 
            // M_Sys_clear
            // 
            this.M_Sys_clear.Name = "M_Sys_clear";
            resources.ApplyResources(this.M_Sys_clear, "M_Sys_clear");
            this.M_Sys_clear.Click += new System.EventHandler(this.M_Sys_clear_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
            // 
            // M_Sys_Declare
            // 
            this.M_Sys_Declare.Name = "M_Sys_Declare";
            resources.ApplyResources(this.M_Sys_Declare, "M_Sys_Declare");
            this.M_Sys_Declare.Click += new System.EventHandler(this.M_Sys_Declare_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // M_Sys_Exit
            // 
            this.M_Sys_Exit.Name = "M_Sys_Exit";
            resources.ApplyResources(this.M_Sys_Exit, "M_Sys_Exit");
            this.M_Sys_Exit.Click += new System.EventHandler(this.M_Sys_Exit_Click);
            // 
            // 关于我们ToolStripMenuItem
            // 
            this.关于我们ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.M_AboutUs});
            this.关于我们ToolStripMenuItem.Name = "关于我们ToolStripMenuItem";
            resources.ApplyResources(this.关于我们ToolStripMenuItem, "关于我们ToolStripMenuItem");
            // 
            // M_AboutUs
            // 
            this.M_AboutUs.Name = "M_AboutUs";
            resources.ApplyResources(this.M_AboutUs, "M_AboutUs");
            this.M_AboutUs.Click += new System.EventHandler(this.M_AboutUs_Click);
            // 
            // reportRToolStripMenuItem
            // 
            this.reportRToolStripMenuItem.Name = "reportRToolStripMenuItem";
            resources.ApplyResources(this.reportRToolStripMenuItem, "reportRToolStripMenuItem");
            this.reportRToolStripMenuItem.Click += new System.EventHandler(this.reportRToolStripMenuItem_Click);
            // 
            // eCRMamageToolStripMenuItem
            // 
            this.eCRMamageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eCRToolStripMenuItem,
            this.timeSettingsToolStripMenuItem});
            this.eCRMamageToolStripMenuItem.Name = "eCRMamageToolStripMenuItem";
            resources.ApplyResources(this.eCRMamageToolStripMenuItem, "eCRMamageToolStripMenuItem");
            // 
            // eCRToolStripMenuItem
            // 
            this.eCRToolStripMenuItem.Name = "eCRToolStripMenuItem";
            resources.ApplyResources(this.eCRToolStripMenuItem, "eCRToolStripMenuItem");
            this.eCRToolStripMenuItem.Click += new System.EventHandler(this.eCRToolStripMenuItem_Click);
            // 
            // timeSettingsToolStripMenuItem
            // 
            this.timeSettingsToolStripMenuItem.Name = "timeSettingsToolStripMenuItem";
            resources.ApplyResources(this.timeSettingsToolStripMenuItem, "timeSettingsToolStripMenuItem");
            this.timeSettingsToolStripMenuItem.Click += new System.EventHandler(this.timeSettingsToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TbtnClk,
            this.toolStripLabel10,
            this.toolStripSeparator3,
            this.toolStripLabel8,
            this.TbtnDep,
            this.toolStripLabel1,
            this.TbtnPLU,
            this.toolStripLabel9,
            this.BtnShortcut,
            this.toolStripLabel4,
            this.toolStripSeparator7,
            this.toolStripLabel7,
            this.toolStripLabel3,
            this.TbtnExit,
            this.fdg,
            this.toolStripSeparator8,
            this.toolStripLabel2,
            this.toolStripComboBox1,
            this.toolStripButton1,
            this.toolStripTextBox1});
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Stretch = true;
            // 
            // TbtnClk
            // 
            resources.ApplyResources(this.TbtnClk, "TbtnClk");
            this.TbtnClk.Name = "TbtnClk";
            this.TbtnClk.Click += new System.EventHandler(this.TbtnClk_Click);
            // 
            // toolStripLabel10
            // 
            this.toolStripLabel10.Name = "toolStripLabel10";
            resources.ApplyResources(this.toolStripLabel10, "toolStripLabel10");
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // toolStripLabel8
            // 
            this.toolStripLabel8.Name = "toolStripLabel8";
            resources.ApplyResources(this.toolStripLabel8, "toolStripLabel8");
            // 
            // TbtnDep
            // 
            resources.ApplyResources(this.TbtnDep, "TbtnDep");
            this.TbtnDep.Name = "TbtnDep";
            this.TbtnDep.Click += new System.EventHandler(this.TbtnDep_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");
            // 
            // TbtnPLU
            // 
            resources.ApplyResources(this.TbtnPLU, "TbtnPLU");
            this.TbtnPLU.Name = "TbtnPLU";
            this.TbtnPLU.Click += new System.EventHandler(this.TbtnPLU_Click);
            // 
            // toolStripLabel9
            // 
            this.toolStripLabel9.Name = "toolStripLabel9";
            resources.ApplyResources(this.toolStripLabel9, "toolStripLabel9");
            // 
            // BtnShortcut
            // 
            resources.ApplyResources(this.BtnShortcut, "BtnShortcut");
            this.BtnShortcut.Name = "BtnShortcut";
            this.BtnShortcut.Click += new System.EventHandler(this.BtnShortcut_Click);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            resources.ApplyResources(this.toolStripLabel4, "toolStripLabel4");
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // toolStripLabel7
            // 
            this.toolStripLabel7.Name = "toolStripLabel7";
            resources.ApplyResources(this.toolStripLabel7, "toolStripLabel7");
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            resources.ApplyResources(this.toolStripLabel3, "toolStripLabel3");
            // 
            // TbtnExit
            // 
            resources.ApplyResources(this.TbtnExit, "TbtnExit");
            this.TbtnExit.Name = "TbtnExit";
            this.TbtnExit.Click += new System.EventHandler(this.TbtnExit_Click);
            // 
            // fdg
            // 
            this.fdg.Name = "fdg";
            resources.ApplyResources(this.fdg, "fdg");
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            resources.ApplyResources(this.toolStripLabel2, "toolStripLabel2");
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.ForeColor = System.Drawing.Color.Red;
            this.toolStripComboBox1.Items.AddRange(new object[] {
            resources.GetString("toolStripComboBox1.Items"),
            resources.GetString("toolStripComboBox1.Items1"),
            resources.GetString("toolStripComboBox1.Items2"),
            resources.GetString("toolStripComboBox1.Items3"),
            resources.GetString("toolStripComboBox1.Items4"),
            resources.GetString("toolStripComboBox1.Items5"),
            resources.GetString("toolStripComboBox1.Items6"),
            resources.GetString("toolStripComboBox1.Items7"),
            resources.GetString("toolStripComboBox1.Items8"),
            resources.GetString("toolStripComboBox1.Items9"),
            resources.GetString("toolStripComboBox1.Items10"),
            resources.GetString("toolStripComboBox1.Items11"),
            resources.GetString("toolStripComboBox1.Items12"),
            resources.GetString("toolStripComboBox1.Items13"),
            resources.GetString("toolStripComboBox1.Items14")});
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            resources.ApplyResources(this.toolStripComboBox1, "toolStripComboBox1");
            this.toolStripComboBox1.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox1_SelectedIndexChanged);
            // 
            // toolStripButton1
            // 
            resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            resources.ApplyResources(this.toolStripTextBox1, "toolStripTextBox1");
            this.toolStripTextBox1.Leave += new System.EventHandler(this.toolStripTextBox1_Leave);
            // 
            // FrmMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.StatusBarMain);
            this.IsMdiContainer = true;
            this.Name = "FrmMain";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.SBP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SBP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SBP3)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.StatusBar StatusBarMain;
        internal System.Windows.Forms.StatusBarPanel SBP1;
        internal System.Windows.Forms.StatusBarPanel SBP2;
        internal System.Windows.Forms.StatusBarPanel SBP3;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem pLU商品管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem M_PlU_ExcelExport;
        private System.Windows.Forms.ToolStripMenuItem M_PlU_ExcelImport;
        private System.Windows.Forms.ToolStripMenuItem 系统维护ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem M_Sys_backUp;
        private System.Windows.Forms.ToolStripMenuItem M_Sys_Restore;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem M_Sys_Declare;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem M_Sys_Exit;
        private System.Windows.Forms.ToolStripMenuItem 关于我们ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem M_AboutUs;
        private System.Windows.Forms.ToolStripMenuItem 查询统计SToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 单品查询ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 部类查询ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 资料管理ZToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 收款员资料ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 单品资料ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 部类资料ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 折扣率ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 加成率ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem 票据头资料ToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TbtnClk;
        private System.Windows.Forms.ToolStripLabel toolStripLabel10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel8;
        private System.Windows.Forms.ToolStripButton TbtnPLU;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton TbtnDep;
        private System.Windows.Forms.ToolStripLabel toolStripLabel9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripLabel toolStripLabel7;
        private System.Windows.Forms.ToolStripButton TbtnExit;
        private System.Windows.Forms.ToolStripLabel fdg;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripMenuItem 口味资料ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem 套餐资料ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem memberDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem 营业员资料ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton BtnShortcut;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripMenuItem reportRToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eCRMamageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eCRToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem timeSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem M_Sys_clear;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripMenuItem PluDataToExcel;
        private System.Windows.Forms.ToolStripMenuItem ShortcutToExcel;
        private System.Windows.Forms.ToolStripMenuItem ExcelToPlu;
        private System.Windows.Forms.ToolStripMenuItem ExcelToShortcut;
        private System.Windows.Forms.ToolStripMenuItem logoDataToolStripMenuItem;
    }
}
