using System;
using System.Globalization;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Threading;
using C10;
using NUnit.Framework;

namespace Tests
{
    /// <summary>The register link against the cash-register stand-in on a virtual cable.</summary>
    [TestFixture]
    public class SysCommonTests
    {
        private string home;
        private string dir;

        [SetUp]
        public void Enter()
        {
            home = Environment.CurrentDirectory;
            dir = StandIn.NewFolder();
            Environment.CurrentDirectory = dir;
        }

        [TearDown]
        public void Leave()
        {
            Environment.CurrentDirectory = home;
        }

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
                port.Close();
                port = Port();
                Assert.IsTrue(SysCommon.SendTimeData(port));
                port.Close();
                Thread.Sleep(500);
                string output = register.Output;
                StringAssert.Contains("packet command 0x11, BCC1 ok, BCC2 ok: format", output);
                Match time = Regex.Match(output, @"packet command 0x12, BCC1 ok, BCC2 ok: time (\S+ \S+)");
                Assert.IsTrue(time.Success, output);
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
            Assert.IsFalse(SysCommon.InitializeTest(Port()));
        }
    }
}
