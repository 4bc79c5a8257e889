using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MotionBuilder4;
using Xunit;

namespace Tests
{
    // EtherCAT firmware Download and Upload (FW, rbBtnFwUpdater) and the EEPROM write of the Slave RW screen, on the drivers
    // stand-in's board. A firmware file ends with its version, four 16-bit little-endian words.
    public partial class MotionBuilder4Tests
    {
        // A button of the FW screen that opens a file dialog: the path typed in its file name box and confirmed.
        static void FirmwareWithFile(formFirmUp fw, string button, string path)
        {
            Assert.Equal(1, Form.ThroughFileDialog(() => Form.Get<Button>(fw, button).PerformClick(), path));
        }

        // Pumps until the screen's state reads text (the run's end), at most 20 s.
        static void FirmwareUntil(formFirmUp fw, string text)
        {
            var state = Form.Get<Label>(fw, "lblState");
            for (var sw = Stopwatch.StartNew(); state.Text != text && sw.ElapsedMilliseconds < 20000;) { Form.DoEvents(); System.Threading.Thread.Sleep(20); }
            Assert.Equal(text, state.Text);
        }

        // Download takes the loaded file: the board then runs its version. Upload writes the board's image, which ends with it.
        [Fact]
        public void Fw_OnEtherCAT_DownloadsTheFileAndUploadsTheBoardsImage()
        {
            string file = Path.Combine(Path.GetTempPath(), "mb4-fw-" + Guid.NewGuid().ToString("N") + ".bin"), up = file + ".up.bin";
            byte[] version = new ushort[] { 3, 2, 7, 5 }.SelectMany(w => new[] { (byte)w, (byte)(w >> 8) }).ToArray();
            File.WriteAllBytes(file, Enumerable.Range(0, 5000).Select(i => (byte)(i % 251)).Concat(version).ToArray());
            try
            {
                Select(d.DevType.EtherCAT);
                Open("rbBtnFwUpdater");
                var fw = Window<formFirmUp>("FwUpdater");
                FirmwareWithFile(fw, "btnLoad", file);
                Form.Get<Button>(fw, "btnDown").PerformClick();
                FirmwareUntil(fw, "Download Complete");
                Assert.Equal(new Version(3, 2, 7, 5), Drivers.Machine.Board("EtherCAT", 0).Fw);
                FirmwareWithFile(fw, "btnUpload", up);
                FirmwareUntil(fw, "Upload Complete");
                Assert.Equal(version, File.ReadAllBytes(up).Skip(5000));
            }
            finally { if (Btn("rbBtnFwUpdater").Checked) Btn("rbBtnFwUpdater").PerformClick(); File.Delete(file); File.Delete(up); Scan(); }
        }

        // A NEMO (RTEX) board's file whose length is no whole number of words loads all the same, showing its version.
        [Fact]
        public void Fw_OnRtex_LoadsAFileOfOddLength()
        {
            string file = Path.Combine(Path.GetTempPath(), "mb4-fw-" + Guid.NewGuid().ToString("N") + ".dat");
            byte[] version = new ushort[] { 1, 5, 2, 3 }.SelectMany(w => new[] { (byte)w, (byte)(w >> 8) }).ToArray();
            File.WriteAllBytes(file, Enumerable.Range(0, 4097).Select(i => (byte)(i % 251)).Concat(version).ToArray());
            try
            {
                Select(d.DevType.RTEX);
                Open("rbBtnFwUpdater");
                var fw = Window<formFirmUp>("FwUpdater");
                FirmwareWithFile(fw, "btnLoad", file);
                Assert.Equal("File Load Complete", Form.Get<Label>(fw, "lblState").Text);
                Assert.Equal("1.5.2.3.", Form.Get<ListView>(fw, "lvwList").Items[2].SubItems[2].Text);
            }
            finally { if (Btn("rbBtnFwUpdater").Checked) Btn("rbBtnFwUpdater").PerformClick(); File.Delete(file); }
        }

        // Slave RW, ESC EEPROM: the word typed is written to slave 0 and read back on the screen.
        [Fact]
        public void SlaveRw_EepromWrite_ReadsBackTheWord()
        {
            Select(d.DevType.EtherCAT);
            Open("rbBtnSlaveRW");
            var rw = Form.Get<formEcatSlaveRW>(main, "slaveRW");
            try
            {
                Assert.Equal(0, Form.Get<ComboBox>(rw, "cmbSlave").SelectedIndex);
                Form.Get<TabControl>(rw, "tabSlaveRW").SelectedTab = Form.Get<TabPage>(rw, "tabEEPROM");
                Form.Get<TextBox>(rw, "edtRomAddress").Text = "0x40";
                Form.Get<TextBox>(rw, "edtRomSize").Text = "2";
                Form.Get<TextBox>(rw, "edtRomValue").Text = "0x1234";
                Form.Get<Button>(rw, "btnWriteRom").PerformClick();
                Form.Get<TextBox>(rw, "edtRomValue").Text = "0";
                Form.Get<Button>(rw, "btnReadRom").PerformClick();
                Assert.Equal("0x1234", Form.Get<TextBox>(rw, "edtRomValue").Text);
                Assert.Equal(0x1234, BitConverter.ToUInt16(Drivers.Machine.Board("EtherCAT", 0).Slaves[0].Eeprom, 0x80));
            }
            finally { Btn("rbBtnSlaveRW").PerformClick(); }
        }
    }
}
