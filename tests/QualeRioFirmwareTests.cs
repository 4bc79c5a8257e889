using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ElvaVia;
using QualeRio.Main.Tool;
using Xunit;

namespace Tests
{
    // FW (rbBtnFwUpdater): a firmware file downloaded to the current board, and the EtherCAT board's image uploaded to a
    // file. A firmware file ends with its version, four 16-bit little-endian words (as the screen reads a NEMO file).
    public partial class QualeRioTests
    {
        static string FwFile(string ext, int size, params ushort[] version)
        {
            string path = Path.Combine(Path.GetTempPath(), "qualerio-fw-" + Guid.NewGuid().ToString("N") + ext);
            File.WriteAllBytes(path, Enumerable.Range(0, size).Select(i => (byte)(i % 251)).Concat(version.SelectMany(w => new[] { (byte)w, (byte)(w >> 8) })).ToArray());
            return path;
        }

        // A button of the screen that opens a file dialog: the path typed in its file name box and confirmed.
        static void FwWithFile(formFirmUp fw, string button, string path)
        {
            Assert.Equal(1, Form.ThroughFileDialog(() => Form.Get<Button>(fw, button).PerformClick(), path));
        }

        // Runs a Download or Upload until the screen has its end (it clears the loading state then).
        static void FwRun(formFirmUp fw, Action start)
        {
            start();
            for (var sw = Stopwatch.StartNew(); AppState.IsLoading && sw.ElapsedMilliseconds < 20000;) { Form.DoEvents(); System.Threading.Thread.Sleep(20); }
            Form.DoEvents();
        }

        static string FwRow(formFirmUp fw, string name) =>
            Form.Get<ListView>(fw, "lvwItem").Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == name).SubItems[2].Text;

        // EtherCAT: the network's board takes the file downloaded; a new scan reads its version, which the screen shows,
        // with the file's size.
        [Fact]
        public void Fw_EtherCATDownload_TheBoardRunsTheFilesVersion()
        {
            string file = FwFile(".bin", 5000, 3, 1, 4, 1);
            try
            {
                Scan();
                Select(DevType.EtherCAT);
                var fw = Open<formFirmUp>("rbBtnFwUpdater");
                FwWithFile(fw, "btnLoad", file);
                FwRun(fw, () => Form.Get<Button>(fw, "btnDown").PerformClick());
                Assert.Equal("Download Complete", Form.Get<Label>(fw, "lblState").Text);
                Btn("rbBtnDeviceLoad").PerformClick();
                Select(DevType.EtherCAT);
                Form.Call(WelredexSys.Device, "CompareVersion");   // the scan's version step past the library (see Resets_)
                fw = Open<formFirmUp>("rbBtnFwUpdater");
                Assert.Equal("3.1.4.1", FwRow(fw, "FW Version"));
                Assert.Equal("5008", FwRow(fw, "File Size"));
            }
            finally { Close("rbBtnFwUpdater"); File.Delete(file); Scan(); }
        }

        // EtherCAT Upload writes the board's image (its version at the end) to the file named.
        [Fact]
        public void Fw_EtherCATUpload_WritesTheBoardsImage()
        {
            string file = Path.Combine(Path.GetTempPath(), "qualerio-fw-up-" + Guid.NewGuid().ToString("N") + ".bin");
            try
            {
                Scan();
                Select(DevType.EtherCAT);
                var fw = Open<formFirmUp>("rbBtnFwUpdater");
                FwWithFile(fw, "btnUpload", file);
                FwRun(fw, () => { });
                Assert.Equal("Upload Complete", Form.Get<Label>(fw, "lblState").Text);
                var image = File.ReadAllBytes(file);
                Assert.Equal(FwRow(fw, "File Size"), image.Length.ToString());
                var v = Drivers.Machine.Board("EtherCAT", 0).Fw;
                Assert.Equal(new[] { v.Major, v.Minor, Math.Max(0, v.Build), Math.Max(0, v.Revision) },
                    Enumerable.Range(0, 4).Select(i => image[image.Length - 8 + 2 * i] | image[image.Length - 7 + 2 * i] << 8));
            }
            finally { Close("rbBtnFwUpdater"); File.Delete(file); }
        }

        // A NEMO board's Download ends Complete, showing the loaded file's version, which the board then runs.
        static void FwNemoDownload(DevType type, string bus, int id, params ushort[] version)
        {
            string file = FwFile(".dat", 4096 + 8, version);
            try
            {
                Select(type);
                var fw = Open<formFirmUp>("rbBtnFwUpdater");
                FwWithFile(fw, "btnLoad", file);
                string ver = string.Join(".", version);
                Assert.Equal(ver, FwRow(fw, "Loaded Version"));
                FwRun(fw, () => Form.Get<Button>(fw, "btnDown").PerformClick());
                Assert.Equal("Complete", Form.Get<Label>(fw, "lblState").Text);
                Assert.Equal(ver, FwRow(fw, "FW Version"));     // the screen shows it once the download completed
                Assert.Equal(new Version(ver), Drivers.Machine.Board(bus, id).Fw);
            }
            finally { Close("rbBtnFwUpdater"); File.Delete(file); }
        }

        [Fact]
        public void Fw_OnRtexAndMLink2_DownloadCompletesWithTheFilesVersion()
        {
            Scan();
            FwNemoDownload(DevType.RTEX, "RTEX", 1, 1, 5, 2, 3);
            FwNemoDownload(DevType.MLink2, "MLink2", 0, 1, 7, 0, 9);
        }

        [Fact]
        public void Fw_OnSscnet3_DownloadCompletesWithTheFilesVersion()
        {
            Scan();
            FwNemoDownload(DevType.SSCNET3, "SSCNET3", 2, 1, 1, 6, 0);
        }

        // While a NEMO download runs, the screen's buttons cannot start a second one; they come back when it ends.
        [Fact]
        public void Fw_WhileADownloadRuns_ItsButtonsAreLocked()
        {
            string file = FwFile(".dat", 4096 + 8, 1, 5, 2, 3);
            try
            {
                Scan();
                Select(DevType.RTEX);
                var fw = Open<formFirmUp>("rbBtnFwUpdater");
                FwWithFile(fw, "btnLoad", file);
                FwRun(fw, () =>
                {
                    Form.Get<Button>(fw, "btnDown").PerformClick();
                    Assert.False(Form.Get<Button>(fw, "btnDown").Enabled);
                    Assert.False(Form.Get<Button>(fw, "btnLoad").Enabled);
                });
                Assert.Equal("Complete", Form.Get<Label>(fw, "lblState").Text);
                Assert.True(Form.Get<Button>(fw, "btnDown").Enabled);
            }
            finally { Close("rbBtnFwUpdater"); File.Delete(file); }
        }
    }
}
