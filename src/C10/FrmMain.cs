/*
 * The main window carries the menus and toolbar. Nearly every entry opens a data, query, database
 * or report form as a modal dialog. It also drives the serial link to the register: the combo box
 * sets SysConfig.COM, the toolbar text box sets SysConfig.Interval, and the test, format and
 * time-sync actions build a 9600-baud, no-parity SerialPort and hand it to SysCommon helpers.
 * Every user-facing message has two texts, and SysConfig.Language equal to 1 selects the Chinese
 * one. The two export handlers turn a loaded table into a header row plus one list per record and
 * pass the result to XLS.Save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Management;
using System.Threading;
using System.IO.Ports;

//窗体容器，收纳窗体
//主窗口
namespace C10
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// The caller's name is appended with += so the panel keeps the text it got from resources
        /// as a prefix.
        /// </summary>
        public FrmMain(string aName)
        {
            // InitializeComponent must run first because SBP2 and every other control are created
            // there; touching SBP2 before it would hit a null field.
            InitializeComponent();
            this.SBP2.Text += aName;
        }

        #region 关闭窗体
        //窗体控制事件
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The result starts as No, so only an explicit Yes lets the window close. The toolbar
            // exit button calls Close and reaches this same prompt.
            DialogResult dlgResult = DialogResult.No;
            if (SysConfig.Language == 1)
            {
                dlgResult = MessageBox.Show("确定要退出系统吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            else
            {
                dlgResult = MessageBox.Show("Confirm To Colse Software ?", "System Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            if (dlgResult == DialogResult.Yes)
            {      
                // Yes ends the UI thread's message loop rather than only letting this form close.
                System.Windows.Forms.Application.ExitThread();
            }
            else
            {
                // Any answer other than Yes cancels the close, so the window stays open.
                e.Cancel = true;
            }
        }
        #endregion

        #region 折扣加成页面切换
        private void btnSub_Click(object sender, EventArgs e)
        {
            FrmDisc frmDisc = new FrmDisc();
            frmDisc.ShowDialog();

        }
        private void btnTitle_Click(object sender, EventArgs e)
        {
            FrmTitle frmTitle = new FrmTitle();
            frmTitle.ShowDialog();
        }
        private void btnPlus_Click(object sender, EventArgs e)
        {
            FrmIncrease frmIncrease = new FrmIncrease();    //窗体类的对象
            frmIncrease.ShowDialog();                       //显示 
        }
        private void TbtnKeyboard_Click(object sender, EventArgs e)
        {
            KeyBoard20 keyboard = new KeyBoard20();
            keyboard.ShowDialog();
        }
        private void 单品查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Search gets 2 here and 1 from the department query below; that argument is the only
            // thing separating the two queries.
            Search frm = new Search(2);
            frm.ShowDialog();
        }
        private void 部类查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Search frm = new Search(1);
            frm.ShowDialog();
        }
        private void M_Sys_backUp_Click(object sender, EventArgs e)
        {
            // Backup, restore and clear all open the same DataBase form, chosen only by the string
            // passed in. Each string must keep its exact spelling and casing, such as "ReStore".
            DataBase frmdatabase = new DataBase("BackUp");
            frmdatabase.ShowDialog();
        }
        private void M_Sys_Restore_Click(object sender, EventArgs e)
        {
            DataBase frmdatabase = new DataBase("ReStore");
            frmdatabase.ShowDialog();
        }
        private void M_AboutUs_Click(object sender, EventArgs e)
        {
            AboutUs frm = new AboutUs();
            frm.ShowDialog();
        }
        private void TbtnClk_Click(object sender, EventArgs e)
        {
            FrmClerk frm = new FrmClerk();
            frm.ShowDialog();
        }
        private void TbtnDep_Click(object sender, EventArgs e)
        {
            FrmDep frm = new FrmDep();
            frm.ShowDialog();
        }
        private void TbtnPLU_Click(object sender, EventArgs e)
        {
            FrmPlu frm = new FrmPlu();
            // The form was constructed on the line above, so Created is false at this point and
            // the dialog is shown.
            if (!frm.Created)
                frm.ShowDialog();
            else
                frm.WindowState = FormWindowState.Normal;
        }
        private void TbtnExit_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so this button asks the same confirmation question as the
            // window's close box.
            this.Close();
        }
        private void 收款员资料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmClerk frm = new FrmClerk();      //实例化物件
            frm.ShowDialog();                   //显示窗体
        }
        private void 单品资料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmPlu frm = new FrmPlu();
            frm.ShowDialog();
        }
        private void 部类资料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmDep frm = new FrmDep();
            frm.ShowDialog();
        }
        private void 折扣率ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmDisc frm = new FrmDisc();
            frm.ShowDialog();
        }
        private void 加成率ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmIncrease frm = new FrmIncrease();
            frm.ShowDialog();
        }
        private void 票据头资料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmTitle frm = new FrmTitle();
            frm.ShowDialog();
        }

        #endregion

        //声明窗口
        private void M_Sys_Declare_Click(object sender, EventArgs e)
        {
            SysDeclare frm = new SysDeclare();
            frm.ShowDialog();
        }

        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null or empty selection falls back to "COM1". Otherwise the item text is stored
            // unchanged, so every combo item must be a usable port name.
            if (toolStripComboBox1.SelectedItem != null && toolStripComboBox1.SelectedItem.ToString() != string.Empty)
                SysConfig.COM = toolStripComboBox1.SelectedItem.ToString();
            else
                SysConfig.COM = "COM1";
        }

        private void TbtnLogo_Click(object sender, EventArgs e)
        {
            FrmPic frm = new FrmPic();
            frm.ShowDialog();
        }

        private void 口味资料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmTaste frm = new FrmTaste();
            frm.ShowDialog();
        }

        private void 套餐资料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmTc frm = new FrmTc();
            frm.ShowDialog();
        }

        private void memberDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmMem frm = new FrmMem();
            frm.ShowDialog();
        }

        //负责设计系统键盘上的功能键
        private void 键盘设计ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            KeyDesign keyDesign = new KeyDesign();
            keyDesign.ShowDialog();
        }

        //退出系统
        private void M_Sys_Exit_Click(object sender, EventArgs e)
        {
            // This prompt is the same as the one in FrmMain_FormClosing. There is no else branch
            // because no close is in progress to cancel.
            DialogResult dlgResult = DialogResult.No;
            if (SysConfig.Language == 1)
            {
                dlgResult = MessageBox.Show("确定要退出系统吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            else
            {
                dlgResult = MessageBox.Show("Confirm To Colse Software ?", "System Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            if (dlgResult == DialogResult.Yes)
            {      
                System.Windows.Forms.Application.ExitThread();
            }
        }

        private void 折让零额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmToGive frm = new FrmToGive();
            frm.ShowDialog();
        }

        private void 营业员资料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmSale frm = new FrmSale();
            frm.ShowDialog();
        }

        private void pluSaleReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SearchRep frm = new SearchRep(1);
            frm.ShowDialog();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The flag stays 0 unless some port answers. If GetPortNames returns no ports, the
            // loop never runs and the failure message is shown.
            int ComTestResult = 0;
            SerialPort mySerialPort;
            String portname;
            String[] ports = SerialPort.GetPortNames();
            for (int i = 0; i < ports.Length; i++)
            {
                portname = ports[i];
                // Each candidate is opened at 9600 baud with no parity. The same settings are used
                // by the format and time-sync handlers.
                mySerialPort = new SerialPort(portname, 9600, Parity.None);
                // Ports are tried in the order GetPortNames returns them, and the first one that
                // passes stops the search. For example, with COM1 failing and COM3 passing, COM1
                // is closed and COM3 is written to the combo text.
                if (SysCommon.CommunicationTest(mySerialPort))
                {
                    this.toolStripComboBox1.Text = portname;
                    ComTestResult = 1;
                    break;
                }
                else
                    mySerialPort.Close();
            }

            if (ComTestResult == 1)
            {
                if (SysConfig.Language == 1)
                    MessageBox.Show(SysConfig.COM + "连接成功", "系统提示");
                else
                    MessageBox.Show(SysConfig.COM + "Communication Succeed", "System Info");
            }
            else
            {
                if (SysConfig.Language == 1)
                    MessageBox.Show("通信失败,请检查通讯线路及串口选择!", "系统提示");
                else
                    MessageBox.Show("Communication Failed,Please Check the COM Port", "System Info");
            }
        }

        private void BtnShortcut_Click(object sender, EventArgs e)
        {
            FrmShortcut frm = new FrmShortcut();
            frm.ShowDialog();
        }

        private void reportRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SearchRep frm = new SearchRep(1);
            frm.ShowDialog();
        }

        private void eCRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SerialPort sPort;

            // The port name comes straight from the combo text, so whatever was typed or last
            // auto-detected is what gets formatted.
            sPort = new SerialPort(toolStripComboBox1.Text, 9600,Parity.None);

            // Button2 (No) is the default, so pressing Enter does not start the format. This
            // warning is always shown in Chinese, whatever the Language setting.
            DialogResult res = MessageBox.Show("此操作将格式化收款机，清除所有数据，请慎重选择", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

            if (res == DialogResult.Yes)
            {
                if (!SysCommon.InitializeTest(sPort))
                {
                    if (SysConfig.Language == 1)
                        MessageBox.Show("通信失败,请检查通讯线路及串口选择!", "系统提示");
                    else
                        MessageBox.Show("Communication Failed,Please Check the COM Port", "System Info");
                }
                else
                {
                    if (SysConfig.Language == 1)
                        MessageBox.Show("格式化成功", "系统提示");
                    else
                        MessageBox.Show("Format Succeed", "System Info");
                    // After a successful format the port is closed, opened again and closed again,
                    // so the handler ends with the port closed.
                    sPort.Close();
                    sPort.Open();
                    sPort.Close();
                }
            }
        }

        private void timeSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new port object is built on each click from the current combo text; nothing is
            // kept between clicks.
            SerialPort sPort = new SerialPort(toolStripComboBox1.Text, 9600, Parity.None);
            if (!SysCommon.SendTimeData(sPort))
            {
                if (SysConfig.Language == 1)
                    MessageBox.Show("通信失败,请检查通讯线路及串口选择!", "系统提示");
                else
                    MessageBox.Show("Communication Failed,Please Check the COM Port", "System Info");
            }
            else
            {
                // The pause length is SysConfig.Interval milliseconds, the value taken from the
                // toolbar text box. The UI thread blocks for that long before the port is closed
                // and success is reported.
                Thread.Sleep(SysConfig.Interval);
                sPort.Close();
                if (SysConfig.Language == 1)
                    MessageBox.Show("时间同步成功", "系统提示");
                else
                    MessageBox.Show("Time synchronization Succeed", "System Info");
            }
        }

        private void M_Sys_clear_Click(object sender, EventArgs e)
        {
            DataBase frmdatabase = new DataBase("Clear");
            frmdatabase.ShowDialog();
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            // Only when both Language and Producer equal 1 are the status texts and title
            // replaced. In every other case the text loaded from resources stays.
            if (SysConfig.Language == 1 && SysConfig.Producer == 1)
            { 
                SBP1.Text = "欢迎使用商通收款机操作软件";
                SBP3.Text = "Powerd By 商通科技";

                this.Text = "Solratra Pos Software";        
            }
        }

        private void toolStripTextBox1_Leave(object sender, EventArgs e)
        {
            int interval;
            // Input is trimmed and must parse as a non-negative int. For example, " 200 " sets 200
            // ms, while "-5" or "abc" leaves the previous interval unchanged with no message.
            if (int.TryParse(toolStripTextBox1.Text.Trim(), out interval) && interval >= 0)
                SysConfig.Interval = interval;
        }

        private void PluDataToExcel_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDlg = new SaveFileDialog();
            saveFileDlg.Filter = ".xls|.xls";

            // sb collects the text for the failure dialog in the catch branch below.
            StringBuilder sb = new StringBuilder();
            if (saveFileDlg.ShowDialog() == DialogResult.OK)
            {
                string filename = saveFileDlg.FileName;
                Data_Plu p = new Data_Plu();
                string[] FieldsCol;
                // Only the first table of the loaded DataSet is exported.
                DataTable dtData = p.Load().Tables[0];
                List<List<Object>> udt_data = new List<List<Object>>();
                List<Object> ald_list = new List<Object>();
                //******************************************************************
                if (SysConfig.Language == 1)
                {
                    // There are exactly nine header names, and the loop below indexes them by the
                    // table's column count. A table with more than nine columns throws before the
                    // try block starts, and that exception is not caught here.
                    FieldsCol = new string[9] { "PLU编号", "PLU名称", "PLU价格", "所属部类", "条码", "会员价", "库存", "安全库存", "进价" };
                }
                else
                {
                    FieldsCol = new string[9] { "PluID", "PluName", "PluPrice", "OwnerDep", "BarCode", "VipPrice", "Store", "SafeStore", "CostPrice" };
                }
                for (int col = 0; col < dtData.Columns.Count; col++)
                {
                    ald_list.Add(FieldsCol[col]);
                }
                // The header list is added first, so udt_data[0] is always the header row. The
                // data rows follow in table order.
                udt_data.Add(ald_list);
                //****************************************************************
                for (int row = 0; row < dtData.Rows.Count; row++)
                {
                    // A fresh list is built for each record from its ItemArray, so each row is a
                    // separate entry. Three records give four lists in total, the header included.
                    ald_list = new List<Object>(dtData.Rows[row].ItemArray);
                    udt_data.Add(ald_list);
                }
                //******************************************************************
                //数据无误，开始写文件
                try
                {
                    // Any exception thrown by XLS.Save lands in the catch block, which adds a
                    // failure line to sb and shows it. Otherwise a plain success box appears.
                    sb.AppendLine(XLS.Save(filename, udt_data, true));
                    if (SysConfig.Language == 1)
                        MessageBox.Show("PLU商品导出成功!");
                    else
                        MessageBox.Show("PLU Export Succee!");
                }
                catch
                {
                    if (SysConfig.Language == 1)
                        sb.AppendLine("PLU商品导出操作失败!");
                    else
                        sb.AppendLine("PLU Export Failed!");
                    if (SysConfig.Language == 1)
                        MessageBox.Show(sb.ToString(), "系统提示");
                    else
                        MessageBox.Show(sb.ToString(), "System Info");
                }

            }

        }

        private void ShortcutToExcel_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDlg = new SaveFileDialog();
            saveFileDlg.Filter = ".xls|.xls";


            if (saveFileDlg.ShowDialog() == DialogResult.OK)
            {
                string filename = saveFileDlg.FileName;
                Data_Shortcut p = new Data_Shortcut();
                string[] FieldsCol;
                // The shortcut table is loaded from Data_Shortcut but is labelled with the same
                // nine PLU header names, so the same limit of nine columns applies.
                DataTable dtData = p.Load().Tables[0];
                List<List<Object>> udt_data = new List<List<Object>>();
                List<Object> ald_list = new List<Object>();
                //******************************************************************
                if (SysConfig.Language == 1)
                {
                    FieldsCol = new string[9] { "PLU编号", "PLU名称", "PLU价格", "所属部类", "条码", "会员价", "库存", "安全库存", "进价" };
                }
                else
                {
                    FieldsCol = new string[9] { "PluID", "PluName", "PluPrice", "OwnerDep", "BarCode", "VipPrice", "Store", "SafeStore", "CostPrice" };
                }
                for (int col = 0; col < dtData.Columns.Count; col++)
                {
                    ald_list.Add(FieldsCol[col]);
                }
                udt_data.Add(ald_list);
                //****************************************************************
                for (int row = 0; row < dtData.Rows.Count; row++)
                {
                    ald_list = new List<Object>(dtData.Rows[row].ItemArray);
                    udt_data.Add(ald_list);
                }
                //******************************************************************
                //数据无误，开始写文件
                try
                {
                    // Unlike the PLU export, the return value is discarded and no StringBuilder is
                    // used. A failure shows only a fixed message.
                    XLS.Save(filename, udt_data, true);
                    
                    if (SysConfig.Language == 1)
                        MessageBox.Show("快捷单品导出成功!"); 
                    else
                        MessageBox.Show("Shortcut Export Succee!"); 
                }
                catch
                {
                    if (SysConfig.Language == 1)
                        MessageBox.Show("快捷单品导出操作失败!"); 
                    else
                        MessageBox.Show("Shortcut Export Failed!"); 
                }
            }
        }

        private void ExcelToPlu_Click(object sender, EventArgs e)
        {
            // FrmImPort takes 0 for the PLU import and 1 for the shortcut import; that argument is
            // the only difference between the two menu entries.
            FrmImPort frm = new FrmImPort(0);
            frm.ShowDialog();
        }

        private void ExcelToShortcut_Click(object sender, EventArgs e)
        {
            FrmImPort frm = new FrmImPort(1);
            frm.ShowDialog();
        }

        private void logoDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This logo menu entry opens the same FrmPic form as TbtnLogo_Click, creating a new
            // instance on each click.
            FrmPic frm = new FrmPic();
            frm.ShowDialog();
        }
    }
}
