using System;
using System.IO.Ports;

namespace C10
{
    /// <summary>
    /// The serial link to the cash register: the communication test and the 32-byte command
    /// packets (03 FF 0D header, command byte at 8, BCC1 at 10 = XOR of bytes 0-9, payload from 12,
    /// BCC2 at 31 = XOR of bytes 12-30), the layout KeyBoard20.SendFunc uses for the keyboard.
    /// </summary>
    public static class SysCommon
    {
        public const byte CommandFormat = 0x11;
        public const byte CommandTime = 0x12;
        /// <summary>How long a read waits for the register's answer when the port has no timeout set.</summary>
        private const int TestTimeout = 1000;

        /// <summary>
        /// Opens the port if closed, sends SysConfig.TestSendCode and reads until
        /// SysConfig.TestReadCode has arrived. False, with the port closed, on a timeout or any
        /// other failure; the port stays open on success.
        /// </summary>
        public static bool CommunicationTest(SerialPort port)
        {
            try
            {
                if (!port.IsOpen)
                    port.Open();
                if (port.ReadTimeout == SerialPort.InfiniteTimeout)
                    port.ReadTimeout = TestTimeout;
                port.DiscardInBuffer();
                port.Write(SysConfig.TestSendCode);
                string answer = string.Empty;
                while (!answer.EndsWith(SysConfig.TestReadCode))
                    answer += (char)port.ReadByte();
                return true;
            }
            catch
            {
                port.Close();
                return false;
            }
        }

        /// <summary>The 32-byte packet for a command and its payload.</summary>
        public static byte[] Packet(byte command, params byte[] payload)
        {
            byte[] data = new byte[32];
            data[0] = 0x03;
            data[1] = 0xff;
            data[2] = 0x0D;
            data[8] = command;
            payload.CopyTo(data, 12);
            for (int i = 0; i < 10; i++)
                data[10] ^= data[i];
            for (int i = 12; i < 31; i++)
                data[31] ^= data[i];
            return data;
        }

        private static bool Send(SerialPort port, byte[] packet)
        {
            if (!CommunicationTest(port))
                return false;
            try
            {
                port.Write(packet, 0, packet.Length);
                return true;
            }
            catch
            {
                port.Close();
                return false;
            }
        }

        /// <summary>Tells the register to format itself (clear all its data).</summary>
        public static bool InitializeTest(SerialPort port)
        {
            return Send(port, Packet(CommandFormat));
        }

        /// <summary>Sends the current date and time: year-2000, month, day, hour, minute, second.</summary>
        public static bool SendTimeData(SerialPort port)
        {
            DateTime now = DateTime.Now;
            return Send(port, Packet(CommandTime, (byte)(now.Year - 2000), (byte)now.Month, (byte)now.Day,
                (byte)now.Hour, (byte)now.Minute, (byte)now.Second));
        }
    }
}
