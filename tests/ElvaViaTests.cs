using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using ElvaVia;
using ElvaVia.GCode;
using Xunit;

namespace Tests
{
    public class ElvaViaTests
    {
        static string TempFile(string name, string text)
        {
            string path = Path.Combine(Path.GetTempPath(), "elvavia_" + System.Diagnostics.Process.GetCurrentProcess().Id + name);
            File.WriteAllText(path, text);
            return path;
        }

        // Loading a servo network: the board, one sub-device per I/O node (read through the node's axis),
        // and the nodes that are no I/O node (SSCNET3 reads none) as the board's axes.
        [Fact]
        public void DeviceLoad_Nemo_FillsDevicesNodesAndAxes()
        {
            WelredexSys.devices.Clear();
            List.moduleList.Add(new[] { "ML2", "NMC2", "MLink2" });
            List.moduleList.Add(new[] { "SS3", "NMC3", "SSCNET3" });

            DeviceLoad_Nemo.T.DeviceLoad(DevType.MLink2);
            Info_Dev board = WelredexSys.Devices.Single(d => d.DeviceType == DevType.MLink2);
            Assert.Single(WelredexSys.Devices, d => d.parent == board);  // its nodes: the axes' servo drives and one I/O node
            Assert.Equal(4, board.Motion.AxisCount);

            DeviceLoad_Nemo.T.DeviceLoad(DevType.SSCNET3);
            Info_Dev sscnet = WelredexSys.Devices.Single(d => d.DeviceType == DevType.SSCNET3);
            Assert.Equal(4, sscnet.Motion.AxisCount);
            Assert.IsType<Info_Axis_SSCNET>(sscnet.Motion.axisList[3]);

            // two boards of a type, each with an I/O node: the second board keeps the board's type, not the node's
            WelredexSys.devices.Clear();
            Drivers.Machine.Reset(TempFile("machine.txt", "MLink2 0 4 16 16 2 2 5\nMLink2 1 4 16 16 2 2 5"));
            try
            {
                DeviceLoad_Nemo.T.DeviceLoad(DevType.MLink2);
                Assert.Equal(new[] { DevType.MLink2, DevType.MLink2 }, WelredexSys.Devices.Where(d => d.parent == null).Select(d => d.DeviceType).ToArray());
            }
            finally { Drivers.Machine.Reset(); }
        }

        // Pulse axes on a node: on MLink3 the input mode and the reverse flag are set apart, each read back from the board;
        // on RTEX the servo turned off on the board reads back off.
        [Fact]
        public void NodePulseAxes_ReadBackWhatTheBoardHolds()
        {
            WelredexSys.devices.Clear();
            List.moduleList.Add(new[] { "ML3", "NMC3", "MLink3" });
            DeviceLoad_Nemo.T.DeviceLoad(DevType.MLink3);
            Info_Dev board = WelredexSys.Devices.Single(d => d.DeviceType == DevType.MLink3);
            var node = new Info_Dev_NEMO("[4] node", DevType.MLink3_Slave, board.ID) { parent = board };
            var axis = (Info_Axis_MLink3_Pulse)new Info_Mot_MLink3(node, 2, 0, "MC02P", 4).axisList[1];
            axis.Input_Mode = 2;
            axis.Input_IsReverse = 1;
            Assert.Equal(2, axis.Input_Mode);
            Assert.Equal(1, axis.Input_IsReverse);

            List.moduleList.Add(new[] { "RTX", "NMC1", "RTEX" });
            DeviceLoad_Nemo.T.DeviceLoad(DevType.RTEX);
            board = WelredexSys.Devices.Single(d => d.DeviceType == DevType.RTEX);
            node = new Info_Dev_NEMO("[4] node", DevType.RTEX_Slave, board.ID) { parent = board };
            var rtex = new Info_Mot_RTEX(node, 2, 0, "MC02P", 4).axisList[1];
            rtex.IsServoOn = true;
            WelredexRTEX.SafeNativeMethods.PmGnSetServoOn(board.ID, 4, 1, 0);
            Assert.False(rtex.IsServoOn);
        }

        // An EtherCAT axis's ExtStop with TouchProbe picked as its source in the property grid: the channel and distance
        // set after it go to the drive's touch probe (the probe of that channel is set to the ExtStop function, 17), not
        // to a DI module's address.
        [Fact]
        public void EtherCAT_ExtStopFromTouchProbe_SetsTheProbeOfItsChannel()
        {
            WelredexSys.devices.Clear();
            WelredexSys.DeviceLoad(DevType.EtherCAT);
            Info_Dev dev = WelredexSys.Devices.Single(d => d.DeviceType == DevType.EtherCAT);
            var axis = (Info_Axis_EtherCAT)dev.Motion.axisList[1];
            var grid = System.ComponentModel.TypeDescriptor.GetProperties(axis);
            var source = grid["ExtStopSourceType"];
            source.SetValue(axis, source.Converter.ConvertFrom("TouchProbe"));
            grid["ExtStop_Channel"].SetValue(axis, 1u);
            grid["ExtStop_Distance"].SetValue(axis, 250.0);

            int err = 0;
            Assert.Equal(17, ElvaVia.EtherCAT.SafeNativeMethods.ecmSxCfg_GetTouchProbeFunc(dev.ID, axis.ID, 1, ref err));
            Assert.Equal(0, ElvaVia.EtherCAT.SafeNativeMethods.ecmSxCfg_GetTouchProbeFunc(dev.ID, axis.ID, 0, ref err));
            Assert.Equal(1, axis.ExtStopSourceType);
        }

