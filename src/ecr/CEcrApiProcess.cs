/*
 * Runs one request-response exchange between text files and a device on a serial port.
 * ReadEcrConfig fills EcrCfg from a config file whose settings are chosen by line position.
 * StartTx frames the request text as STX, data, ETX and an XOR LRC, and resends it, up to the
 * retry count, until it is ACKed. It then checks the framed reply and answers with ACK or NAK.
 * SaveResponseData writes the device's unframed data, or a filler string with a four-digit error
 * code, to the output file. SendBuf, RecvBuf and their lengths are shared fields, so config
 * reading, InitTx, StartTx and FinishTx must run in that order.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;

namespace ecr
{
    public class CEcrApiProcess
    {
        /// <summary>
        /// EDC SHELL version
        /// </summary>
        private const string EcrApiInfoHeader = "[Sybeno-TW] talmevik ecr api version";
        /// <summary>
        /// Printed with EcrApiInfoHeader in the banner and folded into the configuration hash by
        /// WriteCheckValue, so changing it changes that check value.
        /// </summary>
        private const string EcrApiVersion = "20210226-001";
        /// <summary>
        /// config file
        /// </summary>
        private string ConfigFile = "pos.dat";
        private const int MaxCfgNum = 256;
        /// <summary>
        /// Raw config lines are kept in file order, and a line's position alone decides which
        /// setting it feeds; at most MaxCfgNum lines are kept.
        /// </summary>
        private string[] CfgData = new string[MaxCfgNum];
        private int CfgNum = 0;
        /// <summary>
        /// configuration item
        /// </summary>
        private enum CONFIG_INFO {
            /// <summary>
            /// Each value is a zero-based line index, compared with the loop index in
            /// ReadEcrConfig; lines at ECR_CFG_END's index or later are read, but no case handles
            /// them.
            /// </summary>
            ECR_CFG_PORT = 0,       // Serial port
            ECR_CFG_TIMEOUT,        // Response timeout
            ECR_CFG_BAUD_RATE,      // baud rate
            /// <summary>
            /// SetCommProtocol reads the three characters as data bits, parity and stop bits, for
            /// example 8N1, and the line is skipped unless it is exactly three characters long.
            /// </summary>
            ECR_CFG_PROTOCOL,       // parity(E/O/N), data bits, stop bits
            ECR_CFG_RETRY,          // connection error retry
            ECR_CFG_IN_FILE,        // in.dat
            ECR_CFG_OUT_FILE,       // out.dat
            /// <summary>
            /// ReadEcrConfig stores negative values as 0, and values above 8190 make it return -1.
            /// </summary>
            ECR_CFG_DATA_LEN,       // Fixed length mode(1000/400/144), or 0
            ECR_CFG_RESP_IDX,       // Response code position index
            ECR_CFG_DEBUG_MODE,     // debug mode
            ECR_CFG_END             // END
        }
        /// <summary>
        /// communication parameter
        /// </summary>
        public struct ECR_CONFIG {
            /// <summary>
            /// InitEcrConfig sets defaults for only some fields; comPort, baudRate, dataBits,
            /// parity and stopBits keep their zero or null values unless their config lines are
            /// present.
            /// </summary>
            public string comPort;      // Serial port
            public int timeout;         // Response timeout
            public int baudRate;        // baud rate
            public int dataBits;        // data bits
            public Parity parity;       // parity
            public StopBits stopBits;   // stop bits
            public int retry;           // connection error retry
            public string inFile;       // send message file
            public string outFile;      // response message file
            public int dataLength;      // = 0 waiting for ETX and LRC received, =1000/400/144 fixed length
            /// <summary>
            /// One-based: SetErrorRespData starts the code at character index respCode_idx - 1.
            /// </summary>
            public int respCode_idx;    // Response code position index
            public DEBUG_MODE debugMode;// debug mode
        }
        /// <summary>
        /// Public and changed after loading: CheckAndUpdateEcrDataLength may rewrite dataLength per
        /// request, which then sets the receive length, the ACK timeout and the error reply length.
        /// </summary>
        public ECR_CONFIG EcrCfg;
        /// <summary>
        /// Holds the whole input file text from ReadInFile, including any trailing line break; its
        /// first character steers CheckAndUpdateEcrDataLength.
        /// </summary>
        public string strInData;
        /// <summary>
        /// Debugging type
        /// </summary>
        public enum DEBUG_MODE {
            /// <summary>
            /// SetDebugMode maps config values 0 to 3 onto these. TraceStr prints for 1 and 3,
            /// appends to the log for 2 and 3, and drops messages for 0.
            /// </summary>
            NONE = 0,
            DISPLAY = 1,
            WRITELOG = 2,
            DISPLAY_AND_WRITELOG = 3
        }
        /// <summary>
        /// Buffer of 8192 bytes, add 1 byte for \0
        /// </summary>
        private const int MaxBufSize = 8193;
        /// <summary>
        /// MaxBufSize bounds both frames: ReadInFile rejects text longer than 8190 characters and
        /// ReadEcrConfig rejects a dataLength above 8190, so data plus STX, ETX and LRC fits in
        /// 8193 bytes. SendBuf holds the outgoing frame built by PackSendBuf.
        /// </summary>
        private byte[] SendBuf = new byte[MaxBufSize];
        private byte[] RecvBuf = new byte[MaxBufSize];
        /// <summary>
        /// SendLen and RecvLen count the valid bytes, including STX, ETX and LRC; SaveResponseData,
        /// GetSendData and GetRecvData read only that many.
        /// </summary>
        private int SendLen = 0;
        private int RecvLen = 0;

        /// <summary>
        /// Response code position and length
        /// </summary>
        private const int ASCII_RESPCODE_POS = 79;
        /// <summary>
        /// The default response code sits at one-based character 79, which is indexes 78 through 81
        /// of the reply.
        /// </summary>
        private const int ASCII_RESPCODE_LEN = 4;
        /// <summary>
        /// ONLINE_RESP_LEN is the default data length and makes SetErrorRespData pick code 0007
        /// over 0005. ONLINE_REQ_LEN is the length chosen for requests starting with I, and the
        /// threshold above which SendData waits longer for an ACK.
        /// </summary>
        private const int ONLINE_RESP_LEN = 144;
        private const int ONLINE_REQ_LEN = 400;
        /// <summary>
        /// Delay times (ms)
        /// </summary>
        private const int TIME_DELAY_1MS = 1;
        private const int TIME_DELAY_20MS = 20;
        private const int TIME_DELAY_50MS = 50;
        private const int TIME_DELAY_250MS = 250;
        private const int TIME_DELAY_1SEC = 1000;
        private const int TIME_DELAY_2SEC = 2000;
        /// <summary>
        /// Log files
        /// </summary>
        private string LogDir = "logs";
        /// <summary>
        /// Stays empty until InitTraceLog builds the daily file name; WriteLog only runs in log
        /// modes, and those are set just before InitTraceLog is called.
        /// </summary>
        private string LogName = "";
        private string LogSuffix = ".log";
        private int maxLogNum = 180;

        #region ACTION PARAMETER
        /// <summary>
        /// serial port
        /// </summary>
        private SerialPort comm_port = null;
        /// <summary>
        /// Communication Control characters
        /// </summary>
        private const byte ECR_STX = 0x02;
        private const byte ECR_ETX = 0x03;
        /// <summary>
        /// ACK and NAK go out as two-byte pairs from SendACK and SendNAK, and SendData accepts an
        /// ACK in either of the two bytes it reads.
        /// </summary>
        private const byte ECR_ACK = 0x06;
        private const byte ECR_NAK = 0x15;
        private const int ECR_STX_LEN = 1;
        private const int ECR_ETX_LEN = 1;
        private const int ECR_LRC_LEN = 1;
        private const int ECR_ACK_LEN = 1;
        private const int ECR_NAK_LEN = 1;
        #endregion
        /// <summary>
        /// Type of response
        /// </summary>
        private enum RESPONSE_CODE {
            /// <summary>
            /// SetErrorRespData turns ERR_RUNTIME into 0001, ERR_TIMEOUT into 0003, and ERR_COMM
            /// into 0007 or 0005; EDC_RESPONSE instead writes the device's own data.
            /// </summary>
            EDC_RESPONSE = 0,       // EDC Normal response
            ERR_COMM,               // Serial port is not open
            ERR_TIMEOUT,            // response timeout
            ERR_RUNTIME,            // the other exceptions
            ERR_UNKNOWN             // undefined
        }
        /// <summary>
        /// Holds the request bytes after PrepareInData has cast each character and removed trailing
        /// line breaks; bpInDataLen is their count.
        /// </summary>
        private byte[] bpInData = new byte[MaxBufSize];
        private int bpInDataLen = 0;
        /// <summary>
        /// Runs on every ReadEcrConfig call before the file is opened, so each setting falls back
        /// to these values when its line is missing; dataLength 144 means fixed-length replies.
        /// </summary>
        private void InitEcrConfig() {
            EcrCfg.timeout      = 65;
            EcrCfg.retry        = 3;
            EcrCfg.inFile       = "in.dat";
            EcrCfg.outFile      = "out.dat";
            EcrCfg.dataLength   = ONLINE_RESP_LEN;       // fixed length 144
            EcrCfg.respCode_idx = ASCII_RESPCODE_POS;    // Reply code position
            EcrCfg.debugMode    = DEBUG_MODE.NONE;
        }
        /// <summary>
        /// read configuration
        /// </summary>
        /// <returns>status</returns>
        public int ReadEcrConfig(string ecr_config)
        {
            // Reads up to MaxCfgNum lines, then applies them by position. It returns 0 on success,
            // and -1 when the file can't be read or parsed, when a three-character protocol line
            // is invalid, or when dataLength is too large. An exception also writes an ERR_RUNTIME
            // reply file.
            string msg = "", buf = "";
            int err = 0;
            int i = 0;
            try
            {
                // Use the input parameter as the config file name, otherwise pos.dat
                if (ecr_config.Length > 0)
                {
                    ConfigFile = ecr_config;
                    Console.WriteLine("ConfigFile=[" + ConfigFile + "]");
                }
                // Initialize configuration, so an unreadable config still gets its reply file.
                InitEcrConfig();
                // A missing file throws here; the catch below writes the error reply and returns
                // -1, so Main skips the transaction.
                StreamReader sr = new StreamReader(ConfigFile);
                CfgNum = 0;
                while ((msg = sr.ReadLine()) != null)
                {
                    // The first empty line ends reading, so settings after a blank line are
                    // ignored.
                    if (msg.Length <= 0) {
                        break;
                    }
                    CfgData[CfgNum] = msg;
                    CfgNum++;
                    if(CfgNum >= MaxCfgNum) {
                        break;
                    }
                }
                sr.Close();
                // Read Config Data
                for (i = 0; i < CfgNum; i++)
                {
                    switch (i)
                    {
                        case (int)CONFIG_INFO.ECR_CFG_PORT:
                            // The line holds only the port number, so for example 3 becomes COM3.
                            EcrCfg.comPort = "COM" + CfgData[i];
                            break;
                        case (int)CONFIG_INFO.ECR_CFG_TIMEOUT:
                            // Convert.ToInt32 throws FormatException on non-numeric text, which
                            // lands in the catch with this line's number.
                            EcrCfg.timeout = Convert.ToInt32( CfgData[i]);
                            break;
                        case (int)CONFIG_INFO.ECR_CFG_BAUD_RATE:
                            EcrCfg.baudRate = Convert.ToInt32(CfgData[i]);
                            break;
                        case (int)CONFIG_INFO.ECR_CFG_PROTOCOL:
                            // Lines of other lengths leave the protocol fields at their zero
                            // defaults; a -1 from SetCommProtocol becomes the return value.
                            if (CfgData[i].Length == 3)
                            {
                                err = SetCommProtocol (CfgData[i]);
                            }
                            break;
                        case (int)CONFIG_INFO.ECR_CFG_RETRY:
                            EcrCfg.retry = Convert.ToInt32(CfgData[i]);
                            break;
                        case (int)CONFIG_INFO.ECR_CFG_IN_FILE:
                            EcrCfg.inFile = CfgData[i];
                            break;
                        case (int)CONFIG_INFO.ECR_CFG_OUT_FILE:
                            EcrCfg.outFile = CfgData[i];
                            break;
                        case (int)CONFIG_INFO.ECR_CFG_DATA_LEN:
                            EcrCfg.dataLength = Convert.ToInt32(CfgData[i]);

                            // Three bytes are added for STX, ETX and LRC, so 8190 is the largest
                            // accepted value. 8191 gives 8194 > 8193 and returns -1, though the
                            // remaining lines are still parsed.
                            if (EcrCfg.dataLength + 3 > MaxBufSize) {
                                err = -1;
                            } else {
                                if (EcrCfg.dataLength <= 0) {
                                    EcrCfg.dataLength = 0;
                                }
                            }
                            break;
                        case (int)CONFIG_INFO.ECR_CFG_RESP_IDX:
                            EcrCfg.respCode_idx = Convert.ToInt32(CfgData[i]);
                            break;
                        case (int)CONFIG_INFO.ECR_CFG_DEBUG_MODE:
                            // Debug mode is the tenth line, so all tracing before it goes nowhere,
                            // because InitEcrConfig left the mode at NONE.
                            SetDebugMode (Convert.ToInt32(CfgData[i]));
                            InitTraceLog();
                            break;
                    }
                }
                TraceStr("----------------------------------------------------------------");
                msg = "SET Serial Port        :["+ EcrCfg.comPort + "]";
                TraceStr(msg);
                msg = "SET Timeout            :["+ EcrCfg.timeout.ToString () + "]";
                TraceStr(msg);
                msg = "SET Rate               :["+ EcrCfg.baudRate.ToString() + "]";
                TraceStr(msg);
                msg = "SET Mode               :[";
                msg += EcrCfg.dataBits.ToString() + ",";
                msg += EcrCfg.parity.ToString() + ",";
                msg += EcrCfg.stopBits.ToString() + "]";
                TraceStr(msg);
                msg = "SET Input File         :["+ EcrCfg.inFile + "]";
                TraceStr(msg);
                msg = "SET Output File        :["+ EcrCfg.outFile + "]";
                TraceStr(msg);
                msg = "SET Retry              :["+ EcrCfg.retry.ToString() + "]";
                TraceStr(msg);
                buf = EcrCfg.dataLength.ToString() + "]";
                if (EcrCfg.dataLength <= 0) {
                    buf += "= waiting until ETX & LRC received!";
                }
                msg = "SET Data Length        :[" + buf;
                TraceStr(msg);
                msg = "SET RespCode Idx       :["+ EcrCfg.respCode_idx.ToString() + "]";
                TraceStr(msg);
                TraceStr("----------------------------------------------------------------");
            }
            catch
            {
                SaveResponseData(RESPONSE_CODE.ERR_RUNTIME);
                // i is the zero-based index from the parse loop, shown one-based; if the failure
                // came while opening or reading the file, i is still 0.
                Console.WriteLine("Exception：ReadEcrConfig[" + ConfigFile + "]，line("+(i+1).ToString()+")=["+CfgData[i]+"]");
                err = -1;
            }
            return err;
        }
        /// <summary>
        /// Set the serial port parity, data bits, stop bits
        /// </summary>
        /// <param name="str_protocol">"8E1"</param>
        /// <returns>status</returns>
        private int SetCommProtocol(string str_protocol) {
            try {
                // Data bits, parity and stop bits come from positions 0, 1 and 2, so 7O2 gives 7
                // data bits, odd parity and two stop bits. A bad character returns -1 at once and
                // leaves any field already set.
                char data_bits = str_protocol[0];
                char parity = str_protocol[1];
                char stop_bits = str_protocol[2];
                switch (data_bits) {
                    case '6':
                    case '7':
                    case '8':
                        EcrCfg.dataBits = (data_bits - '0');
                        break;
                    default:
                        return -1;
                }
                switch (parity) {
                    case 'E':
                    case 'e':
                        EcrCfg.parity = Parity.Even;
                        break;
                    case 'N':
                    case 'n':
                        EcrCfg.parity = Parity.None;
                        break;
                    case 'O':
                    case 'o':
                        EcrCfg.parity = Parity.Odd;
                        break;
                    default:
                        return -1;
                }
                switch (stop_bits) {
                    case '0':
                        EcrCfg.stopBits = StopBits.None;
                        break;
                    case '1':
                        EcrCfg.stopBits = StopBits.One;
                        break;
                    case '2':
                        EcrCfg.stopBits = StopBits.Two;
                        break;
                    default:
                        return -1;
                }
            }catch {
                TraceStr("Exception：SetCommProtocol(" + str_protocol + ")");
                return -1;
            }
            return 0;
        }
        /// <summary>
        /// Read the input file
        /// </summary>
        /// <returns>status</returns>
        private int ReadInFile()
        {
            try
            {
                // The whole file, trailing line breaks included, becomes strInData; PrepareInData
                // strips up to two trailing CR or LF bytes later.
                using (StreamReader sr = new StreamReader(EcrCfg.inFile))
                {
                    strInData = sr.ReadToEnd();
                    sr.Close();
                    TraceStr("ReadInFile(" + strInData.Length.ToString() + ")=[" + strInData + "]");
                }
                // The length counts characters, not bytes. The limit leaves room in the send buffer
                // for STX, ETX and LRC.
                if (strInData.Length + ECR_STX_LEN + ECR_ETX_LEN + ECR_LRC_LEN > MaxBufSize) {
                    TraceStr("File Too Big");
                    // StartTx treats any non-zero result as a runtime error and sends nothing.
                    return -2;
                }
            }
            catch
            {
                TraceStr("Exception：ReadInFile(" + EcrCfg.inFile + ")");
                return -1;
            }
            return 0;
        }
        /// <summary>
        /// Check response length
        /// </summary>
        /// <returns></returns>
        private int CheckAndUpdateEcrDataLength() {
            int len = EcrCfg.dataLength;
            if (strInData[0] == 'Q') {
                len = 1000;
            } else if (len == 1000 && strInData[0] == 'I') {
                len = ONLINE_REQ_LEN;
            }
            if (len != EcrCfg.dataLength) {
                EcrCfg.dataLength = len;
                TraceStr("----------------------------------------------------------------");
                TraceStr("Update Data Length:[" + EcrCfg.dataLength.ToString() + "]");
                TraceStr("----------------------------------------------------------------");
            }
            return 0;
        }
        /// <summary>
        /// Generate error response file
        /// </summary>
        /// <param name="code">error code</param>
        /// <returns>response message EDC_RecvData</returns>
        private string SetErrorRespData(RESPONSE_CODE code) {
            // Builds a filler reply of the length a device reply would have, with the four-digit
            // code at the response position and x everywhere else. With the defaults, dataLength
            // 144 and respCode_idx 79, that is 78 x, the code at indexes 78 to 81, then 62 x.
            string EDC_RecvData = "";
            string respCode = "xxxx";
            int i = 0;
            //----------------------------------------------------------
            // AP Self-error response code
            //----------------------------------------------------------
            switch (code) {
                case RESPONSE_CODE.ERR_RUNTIME:
                    respCode = "0001";
                    break;
                case RESPONSE_CODE.ERR_TIMEOUT:
                    respCode = "0003";
                    break;
                case RESPONSE_CODE.ERR_COMM:
                    // Which code ERR_COMM gets depends on whether the default fixed length of 144
                    // is active.
                    if (EcrCfg.dataLength == ONLINE_RESP_LEN)
                    {
                        respCode = "0007";
                    }
                    else
                    {
                        respCode = "0005";
                    }
                    break;
                default:
                    respCode = "xxxx";
                    break;
            }
            //----------------------------------------------------------
            // Generate error response file
            //----------------------------------------------------------
            // In variable-length mode the reply ends right after the code.
            int len = EcrCfg.dataLength > 0 ? EcrCfg.dataLength : EcrCfg.respCode_idx - 1 + ASCII_RESPCODE_LEN;
            // In variable-length mode the defaults give len 79 - 1 + 4 = 82, which is 78 x
            // followed by the code.
            for (i = 0; i < len; i++) {
                // The position of the response code
                if (i == (EcrCfg.respCode_idx - 1)) {
                    EDC_RecvData += respCode;
                    // Skipping three more positions plus the loop's own step covers the four code
                    // characters. If respCode_idx - 1 is at or past len, no code is written and
                    // the reply is all x.
                    i += (ASCII_RESPCODE_LEN - 1);
                } else {
                    EDC_RecvData += "x";
                }
            }
            return EDC_RecvData;
        }
        /// <summary>
        /// Save the response to the file
        /// </summary>
        /// <param name="code">error code</param>
        /// <returns>implement result</returns>
        private int SaveResponseData(RESPONSE_CODE code)
        {
            try
            {
                // Overwrites the output file with one reply and always returns 0, even when
                // writing fails.
                string EDC_RecvData = "";

                TraceStr("SaveResponseData code=["+code.ToString()+"]");
                Thread.Sleep(TIME_DELAY_20MS);
                using (StreamWriter sw = new StreamWriter(EcrCfg.outFile))
                {
                    switch (code) {
                        case RESPONSE_CODE.EDC_RESPONSE:
                            // Remove the STX at the beginning and the ETX and LRC at the end
                            if (EcrCfg.dataLength <= 0) {
                                // Variable length drops STX, ETX and LRC by count: a received 02
                                // 41 42 03 LRC has RecvLen 5, which gives the two characters AB.
                                EDC_RecvData = Encoding.Default.GetString(RecvBuf, 1, RecvLen - 3);
                            } else {
                                // Fixed length takes exactly dataLength bytes after STX, which
                                // RecvData read as dataLength + 3 bytes in total.
                                EDC_RecvData = Encoding.Default.GetString(RecvBuf, 1, EcrCfg.dataLength);
                            }
                            break;
                        default:
                            // Generate ERROR response
                            EDC_RecvData = SetErrorRespData(code);
                            break;
                    }
                    TraceStr("SaveResponseData(" + EDC_RecvData.Length.ToString() + ")=[" + EDC_RecvData + "]");
                    sw.Write(EDC_RecvData);
                    sw.Close();
                }
            }
            catch
            {
                // Write failures are only traced; the caller still sees 0.
                TraceStr("Exception：SaveResponse(" + EcrCfg.outFile + ")");
            }
            return 0;
        }
        /// Initial operation
        public void InitTx()
        {
            try
            {
                // Runs after ReadEcrConfig, so its trace lines reach the log in log modes.
                DeleteOldLog();
                Thread.Sleep(TIME_DELAY_50MS);
            }
            catch
            {
                TraceStr("Exception：InitTx");
            }
        }
        /// <summary>
        /// Start operation
        /// </summary>
        /// <returns>operation status</returns>
        public void StartTx()
        {
            try
            {
                int ret = 0;

                // The banner goes to the console only in NONE and WRITELOG modes.
                if ((EcrCfg.debugMode != DEBUG_MODE.DISPLAY) && (EcrCfg.debugMode != DEBUG_MODE.DISPLAY_AND_WRITELOG))
                {
                    Console.WriteLine(EcrApiInfoHeader + "=[" + EcrApiVersion + "]");
                    Console.WriteLine("ProcessName=[" + Process.GetCurrentProcess().ProcessName + "]");
                }
                // Read the request packet from the in.dat file
                ret = ReadInFile();
                if (ret != 0)
                {
                    // Nothing is sent when the input file can't be read or is too long, but the
                    // error reply is still written.
                    SaveResponseData(RESPONSE_CODE.ERR_RUNTIME);
                }
                else
                {
                    // Must come before MessageSendRecv, since the data length it picks sets how
                    // many bytes RecvData reads and how long SendData waits for an ACK.
                    CheckAndUpdateEcrDataLength();
                    // Communicate with EDC and receive response packets
                    MessageSendRecv();
                }
            }
            catch
            {
                // Any throw here, such as from an empty input file, still leaves an ERR_RUNTIME
                // reply file.
                SaveResponseData(RESPONSE_CODE.ERR_RUNTIME);
                TraceStr("Exception：StartTx");
            }
        }
        /// <summary>
        /// Ending Operation
        /// </summary>
        /// <returns>Operation status</returns>
        public void FinishTx()
        {
            try
            {
                // WriteCheckValue hashes the frames left in SendBuf and RecvBuf, so it belongs
                // after StartTx.
                WriteCheckValue();
                TraceStr("----------------------------------------------------------------");
                TraceStr("Program done!");
                TraceStr("================================================================");
            }
            catch
            {
                Console.WriteLine("Exception：FinishTx");
            }
        }
        /// <summary>
        /// Stop operation
        /// </summary>
        /// <returns>Operation status</returns>
        public void StopTx()
        {
            try
            {
                // Non-display modes echo the message to the console here, since TraceStr prints it
                // only in display modes; display modes then pause two seconds before returning.
                string msg = "ECR API 重覆執行!!!";

                if (GetDebugMode() == DEBUG_MODE.NONE ||
                    GetDebugMode() == DEBUG_MODE.WRITELOG)
                {
                    Console.WriteLine(msg);
                }
                TraceStr("----------------------------------------------------------------");
                TraceStr(msg);
                TraceStr("Program done!");
                TraceStr("================================================================");
                if (GetDebugMode() == DEBUG_MODE.DISPLAY ||
                    GetDebugMode() == DEBUG_MODE.DISPLAY_AND_WRITELOG)
                {
                    Thread.Sleep(TIME_DELAY_2SEC);
                }
            }
            catch
            {
                Console.WriteLine("Exception：StopTx");
            }
        }

        /// <summary>
        /// Communicate with EDC and receive response packets
        /// </summary>
        private void MessageSendRecv()
        {
            // Opens the port, then makes a single pass of pack, send and receive. Failures write
            // an error reply, success writes the device's data, and the port is closed afterwards.
            int ret = 0;
            try
            {
                Thread.Sleep(TIME_DELAY_20MS);
                comm_port = new SerialPort(EcrCfg.comPort, EcrCfg.baudRate, EcrCfg.parity, EcrCfg.dataBits, EcrCfg.stopBits);
                if (comm_port.IsOpen)
                {
                    comm_port.Close();
                    Thread.Sleep(TIME_DELAY_20MS);
                }
                comm_port.Open();
                Thread.Sleep(TIME_DELAY_20MS);
                // Discarding both buffers drops any bytes left from earlier traffic, so the ACK
                // and reply reads see only this exchange.
                comm_port.DiscardInBuffer();
                comm_port.DiscardOutBuffer();
                Thread.Sleep(TIME_DELAY_20MS);
            }
            catch
            {
                // Failing to open or configure the port writes ERR_RUNTIME, code 0001, and skips
                // the exchange.
                SaveResponseData(RESPONSE_CODE.ERR_RUNTIME);
                TraceStr("Exception：MessageSendRecv(Open SerialPort Fail)");
                return;
            }
            try
            {
                // The loop always ends in one pass and serves as a block that break can leave
                // early; each break falls through to closing the port.
                while (true)
                {
                    // 0)Initialize packet
                    ret = PackSendBuf();
                    if (ret < (ECR_STX_LEN + ECR_ETX_LEN + ECR_LRC_LEN))
                    {
                        break;
                    }
                    // 1)Request packet to EDC and wait for acknowledgment
                    ret = SendData();
                    if (ret != 0)
                    {
                        // No ACK within the retries is reported as ERR_TIMEOUT, code 0003.
                        SaveResponseData(RESPONSE_CODE.ERR_TIMEOUT);
                        break;
                    }
                    // 2)Response packet received from EDC
                    ret = RecvData();
                    if (ret != 0)
                    {
                        // The same code covers a reply that never arrived before the read timeout.
                        SaveResponseData(RESPONSE_CODE.ERR_TIMEOUT);
                        break;
                    }
                    // 3)Save the response to file
                    //   (may be EDC's normal response or generated response when exception)
                    SaveResponseData(RESPONSE_CODE.EDC_RESPONSE);
                    break;
                }
                if (comm_port.IsOpen)
                {
                    comm_port.Close();
                }
            }
            catch
            {
                // An unexpected exception during the exchange writes ERR_RUNTIME and closes the
                // port.
                SaveResponseData(RESPONSE_CODE.ERR_RUNTIME);
                TraceStr("Exception：MessageSendRecv");
                comm_port.Close();
            }
        }
        /// <summary>
        /// Prepare the data packet to be sent
        /// </summary>
        private void PrepareInData() {
            // Copies strInData into bpInData one byte per character and drops up to two trailing
            // CR or LF bytes, so a line break at the end of the input file is not sent.
            int i = 0, len = 0;
            // bpInData From the original string
            for (i = 0; i < strInData.Length; i++)
            {
                // The cast keeps only the low eight bits of each UTF-16 character.
                bpInData[len++] = (byte)strInData[i];
            }
            // Enter the pack delete the CR or LF byte at the end
            for (i = 0; i < 2; i++) {
                // The last byte is checked twice: ABC followed by CR LF has length 5, loses LF to
                // reach length 4, then loses CR to reach length 3.
                if (bpInData[len - 1] == 0x0D || bpInData[len - 1] == 0x0A) {
                    TraceStr("Delete Input Data:last byte=["+"0x"+BitConverter.ToString(bpInData, len - 1,1) + "]");
                    bpInData[len - 1] = 0;
                    len--;
                }
            }
            bpInDataLen = len;
        }
        /// <summary>
        /// Prepare the packet to be sent
        /// </summary>
        /// <returns></returns>
        private int PackSendBuf()
        {
            // Builds STX, the request bytes, ETX and the LRC into SendBuf and returns the frame
            // length, which is the data length plus 3. For the request A this gives 02 41 03, then
            // LRC 41 xor 03 = 42, so the frame is 02 41 03 42.
            int i = 0;
            byte LRC = 0;
            PrepareInData();
            // Insert STX ETX,LRC data
            SendLen = 0;
            // STX
            SendBuf[SendLen++] = ECR_STX;
            // TAG + DATA
            for (i = 0; i < bpInDataLen; i++) {
                SendBuf[SendLen] = bpInData[i];
                SendLen++;
            }
            // ETX
            SendBuf[SendLen++] = ECR_ETX;
            // Calc LRC
            for (i = 1; i <= SendLen; i++)
            {
                // The loop starts at index 1 to skip STX and runs to SendLen, the slot the LRC is
                // written into next, which is zero in a new buffer.
                LRC = (byte)(LRC ^ SendBuf[i]);
            }
            // LRC
            SendBuf[SendLen++] = LRC;
            return SendLen;
        }
        /// <summary>
        /// payment terminal to the EDC send
        /// </summary>
        /// <returns>Response EDC</returns>
        private int SendData()
        {
            // Writes the frame, then reads up to two bytes at a time until an ACK arrives or the
            // read times out. A timeout triggers another write, up to EcrCfg.retry writes in
            // total, and the first write always happens even with retry 0. Returns 0 on ACK and -1
            // otherwise.
            int cnt = 0;
            int retry = EcrCfg.retry;
            bool doloop = true;
            byte[] Recv1Buf = new byte[MaxBufSize];
            try
            {
                do {
                    TraceStr("Send Req Data to EDC  (" + SendLen.ToString() + ")=[" + BitConverter.ToString(SendBuf, 0, SendLen).Replace("-", " ") + "]");
                    comm_port.Write(SendBuf, 0, SendLen);
                    // The ACK timeout grows with frame size: a 403-byte frame with dataLength 1000
                    // waits 1000 + 403 + 250 = 1653 ms.
                    comm_port.ReadTimeout = TIME_DELAY_1SEC + SendLen;
                    if (EcrCfg.dataLength > ONLINE_REQ_LEN) {
                        comm_port.ReadTimeout += TIME_DELAY_250MS;
                    }
                    doloop = true;
                    while (doloop) {
                        try {
                            // Clearing both bytes keeps an ACK from an earlier read from being
                            // counted when the next read returns only one byte.
                            Recv1Buf[0] = 0x00;
                            Recv1Buf[1] = 0x00;
                            cnt = comm_port.Read(Recv1Buf, 0, (ECR_ACK_LEN + ECR_NAK_LEN));
                            if (cnt > 0 && cnt <= (ECR_ACK_LEN + ECR_NAK_LEN))
                            {
                                TraceStr("Recv ACKNAK=[" + BitConverter.ToString(Recv1Buf, 0, cnt).Replace("-", " ") + "]");
                                // A NAK or any other byte is ignored and the loop keeps reading;
                                // only a timeout moves on to the next write.
                                if (Recv1Buf[0] == ECR_ACK || Recv1Buf[1] == ECR_ACK)
                                {
                                    return 0;
                                }
                            }
                        } catch (TimeoutException) {
                            TraceStr("Recv ACKNAK Timeout");
                            doloop = false;
                        }
                    }
                    retry--;
                } while (retry > 0);
            }
            catch
            {
                // Other exceptions, such as a write failure, end all retries and return -1.
                TraceStr("Exception：SendData");
            }
            return -1;
        }
        /// <summary>
        /// Payment terminal receives data from EDC
        /// </summary>
        /// <returns></returns>
        private int RecvData()
        {
            // Waits for a frame starting with STX, reads it by ETX or by fixed length, then checks
            // the ETX position and the LRC. A good frame is ACKed and returns 0, a bad one is
            // NAKed and the wait restarts for a resent frame, and a read timeout returns -1.
            int cnt = 0;
            int retry = 4;
            bool doloop = true;
            byte[] LRC = new byte[16];
            // ECR Request packet received from EDC response
            try
            {
                do
                {
                    // The timeout applies to each Read call, so the default 65 seconds limits each
                    // silence rather than the whole reception.
                    comm_port.ReadTimeout = EcrCfg.timeout * 1000;   // Sec to MSec
                    RecvLen = 0;
                    doloop = true;
                    while (doloop)
                    {
                        string filter_out_0x3F = "";
                        try
                        {
                            // Discard bytes received before STX
                            do {
                                // Bytes before STX are read one at a time and thrown away.
                                RecvBuf[0] = 0x00;
                                Thread.Sleep(TIME_DELAY_1MS);
                                cnt = comm_port.Read(RecvBuf, 0, ECR_STX_LEN);
                            }while(cnt != ECR_STX_LEN || RecvBuf[0] != ECR_STX);
                            // RecvLen 1 counts the STX at index 0, and data is read in after it.
                            RecvLen = 1;

                            if (EcrCfg.dataLength <= 0) {
                                // Returns the ETX flag to determine whether the return is complete or not
                                do
                                {
                                    if ((RecvLen % 5) == 0)
                                    {
                                        Thread.Sleep(TIME_DELAY_1MS); //Read quickly and cause RecvLen Incorrect
                                    }
                                    // Reads one byte at a time and stops when the byte before the
                                    // last one is ETX, so the LRC after ETX is included; for 02 41
                                    // 03 42 it stops at RecvLen 4.
                                    cnt = comm_port.Read(RecvBuf, RecvLen, ECR_ETX_LEN);
                                    if (cnt > 0)
                                    {
                                        RecvLen += cnt;
                                    }
                                }
                                while((RecvLen < (ECR_STX_LEN + ECR_ETX_LEN)) || (RecvBuf[RecvLen - 2] != ECR_ETX));
                            } else {
                                // Read may return fewer bytes than asked, so this loops until the
                                // full frame is in, for example 144 + 3 = 147 bytes.
                                while (RecvLen < (EcrCfg.dataLength + ECR_STX_LEN + ECR_ETX_LEN + ECR_LRC_LEN)) {
                                    cnt = comm_port.Read(RecvBuf, RecvLen, EcrCfg.dataLength + ECR_STX_LEN + ECR_ETX_LEN + ECR_LRC_LEN - RecvLen);
                                    if (cnt > 0) {
                                        RecvLen += cnt;
                                    }
                                }
                            }
                            if (filter_out_0x3F.Length > 0)
                            {
                                TraceStr("Filter 0x3F:" + filter_out_0x3F);
                            }
                            TraceStr("Recv Res Data From EDC(" + RecvLen.ToString() + ")=[" + BitConverter.ToString(RecvBuf, 0, RecvLen).Replace("-", " ") + "]");
                            // Verify ETX
                            if (RecvBuf[RecvLen - 2] == ECR_ETX)
                            {
                                // CalcLRC's last argument is an end index, so this XORs bytes 1
                                // through RecvLen - 2, which are the data and ETX.
                                LRC[0] = CalcLRC(RecvBuf, 1, RecvLen - 2);
                                TraceStr("Recv LRC=0x"+BitConverter.ToString(RecvBuf, RecvLen - 1, ECR_LRC_LEN) + ", Calc LRC=0x" + BitConverter.ToString(LRC, 0, ECR_LRC_LEN));
                                if (LRC[0] == RecvBuf[RecvLen - 1])
                                {
                                    SendACK();
                                    return 0;
                                }
                            }
                            else
                            {
                                // In fixed-length mode the frame ends on a count, so a wrong
                                // length shows up here as a misplaced ETX.
                                TraceStr("(RecvBuf[RecvLen - 2]=0x" + BitConverter.ToString(RecvBuf, RecvLen - 2, 1) + ") != ECR_ETX");
                            }
                            // After a NAK, doloop is still true, so the loop goes back to hunting
                            // for STX under the same timeout.
                            SendNAK();
                        } catch (TimeoutException)
                        {
                            TraceStr("Recv Response Timeout(len="+ RecvLen.ToString() + ")");
                            doloop = false;
                        }
                    }
                    retry--;
                }
                while(retry > 0 && doloop);
            }
            catch
            {
                TraceStr("Exception：RecvData");
            }
            return -1;
        }
#region Calc LRC
        /// <summary>
        /// E.g. buf={01 31 30 31 32 31 30 30 30 31 32 30 31 35 31 34 31 31 31 31 37 34 38 30 30 30 30 38 32 32 30 31 36 30 32 33 30 33 30 30 30 30 30 30 30 30 30 30 30 33}
        ///      LRC=9F {01 xor 31 xor 30 xor 31 xor 32 ... xor 38 xor 30 xor 30 xor 30 xor 33}
        /// </summary>
        /// <param name="buf">data array</param>
        /// <param name="offset">offset</param>
        /// <param name="len">length</param>
        /// <returns>LRC Byte</returns>
        private byte CalcLRC(byte[] buf, int offset, int len)
        {
            // Starts with buf[offset] and XORs through index len inclusive, so len is a last
            // index, not a count. For 02 41 03 42 with offset 1 and len 2, the result is 41 xor 03
            // = 42.
            int i = 0;
            byte LRC = buf[offset];
            for (i = (offset + 1); i <= len; i++)
            {
                LRC ^= (buf[i]);
            }
            return LRC;
        }
#endregion
#region ACK/NAK control characters
        /// <summary>
        /// ACK is written twice as a two-byte pair, and a write failure is only traced.
        /// </summary>
        private void SendACK()
        {
            byte[] SendAckData = new byte[16];
            SendAckData[0] = ECR_ACK;
            SendAckData[1] = ECR_ACK;
            TraceStr("SendACK");
            try {
                comm_port.Write(SendAckData, 0, ECR_ACK_LEN+ ECR_NAK_LEN);
            } catch {
                TraceStr("Exception：SendACK");
            }
        }
        private void SendNAK()
        {
            byte[] SendNakData = new byte[16];
            SendNakData[0] = ECR_NAK;
            SendNakData[1] = ECR_NAK;
            TraceStr("SendNAK");
            try {
                comm_port.Write(SendNakData, 0, ECR_ACK_LEN + ECR_NAK_LEN);
            }
            catch
            {
                TraceStr("Exception：SendNAK");
            }
        }
#endregion
#region Operation and record information
        /// <summary>
        /// Get a string of data sent
        /// </summary>
        private string GetSendData() {
            // Gives hex bytes separated by spaces, for example 02 41 03 42; WriteCheckValue hashes
            // this text.
            return (BitConverter.ToString(SendBuf, 0, SendLen).Replace("-", " "));
        }
        /// <summary>
        /// Get a string of received data
        /// </summary>
        private string GetRecvData()
        {
            return (BitConverter.ToString(RecvBuf, 0, RecvLen).Replace("-", " "));
        }
#region DEBUG MODE
        /// <summary>
        /// Set whether to output to the screen or log
        /// </summary>
        /// <param name="mode"></param>
        private void SetDebugMode(int mode) {
            // Values outside 0 to 3 fall back to NONE.
            switch (mode) {
                case 0:
                    EcrCfg.debugMode = DEBUG_MODE.NONE;
                    break;
                case 1:
                    EcrCfg.debugMode = DEBUG_MODE.DISPLAY;
                    break;
                case 2:
                    EcrCfg.debugMode = DEBUG_MODE.WRITELOG;
                    break;
                case 3:
                    EcrCfg.debugMode = DEBUG_MODE.DISPLAY_AND_WRITELOG;
                    break;
                default:
                    EcrCfg.debugMode = DEBUG_MODE.NONE;
                    break;
            }
        }
        /// <summary>
        /// Get the output type
        /// </summary>
        private DEBUG_MODE GetDebugMode() {
            return EcrCfg.debugMode;
        }
        /// <summary>
        /// Log record
        /// </summary>
        /// <param name="msg">Record string</param>
        public void TraceStr(string msg) {
            // Each message gets a time prefix, and in NONE mode nothing is written.
            string timeMsg = GetCurrentTime() + " " + msg;
            try {
                switch (EcrCfg.debugMode) {
                    case DEBUG_MODE.DISPLAY:
                        Console.WriteLine(timeMsg);
                        break;
                    case DEBUG_MODE.WRITELOG:
                        WriteLog(timeMsg);
                        break;
                    case DEBUG_MODE.DISPLAY_AND_WRITELOG:
                        Console.WriteLine(timeMsg);
                        WriteLog(timeMsg);
                        break;
                }
            }catch{
                // A failure here prints the message to the console and pauses two seconds.
                Console.WriteLine("Exception：TraceStr=[" + timeMsg + "]");
                Thread.Sleep(TIME_DELAY_2SEC);
            }
        }
        /// <summary>
        /// Get the current time
        /// </summary>
        /// <returns>"11:23:37.296"</returns>
        private string GetCurrentTime() {
            // Builds hours, minutes, seconds and milliseconds, padded with zeros so 9 seconds
            // becomes 09 and 5 ms becomes 005.
            string time = "";
            try{
                time +=  (DateTime.Now.Hour).ToString("D2") + ":";
                time +=  (DateTime.Now.Minute).ToString("D2") + ":";
                time +=  (DateTime.Now.Second).ToString("D2") + ".";
                time +=  (DateTime.Now.Millisecond).ToString("D3");
            }catch{
                Console.WriteLine("Exception：GetCurrentTime");
            }
            return time;
        }
        /// <summary>
        /// create log file
        /// </summary>
        private void InitTraceLog () {
            try {
                // Does nothing outside the log modes, so LogName stays empty there.
                if (EcrCfg.debugMode != DEBUG_MODE.WRITELOG &&
                    EcrCfg.debugMode != DEBUG_MODE.DISPLAY_AND_WRITELOG) {
                    return;
                }
                Directory.CreateDirectory(LogDir);
                int year = (DateTime.Now.Year) % 100; // Remove the tens of the year
                int month = (DateTime.Now.Month);
                int day = (DateTime.Now.Day);
                // The name is logs/ plus a two-digit year, month and day and .log, so runs on the
                // same day append to one file.
                LogName = LogDir + "/" + year.ToString("D2") + month.ToString("D2") +  day.ToString("D2") + LogSuffix;
                TraceStr("================================================================");
                TraceStr(EcrApiInfoHeader + "=[" + EcrApiVersion + "]");
            }catch {
                Console.WriteLine("Exception：InitTraceLog()");
            }
        }
        /// <summary>
        /// Write Log
        /// </summary>
        /// <param name="msg"></param>
        private void WriteLog(string msg) {
            try {
                // Each message reopens the file in append mode and closes it, so earlier lines are
                // kept.
                using (StreamWriter fs = new StreamWriter(LogName, true) ) {
                    fs.WriteLine(msg);
                    fs.Close();
                }
            } catch {
                Console.WriteLine("Exception：WriteLog");
            }
        }
        /// <summary>
        /// Delete old log files
        /// </summary>
        private void DeleteOldLog() {
            try {
                int i;
                string pattern = "*" + LogSuffix;
                DirectoryInfo LogDirInfo = new DirectoryInfo(LogDir);
                if (LogDirInfo.Exists) {
                    // Ordering by name puts the oldest year-month-day files first.
                    var files = LogDirInfo.GetFiles(pattern).OrderBy(f => f.Name).ToArray();
                    if (files.Length > maxLogNum) {
                        TraceStr("Log Num=" + files.Length);
                        // Deletes from the front of the sorted list until maxLogNum files remain,
                        // so 185 files means the first 5 go.
                        for (i = 0; i < (files.Length - maxLogNum); i++) {
                            TraceStr("Delete old file=[" + files[i].ToString() + "]");
                            files[i].Delete();
                        }
                    }
                } else {
                    TraceStr("LOG DIR Not found[" + LogDir + "]");
                }
            } catch {
                TraceStr("Exception：DeleteOldLog");
            }
        }
        /// <summary>
        /// check 
        /// </summary>
        private void WriteCheckValue() {
            try {
                // Builds three hash values and traces them as hex separated by spaces: one of the
                // configuration text, one of the sent and received frames, and one of a timestamp
                // joined with both.
                DateTime CheckValue = DateTime.Now;
                string checkSum = "";
                string cfgCRC = EcrApiVersion + EcrCfg.comPort + EcrCfg.timeout.ToString() + EcrCfg.baudRate.ToString() +
                                EcrCfg.dataBits.ToString() + "," + EcrCfg.parity.ToString() + "," + EcrCfg.stopBits.ToString() +
                                EcrCfg.inFile + EcrCfg.outFile + EcrCfg.retry + EcrCfg.dataLength + EcrCfg.respCode_idx.ToString();
                string dateCRC = GetSendData() + "/" + GetRecvData();
                string timeCRC = (CheckValue.Year).ToString() + (CheckValue.Month).ToString() + (CheckValue.Day).ToString() + (CheckValue.Hour).ToString() + (CheckValue.Minute).ToString() + (CheckValue.Second).ToString() + cfgCRC + dateCRC;
                checkSum += cfgCRC.GetHashCode().ToString("X");
                checkSum += " ";
                checkSum += dateCRC.GetHashCode().ToString("X");
                checkSum += " ";
                checkSum += timeCRC.GetHashCode().ToString("X");
                TraceStr("----------------------------------------------------------------");
                TraceStr("Check value = [" + checkSum + "]");
            } catch {
                TraceStr("WriteCheckValue");
            }
        }
#endregion
#endregion
    }
}
