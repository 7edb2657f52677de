/*
 * NUnit tests check C10's SysCommon serial calls and the KeyBoard20 form against register.sh on
 * COM8. That script prints each packet it gets with its command byte and whether both BCC
 * checksums match. Each test starts the script through StandIn in its own folder, uses a new
 * 9600-baud SerialPort with no parity for every call, and asserts on the script's output. The
 * keyboard test calls private click handlers by reflection and closes the message box that the
 * send thread shows.
 */
using System;
using System.Globalization;
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Threading;
using C10;
using NUnit.Framework;

namespace Tests
{
    /// <summary>The register link against the cash-register stand-in on a virtual cable.</summary>
    [TestFixture]
    public class SysCommonTests : InFolder
    {

        private static SerialPort Port()
        {
            return new SerialPort("COM8", 9600, Parity.None);
        }

        [Test]
        public void FormatAndTimePacketsReachTheRegisterWithRightChecksums()
        {
            using (var register = new StandIn(dir, "register.sh", "COM8 ''", "COM8"))
            {
                SerialPort port = Port();
                Assert.IsTrue(SysCommon.InitializeTest(port));
                // The port is closed, and a new one is built before the next call.
                port.Close();
                port = Port();
                Assert.IsTrue(SysCommon.SendTimeData(port));
                port.Close();
                Thread.Sleep(500);
                string output = register.Output;
                StringAssert.Contains("packet command 0x11, BCC1 ok, BCC2 ok: format", output);
                Match time = Regex.Match(output, @"packet command 0x12, BCC1 ok, BCC2 ok: time (\S+ \S+)");
                Assert.IsTrue(time.Success, output);
                // The time packet carries the clock as yyyy-MM-dd HH:mm:ss, and the test allows 10
                // s of difference from now.
                DateTime sent = DateTime.ParseExact(time.Groups[1].Value, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                Assert.Less(Math.Abs((DateTime.Now - sent).TotalSeconds), 10);
            }
        }

        [Test]
        public void CommunicationTestNeedsTheRightAnswer()
        {
            using (new StandIn(dir, "register.sh", "COM8 ''", "COM8"))
            {
                Assert.IsTrue(SysCommon.CommunicationTest(Port()));
                string expected = SysConfig.TestReadCode;
                // With a different expected code the test fails, and the port is left closed.
                SysConfig.TestReadCode = "testNO";
                try
                {
                    SerialPort port = Port();
                    Assert.IsFalse(SysCommon.CommunicationTest(port));
                    Assert.IsFalse(port.IsOpen);
                }
                finally
                {
                    SysConfig.TestReadCode = expected;
                }
            }
            // A card terminal on the cable never answers the test code.
            using (new StandIn(dir, "terminal.sh", "8", "COM8"))
                Assert.IsFalse(SysCommon.CommunicationTest(Port()));
            // With no script on COM8, InitializeTest returns false as well.
            Assert.IsFalse(SysCommon.InitializeTest(Port()));
        }
    
        private static object Member(Form form, string name)
        {
            return form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Calls a private handler, passing as sender the named private field, or the form itself
        /// when sender is null.
        /// </summary>
        private static void Click(Form form, string handler, string sender)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new[] { sender == null ? form : Member(form, sender), EventArgs.Empty });
        }

        private static void Send(KeyBoard20 keyboard, StandIn register, string packet)
        {
            Click(keyboard, "btnSend_Click", null);
            // Pumps the message loop for up to 5 s until the packet appears in the script's
            // output.
            for (int i = 0; i < 50 && !register.Output.Contains(packet); i++)
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }
            StringAssert.Contains("packet command 0x14, BCC1 ok, BCC2 ok: " + packet, register.Output);
            // The send ends in its "Send Succeed" message box: close it as a user would.
            var sendThread = (Thread)Member(keyboard, "SendThread");
            // Until SendThread ends, every other open form is closed on its own thread through
            // BeginInvoke.
            for (int i = 0; i < 50 && sendThread.IsAlive; i++)
            {
                foreach (Form open in Application.OpenForms)
                    if (open != keyboard)
                        open.BeginInvoke(new MethodInvoker(open.Close));
                Application.DoEvents();
                Thread.Sleep(100);
            }
        }

        [Test]
        public void KeyboardLayoutIsSentInTheOrderChosen()
        {
            string com = SysConfig.COM;
            // SysConfig.COM is static, so its old value is saved here and put back at the end.
            SysConfig.COM = "COM8";
            using (var register = new StandIn(dir, "register.sh", "COM8 ''", "COM8"))
            using (var keyboard = new KeyBoard20())
            {
                keyboard.Show();
                // Position 1 gets key "1" (tag 1); position 2 gets the first function of tag 1846.
                Click(keyboard, "Position_Click", "button14");
                Click(keyboard, "Key_Click", "btn48");
                Click(keyboard, "Position_Click", "button12");
                Click(keyboard, "Key_Click", "btn16");
                // Positions 1 and 2 are sent as codes 1 and 18, in the order they were defined.
                Send(keyboard, register, "keyboard codes 1 18\n");
                // Defining one more position enables Send again.
                Click(keyboard, "Position_Click", "button13");
                Click(keyboard, "Key_Click", "btn48");
                Send(keyboard, register, "keyboard codes 1 18 1\n");
                keyboard.Close();
            }
            SysConfig.COM = com;
        }
    }
}