        // Loading Soft EtherCAT: one device whose DI/DO blocks follow the scanned modules.
        [Fact]
        public void DeviceLoad_SoftECAT_FillsIoBlocks()
        {
            WelredexSys.devices.Clear();
            List.moduleList.Add(new[] { "200", "ETS-D16", "DIO", "16" });

            DeviceLoad_SoftECAT.T.DeviceLoad();
            Info_Dev dev = WelredexSys.Devices.Single();
            Assert.Equal(3, dev.slaveCount);
            Assert.Equal(new[] { 0, 16, 32 }, dev.diList.Select(b => b.chOffset));
            Assert.Equal(new[] { 16, 16, 16 }, dev.doList.Select(b => b.chCount));
            Assert.Equal("[02]  ETS-D16", dev.doList[2].Name);
        }

        // A .g file (LF line ends, lines with and without N, an axis-only line, a comment) compiles to
        // blocks and loads back the same, whatever the culture.
        [Fact]
        public void GCode_CompilesFileToBlocksAndBack()
        {
            string src = TempFile("prog.g", "G01 X1.5 Y-2\nN20 X3\n// tool change\nN40 G02 X4 Y5 I0.5 J0");
            string dat = Path.ChangeExtension(src, ".dat");
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try { Assert.Equal(ErrorCode.ERROR_NONE, new GCodeCompiler().Compile(src, dat)); }
            finally { Thread.CurrentThread.CurrentCulture = culture; }

            AppList.blockList = null;
            new GCodeCompiler().Deserialize(dat, null);
            Func<Block, string> text = b => string.Join(" ", b.words.Select(w => w.codeType + w.code.ToString(CultureInfo.InvariantCulture)));
            Assert.Equal(new[] { "G1 X1.5 Y-2", "G1 X3", "G2 X4 Y5 I0.5 J0" }, AppList.blockList.Select(text));
            Assert.Equal(new[] { 1, 2, 4 }, AppList.blockList.Select(b => b.line));
            Assert.All(AppList.blockList, b => Assert.Empty(b.errorList));
            Assert.Same(AppList.blockList[1], AppList.blockList[0].block_next);
        }

        // A block comment that opens and closes on one line ends there: the code beside it and every later line compile.
        [Fact]
        public void GCode_OneLineBlockComment_KeepsTheLinesAfterIt()
        {
            new GCodeCompiler().Compile(TempFile("note.g", "G01 X1 /* feed */ Y2\nG01 X3\nN30 G02 X4 Y5 I1 J0"), TempFile("note.dat", ""));
            Func<Block, string> text = b => string.Join(" ", b.words.Select(w => w.codeType + w.code.ToString(CultureInfo.InvariantCulture)));
            Assert.Equal(new[] { "G1 X1 Y2", "G1 X3", "G2 X4 Y5 I1 J0" }, AppList.blockList.Select(text));
        }

        [Theory]
        [InlineData("G01 X", ErrorCode.INVALID_PARAM)]
        [InlineData("N10", ErrorCode.WORDS_COUNT_NOT_MATCH)]
        [InlineData("g01 X1", ErrorCode.PARSING_FAILED_TO_CODE)]
        [InlineData("G01 X1.2.3", ErrorCode.PARSING_FAILED_TO_WORD_VALUE)]
        public void GCode_BadLineIsFlagged(string line, ErrorCode error)
        {
            new GCodeParser().GetBlockList(line);
            Assert.Equal(error, AppList.blockList.Single().errorList.First());
        }

        [Fact]
        public void GCode_RefusesOtherFilesAndTypes()
        {
            Assert.Throws<Exception>(() => new GCodeParser().Parse(TempFile("prog.txt", "G01 X1")));
            Assert.Throws<Exception>(() => new GCodeParser().Parse(Path.Combine(Path.GetTempPath(), "elvavia_none.g")));

            string dat = Path.Combine(Path.GetTempPath(), "elvavia_" + System.Diagnostics.Process.GetCurrentProcess().Id + "other.dat");
            using (FileStream f = File.Create(dat)) new BinaryFormatter().Serialize(f, new ArrayList { 1 });
            Assert.Throws<SerializationException>(() => new GCodeCompiler().Deserialize(dat, null));
        }
    }
}
