using System;
using System.IO;
using ecr;
using NUnit.Framework;

namespace Tests
{
    [TestFixture]
    public class EcrTests : InFolder
    {
        private string config = "pos.dat";

        /// <summary>Writes a new config file.</summary>
        private void Config(params string[] lines)
        {
            // A new file name on each call keeps a later Run from reading an earlier config.
            config = "pos" + Guid.NewGuid().ToString("N") + ".dat";
            File.WriteAllText(config, string.Join("\n", lines) + "\n");
        }

        /// <summary>Runs one transaction the way ecr's Main does; returns ReadEcrConfig's result.</summary>
        private int Run()
        {
            var process = new CEcrApiProcess();
            int err = process.ReadEcrConfig(config);
            if (err == 0)
            {
                process.InitTx();
                process.StartTx();
                process.FinishTx();
            }
            return err;
        }

        /// <summary>
        /// Letters A to Z repeat, so each slice of the request differs and any overwritten part
        /// shows in the comparison.
        /// </summary>
        private static string Request(int length)
        {
            var chars = new char[length];
            for (int i = 0; i < length; i++) chars[i] = (char)('A' + i % 26);
            return new string(chars);
        }

        [Test]
        public void FixedLengthTransactionWritesTheTerminalsAnswerAndLogs()
        {
            string request = Request(144);
            File.WriteAllText("in.dat", request);
            Config("7", "5", "9600", "8N1", "3", "in.dat", "out.dat", "144", "79", "2");
            // The StandIn constructor waits for the COM7 cable file, so the port exists when Run
            // opens it.
            using (new StandIn(dir, "terminal.sh", "7", "COM7"))
                Assert.AreEqual(0, Run());
            // The answer writes "0000" over the 4 characters from offset 78 and keeps the rest of
            // the 144-character request.
            Assert.AreEqual(request.Substring(0, 78) + "0000" + request.Substring(82), File.ReadAllText("out.dat"));
            string log = Path.Combine("logs", DateTime.Now.ToString("yyMMdd") + ".log");
            StringAssert.Contains("Program done!", File.ReadAllText(log));
        }

        [Test]
        public void VariableLengthFrameDropsTrailingLineEndAndCarriesARightLrc()
        {
            File.WriteAllText("in.dat", "I0123456789\r\n");
            // A data length of 0 selects variable-length frames.
            Config("7", "5", "9600", "8N1", "3", "in.dat", "out.dat", "0", "3", "0");
            using (var terminal = new StandIn(dir, "terminal.sh", "7 3", "COM7"))
            {
                Run();
                // The trailing \r\n is dropped, so 11 bytes are sent.
                StringAssert.Contains("request (11 bytes, LRC ok): I0123456789", terminal.Output);
            }
            // Characters 2 to 5 of the request now read "0000".
            Assert.AreEqual("I0000056789", File.ReadAllText("out.dat"));
        }

        [Test]
        public void SilentTerminalGivesTheTimeoutReply()
        {
            File.WriteAllText("in.dat", Request(144));
            Config("7", "1", "9600", "8N1", "1", "in.dat", "out.dat", "144", "5", "0");
            using (new StandIn(dir, "terminal.sh", "7 5 silent", "COM7"))
                Run();
            // For a silent terminal, code 0003 sits at offset 4 and 'x' fills the rest up to 144
            // characters.
            Assert.AreEqual("xxxx0003" + new string('x', 136), File.ReadAllText("out.dat"));
        }

        [Test]
        public void ErrorRepliesTakeTheLengthTheRequestKindSets()
        {
            // No cable at COM9: the runtime reply, 1000 long for a 'Q' request, 400 for an 'I'
            // request when 1000 was configured.
            File.WriteAllText("in.dat", "Q" + Request(20));
            // Nothing listens on COM9, so the port fails and the runtime reply is written.
            Config("9", "1", "9600", "8N1", "1", "in.dat", "out.dat", "144", "3", "0");
            Run();
            // A 'Q' request gives a reply 1000 long with code 0001 at offset 2, even though 144
            // was configured.
            Assert.AreEqual("xx0001" + new string('x', 994), File.ReadAllText("out.dat"));
            File.WriteAllText("in.dat", "I" + Request(20));
            Config("9", "1", "9600", "8N1", "1", "in.dat", "out.dat", "1000", "1", "0");
            Run();
            Assert.AreEqual("0001" + new string('x', 396), File.ReadAllText("out.dat"));
            File.Delete("in.dat");
            // Without in.dat there is no request kind, and the reply takes the configured 1000
            // with the code at offset 0.
            Run();
            Assert.AreEqual("0001" + new string('x', 996), File.ReadAllText("out.dat"));
            // Variable length (0): the reply ends right after the code.
            Config("9", "1", "9600", "8N1", "1", "in.dat", "out.dat", "0", "3", "0");
            File.WriteAllText("in.dat", "I" + Request(20));
            Run();
            Assert.AreEqual("xx0001", File.ReadAllText("out.dat"));
        }

        [Test]
        public void ConfigThatIsNotANumberWritesTheRuntimeReplyAndStops()
        {
            Config("9", "abc", "9600", "8N1");
            // A timeout of "abc" makes ReadEcrConfig return -1 and still writes a 144-character
            // reply with 0001 at offset 78; a missing config file gives the same result.
            Assert.AreEqual(-1, Run());
            Assert.AreEqual(new string('x', 78) + "0001" + new string('x', 62), File.ReadAllText("out.dat"));
            File.Delete("out.dat");
            config = "missing.dat";
            Assert.AreEqual(-1, Run());
            Assert.AreEqual(new string('x', 78) + "0001" + new string('x', 62), File.ReadAllText("out.dat"));
        }

        [Test]
        public void ConfigRules()
        {
            var process = new CEcrApiProcess();
            // A blank line ends the config: what follows keeps its default.
            Config("3", "20", "9600", "7E2", "", "x.dat", "y.dat", "400");
            Assert.AreEqual(0, process.ReadEcrConfig(config));
            Assert.AreEqual("COM3", process.EcrCfg.comPort);
            Assert.AreEqual(20, process.EcrCfg.timeout);
            Assert.AreEqual(7, process.EcrCfg.dataBits);
            Assert.AreEqual(System.IO.Ports.Parity.Even, process.EcrCfg.parity);
            Assert.AreEqual(System.IO.Ports.StopBits.Two, process.EcrCfg.stopBits);
            Assert.AreEqual("in.dat", process.EcrCfg.inFile);
            Assert.AreEqual(144, process.EcrCfg.dataLength);
            // A protocol that is not 3 characters is ignored; a bad one is refused.
            process = new CEcrApiProcess();
            // "8N" leaves dataBits at 0, and a length of -5 reads back as 0.
            Config("3", "20", "9600", "8N", "1", "in.dat", "out.dat", "-5");
            Assert.AreEqual(0, process.ReadEcrConfig(config));
            Assert.AreEqual(0, process.EcrCfg.dataBits);
            Assert.AreEqual(0, process.EcrCfg.dataLength);
            Config("3", "20", "9600", "9N1");
            Assert.AreEqual(-1, new CEcrApiProcess().ReadEcrConfig(config));
            // The data length may be at most 8190.
            Config("3", "20", "9600", "8N1", "1", "in.dat", "out.dat", "8190");
            Assert.AreEqual(0, new CEcrApiProcess().ReadEcrConfig(config));
            Config("3", "20", "9600", "8N1", "1", "in.dat", "out.dat", "8191");
            Assert.AreEqual(-1, new CEcrApiProcess().ReadEcrConfig(config));
        }
    }
}
