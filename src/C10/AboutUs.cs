using System.Reflection;

namespace C10
{
    /// <summary>About: the program's name and version, and the maker's texts that FrmMain_Load uses.</summary>
    public class AboutUs : SysDeclare
    {
        public AboutUs()
            : base(SysConfig.Language == 1 ? "关于我们" : "About",
                   Assembly.GetExecutingAssembly().GetName().Name + " " + Assembly.GetExecutingAssembly().GetName().Version +
                   "\n\n欢迎使用商通收款机操作软件\nPowerd By 商通科技")
        {
        }
    }
}
