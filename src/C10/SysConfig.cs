namespace C10
{
	/// <summary>
	/// Process-wide settings in static fields, so every form and data class reads the same values.
	/// </summary>
	public class SysConfig
	{
        //当前操作员
        public static int CurrentOperator = 0;
        //串口
        public static string COM = "COM1";

        //测试通信代码
        public static string TestSendCode = "ECR"; //发送
        public static string TestReadCode = "testOK"; //接收 

        //系统语言[0]英文 [1]中文 
        public static int Language = 0;

        //小票格式 是否短格式
        public static bool IsOrNotShort = false;

        //生产厂家 机台类型
        public static int Producer = 0;
        ///设置发送间隔时间
        public static int Interval = 100;
	}
}
