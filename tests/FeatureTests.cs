using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using NUnit.Framework;

namespace GUI.Tests
{
    /// <summary>One test for each feature of the control panel, through the program's own code.</summary>
    [TestFixture]
    public class FeatureTests : Harness
    {
        /// <summary>
        /// Runs the real entry point and hands the form to onConnected once one unit is connected
        /// and named. Main only returns after the form closes, so onConnected must close it or end
        /// the program, or this call never returns.
        /// </summary>
        static void RunMain(string[] args, Action<Form1> onConnected)
        {
            // The timer keeps ticking after the match, so this flag makes sure onConnected runs
            // only once.
            bool done = false;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                var shown = Application.OpenForms.OfType<Form1>().FirstOrDefault();
                // Waiting for an 8-character name makes sure the name report has arrived, not just
                // the connection; names are padded to 8, as "STAGE-L " shows.
                if (!done && shown != null && shown.LabelUSBStatus.Text == "Connected - 1" && shown.DeviceName.Text.Length == 8)
                {
                    done = true;
                    onConnected(shown);
                }
            };
            timer.Start();
            // Main is non-public and static, so it is found and invoked by reflection.
            typeof(Form1).Assembly.GetType("GUI.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
            timer.Dispose();
            Assert.IsTrue(done, "the unit was never shown");
        }

        [Test]
        public void StartFindsTheUnitShowsItsStateAndResetsWhenUnplugged()
        {
            string state = null, unplugged = null;
            RunMain(new[] { "debug" }, shown =>
            {
                // The single-argument Field helper reads the current form, so it has to be set
                // before Field is called below.
                form = shown;
                state = string.Join("|", shown.DeviceName.Text, shown.PowerPB.Checked, shown.LabelSinkHPD.Text, shown.VCLineIN.Text,
                    shown.IP1.Value, shown.IP4.Value, shown.RS232BaudRate.Text, shown.OCDLastPeak.Text, Field<TabControl>("SystemTabs").TabPages.Count);
                // With no stub units left the program falls back to scanning, which is how an
                // unplug is simulated.
                Environment.SetEnvironmentVariable("HIDSTUB_UNITS", "0");
                Until(() => shown.LabelUSBStatus.Text == "Scanning for Hardware...");
                unplugged = shown.ControlsGroup.Enabled + "|" + shown.LabelStatusStrip.Visible + "|" + USBClass.SelectedUSBDevice;
                shown.Close();
            });
            // Nine tab pages with "debug"; without it only five remain.
            Assert.AreEqual("AMP-0001|True|Connected|50%|192|50|9600|31.3%|9", state);
            Assert.AreEqual("False|False|0", unplugged);
        }

        [Test]
        public void SeveralUnitsAreListedAndOneIsChosen()
        {
            Environment.SetEnvironmentVariable("HIDSTUB_UNITS", "2");
            Start();
            var selector = Field<ToolStripComboBox>("DevSelector");
            CollectionAssert.AreEqual(new[] { "EMX-AMP - AMP-0001", "EMX-AMP - AMP-0002" }, selector.Items.Cast<string>().ToArray());
            Assert.AreEqual("Connected - 2", form.LabelUSBStatus.Text);
            Assert.IsFalse(form.DeviceName.Enabled);
            selector.SelectedIndex = 1;
            Until(() => form.DeviceName.Text == "AMP-0002");
            Assert.AreEqual(2u, USBClass.SelectedUSBDevice);
            Assert.AreEqual("1700000002", form.SerialNumber.Text);
        }

        [Test]
        public void RenamingSendsTheNameAndThePollShowsIt()
        {
            Start();
            form.DeviceName.Text = "STAGE-L";
            // Sent entries are hex strings of output reports: "03", then the command byte.
            Assert.AreEqual("0340", Sent(0x40).Last().Substring(0, 4));
            // The name occupies report bytes 2 to 9, padded with a space to 8 characters.
            Assert.AreEqual("STAGE-L ", Encoding.ASCII.GetString(Bytes(Sent(0x40).Last()), 2, 8));
            Polls(3);
            Assert.AreEqual("STAGE-L ", form.DeviceName.Text);
        }

        [Test]
        public void SerialNumberIsSentAndAnUnsetOneGetsATimeBasedSerial()
        {
            Start("PRO");
            Assert.IsTrue(form.SerialNumber.Visible);
            form.SerialNumber.Text = "2000000001";
            Assert.AreEqual("2000000001", form.GetSerialNumber(1).ToString());
            form.Close();

            NewUnits();
            Environment.SetEnvironmentVariable("HIDSTUB_NOTSET", "1");
            // Seconds since 1970 in local time; the serial made for an unset unit has to fall
            // within the next 60 seconds.
            long before = (long)(DateTime.Now - new DateTime(1970, 1, 1).ToLocalTime()).TotalSeconds;
            // The single OK press must be used up, so exactly one message is shown for the unset
            // serial.
            using (var dialogs = new Dialogs(Press("OK")))
            {
                Start("pro");
                Assert.AreEqual(0, dialogs.Left);
            }
            long serial = long.Parse(form.SerialNumber.Text);
            Assert.That(serial, Is.InRange(before, before + 60));
            Assert.AreEqual(form.SerialNumber.Text, form.GetSerialNumber(1).ToString());
        }

        [Test]
        public void AudioControlsReachTheUnitAndComeBack()
        {
            Start();
            var toggles = new[] { form.PowerPB, form.LRPB, form.HDMIPB, form.HDArcModePB, form.MonoPB, form.HDMIMutePB };
            var before = toggles.Select(t => t.ImageIndex).ToArray();
            foreach (var toggle in toggles)
                toggle.PerformClick();
            form.VolumeUpPB.PerformClick();
            form.VolumeDownPB.PerformClick();
            form.LRHDOutScroll.Value = 30;
            form.LRInScroll.Value = 70;
            Polls(3);
            // Each toggle was clicked once, so its image index flips between 0 and 1.
            CollectionAssert.AreEqual(before.Select(b => 1 - b).ToArray(), toggles.Select(t => t.ImageIndex).ToArray());
            Assert.AreEqual(1, Sent(0x21).Count);
            Assert.AreEqual(1, Sent(0x0A).Count);
            Assert.AreEqual("30%", form.VCLRHDOUT.Text);
            Assert.AreEqual(70, form.LRInScroll.Value);
            // 0x1E is 30, the value given to LRHDOutScroll.
            Assert.AreEqual("0322031E", Sent(0x22).First().Substring(0, 8));
        }

        [Test]
        public void VideoAndEdidControls()
        {
            Start("DEBUG", "WRITE");
            form.EmulatePB.PerformClick();
            form.SinkHPDEnable.PerformClick();
            form.Encryption.Checked = true;
            form.SrcHPDPB.PerformClick();
            // One Yes for learning the EDID and one for writing it; Left of 0 shows both dialogs
            // appeared.
            using (var dialogs = new Dialogs(Press("Yes"), Press("Yes")))
            {
                form.LearnEDIDPB.PerformClick();
                // The private handler is called by name with a null sender.
                Call("EDIDWrite_Click", null, EventArgs.Empty);
                Assert.AreEqual(0, dialogs.Left);
            }
            Polls(3);
            Assert.IsTrue(form.EmulatePB.Checked);
            Assert.AreEqual("Ignore HPD", form.LabelSinkHPDEnableButton.Text);
            Assert.IsTrue(form.Encryption.Checked);
            CollectionAssert.AreEqual(new[] { 1, 1, 1 }, new[] { Sent(0x02).Count, Sent(0x0B).Count, Sent(0x06).Count });
            form.BypassPB.PerformClick();
            Polls(3);
            Assert.IsTrue(form.BypassPB.Checked);
        }

        [Test]
        public void CommunicationSettings()
        {
            Start();
            form.IP4.Value = 77;
            form.GW3.Value = 2;
            Assert.IsTrue(form.LanUpdatePB.Enabled);
            form.LanUpdatePB.PerformClick();
            form.DHCPPB.PerformClick();
            form.DeviceID.Value = 7;
            form.RS232BaudRate.SelectedIndex = 5;
            form.RS232Parity.SelectedIndex = 2;
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the
            // committed handler is called directly.
            Call("RS232Parity_SelectedIndexCommitted", form.RS232Parity, EventArgs.Empty);
            form.RS232PassThruPB.PerformClick();
            form.FPLockPB.PerformClick();
            form.PGSenseList.SelectedIndex = 2;
            Polls(3);
            // Turning DHCP on disables the IP fields, hence IP1.Enabled is False. Baud index 5 is
            // 38400 and parity index 2 is Odd.
            Assert.AreEqual("77|2|DCHP On|False|7|38400|Odd|Pass-Thru On|FP Locked|2", string.Join("|", form.IP4.Value, form.GW3.Value,
                form.LabelDHCPPB.Text, form.IP1.Enabled, form.DeviceID.Value, form.RS232BaudRate.Text, form.RS232Parity.Text,
                form.LabelRS232PassThruPB.Text, form.LabelFPLockPB.Text, form.PGSenseList.SelectedIndex));
        }

        [Test]
        public void AutoDetect()
        {
            Start();
            form.AutoDetectList.SelectedIndex = 2;
            form.ONPB.PerformClick();
            form.AutoOffTimeDelay.Value = 30;
            Polls(12);
            Assert.IsTrue(form.ONPB.Checked);
            Assert.AreEqual(2, form.AutoDetectList.SelectedIndex);
            Assert.AreEqual(30, form.AutoOffTimeDelay.Value);
            form.OFFPB.PerformClick();
            form.AutoDetectPB.PerformClick();
            Polls(3);
            // With auto-detect on, the ON button is disabled.
            Assert.AreEqual("False|AutoDetect On|False", form.ONPB.Checked + "|" + form.LabelAutoDetectPB.Text + "|" + form.ONPB.Enabled);
        }

        [Test]
        public void SerialStringIsBuiltShownAndUpdatedToTheUnit()
        {
            Start();
            Show("SerialTab");
            form.FunctionList.SelectedIndex = 0;
            form.SerialCommand.Text = "PWR ON&h0D";
            form.SerialInsertPB.PerformClick();
            form.ProtocolList.SelectedIndex = 1;
            Assert.IsTrue(form.SerialDelayInsertPB.Visible && form.SerialDelayTimeMM.Visible && !form.SerialInsertPB.Visible);
            form.SerialDelayTimeSS.Value = 3;
            form.SerialDelayInsertPB.PerformClick();
            // Each record is shown with a leading space. Delays appear as mm:ss.
            Assert.AreEqual(" Serial - PWR ON&h0D Delay - 00:03", form.ConfigRTB.Text);
            Assert.IsTrue(form.ConfigUpdatePB.Visible);
            form.ConfigUpdatePB.PerformClick();
            // After "0323", 0x003A is 58, the size of the serial block in the saved file. Then
            // record 01 with length 07 and "PWR ON\r" (&h0D became 0x0D), then delay record 02
            // with 00 minutes and 03 seconds.
            StringAssert.StartsWith("0323003A0107505752204F4E0D020003000000", Sent(0x23).First());
            Polls(15);
            Assert.AreEqual(" Serial - PWR ON&h0D Delay - 00:03", form.ConfigRTB.Text);
            // Stored records are type, length and text for serial, and type, minutes and seconds
            // for delay.
            Assert.AreEqual("\u0001\u0007PWR ON\r\u0002\u0000\u0003", form.ConfigString[0]);
            form.btnConfigClear.PerformClick();
            Assert.AreEqual("", form.ConfigRTB.Text);
        }

        [Test]
        public void AdvancedSettingsAndMeters()
        {
            Start();
            form.DuckSetting.Value = 700;
            form.DuckingVolume.Value = 40;
            form.AutoMuteSetting.Value = 300;
            form.AutoMuteDelay.Value = 9;
            form.PageSetting.Value = 500;
            form.OCDTimer.Value = 2000;
            Polls(12);
            // Setting labels are percentages of 1023: 700 gives 68.4%, 300 gives 29.3% and 500
            // gives 48.9%.
            Assert.AreEqual("68.4%|40|29.3%|9|48.9%|2000|25.0%|12.5%", string.Join("|", form.DuckSettingLabel.Text, form.DuckingVolume.Value,
                form.AutoMuteSettingLabel.Text, form.AutoMuteDelay.Value, form.PageSettingLabel.Text, form.OCDTimer.Value,
                form.DuckValuePeak.Text, form.PageValuePeak.Text));
            // 0x4E20 is 20000, ten times the OCDTimer value of 2000.
            Assert.AreEqual("03114E20", Sent(0x11).Last().Substring(0, 8));
        }
    
        string SaveConfiguration()
        {
            // Saves through the toolbar into a fresh temp path picked in the save dialog.
            string path = TempFile(".cfg");
            using (new Dialogs(Choose(path, "Save")))
                form.ToolBarSaveButton.PerformClick();
            return path;
        }

        [Test]
        public void SaveWritesTheConfigurationFile()
        {
            Start();
            Show("SerialTab");
            form.FunctionList.SelectedIndex = 1;
            form.SerialCommand.Text = "OF";
            form.SerialInsertPB.PerformClick();
            string[] lines = File.ReadAllLines(SaveConfiguration());
            // Two header lines, 63 report bytes, 256 EDID bytes, 4 more bytes and the 58-byte
            // serial block: 383 lines.
            Assert.AreEqual(2 + 63 + 256 + 4 + 58, lines.Length);
            Assert.AreEqual(new[] { "NORBETRA-AMP", "V1.6", "21", "18" }, lines.Take(4).ToArray());
            Assert.AreEqual(new[] { "00", "FF" }, lines.Skip(65).Take(2).ToArray());
            Assert.AreEqual(new[] { "0A", "00", "01", "05" }, lines.Skip(321).Take(4).ToArray());
            Assert.AreEqual(new[] { "01", "02", "4F", "46", "00" }, lines.Skip(325 + 29).Take(5).ToArray());
        }

        [Test]
        public void LoadWritesTheFileToTheUnit()
        {
            Start();
            string path = SaveConfiguration();
            string[] lines = File.ReadAllLines(path);
            lines[2 + 4] = "60";    // report byte 5: power off, LINE on, HDMI on
            // Puts a one-character serial record, "A", at the start of the serial block.
            lines[325] = "01"; lines[326] = "01"; lines[327] = "41";
            File.WriteAllLines(path, lines);
            using (new Dialogs(Choose(path)))
                form.ToolBarOpenButton.PerformClick();
            // The 256 EDID bytes go out as eight 0x03 writes of 32 bytes.
            CollectionAssert.AreEqual(new[] { 1, 8, 1, 1 }, new[] { Sent(0x24).Count, Sent(0x03).Count, Sent(0x05).Count, Sent(0x81).Count });
            StringAssert.StartsWith("0323003A01014100", Sent(0x23).First());
            Polls(12);
            Assert.IsFalse(form.PowerPB.Checked);
            Assert.AreEqual("AMP-0001", form.DeviceName.Text);
            Assert.AreEqual(" Serial - A", form.ConfigRTB.Text);
        }

        string ExportEdid()
        {
            string bin = TempFile(".bin");
            using (new Dialogs(Choose(bin, "Save")))
                Call("ExportEDIDButton_Click", null, EventArgs.Empty);
            return bin;
        }

        [Test]
        public void ImportEdidWritesItToTheUnit()
        {
            Start("DEBUG");
            string bin = ExportEdid();
            byte[] edid = File.ReadAllBytes(bin);
            // Bytes 10 and 11 hold the model little-endian, so 0x34 becomes 0x78 and "1234" reads
            // "1278". The checksum byte drops by the same 0x44 so the block still sums to 0 mod
            // 256.
            edid[10] = 0x78; edid[127] -= 0x78 - 0x34;
            File.WriteAllBytes(bin, edid);
            using (new Dialogs(Choose(bin)))
                Call("ImportEDIDButton_Click", null, EventArgs.Empty);
            Assert.AreEqual(8, Sent(0x03).Count);
            // The second write is at offset 0x20 (32) with length 0x20.
            Assert.AreEqual("03032020", Sent(0x03)[1].Substring(0, 8));
            Until(() => Field<Label>("Model").Text == "1278");
            Assert.AreEqual("PASS", Field<Label>("Checksum").Text);
        }

        [Test]
        public void ExportEdidWritesTheGridToABinFile()
        {
            Start();
            byte[] edid = File.ReadAllBytes(ExportEdid());
            Assert.AreEqual(256, edid.Length);
            Assert.AreEqual(new byte[] { 0, 255, 255, 255, 255, 255, 255, 0, 0x3A, 0xEC }, edid.Take(10).ToArray());
            // Each 128-byte EDID block must sum to 0 modulo 256.
            Assert.AreEqual(0, edid.Take(128).Sum(b => b) % 256);
            Assert.AreEqual(0, edid.Skip(128).Sum(b => b) % 256);
        }

        [Test]
        public void EdidIsShownAndDecoded()
        {
            Start("DEBUG");
            // The grid shows 16 bytes per row, byte n at row n / 16 and column n % 16 + 1. So this
            // cell is byte 1, and row 8 column 2 is byte 129.
            Assert.AreEqual("FF", form.BinInfo.Rows[0].Cells[2].Value);
            Assert.AreEqual("03", form.BinInfo.Rows[8].Cells[2].Value);
            Assert.AreEqual("PASS|PASS|NWL|1234|1|10|2020|1.3|Digital|60 x 34|2.20", string.Join("|", new[] {
                "HeaderPF", "Checksum", "MFGName", "Model", "SN", "MFGWeek", "MFGYear", "EDIDVersion", "LabelInterface", "ImageSize", "Gamma" }
                .Select(name => Field<Label>(name).Text)));
            CollectionAssert.AreEqual(new[] { 2, 7, 12 }, Field<CheckedListBox>("EstTimingList").CheckedIndices.Cast<int>().ToArray());
            CollectionAssert.AreEqual(new[] { 0, 1, 2 }, Field<CheckedListBox>("DPMSList").CheckedIndices.Cast<int>().ToArray());
            CollectionAssert.AreEqual(new[] { 0, 1 }, Field<CheckedListBox>("ColorEncoding").CheckedIndices.Cast<int>().ToArray());
        }

        [Test]
        public void DebugAndHdcpTabs()
        {
            Start("DEBUG", "ENABLE");
            // "DEBUG" with "ENABLE" starts the poll timer at 500 ms.
            Assert.AreEqual(500, form.timer1.Interval);
            StringAssert.Contains("Input Report #1 - 01 21", form.SystemLog.Text);
            Assert.AreEqual(" 'HW' (01)|Authenticated|Idle", form.ResetSource.Text + "|" + form.Node0.Text + "|" + form.Node1.Text);
            Assert.AreEqual("11 22 33 44 55 66 77 88 |PASS|5AA5|0010|Authenticated", string.Join("|", form.AN.Text, form.HDCPPF.Text,
                form.RXRi.Text, form.HDCPSucess.Text, form.Node0_.Text));
            Show("HDCPTab");
            form.SystemLogClearButton1.PerformClick();
            Assert.AreEqual("||", form.SystemLog.Text + "|" + form.AN.Text + "|" + form.HDCPPF.Text);
            Show("DebugTab");
            form.GetInputReportButton.PerformClick();
            StringAssert.Contains("Input Report #1", form.SystemLog.Text);
            Field<NumericUpDown>("TimerInterval").Value = 200;
            Assert.AreEqual(200, form.timer1.Interval);
            form.OutputEnabled.Checked = false;
            // Setting Checked in code does not raise Click, so the handler is called by hand.
            // Turning output off puts the timer at 100 ms.
            Call("OutputEnabled_Click", form.OutputEnabled, EventArgs.Empty);
            Assert.AreEqual(100, form.timer1.Interval);
        }

        [Test]
        public void FactoryDefaultsRestoreTheUnit()
        {
            Start();
            form.PowerPB.PerformClick();
            form.DeviceName.Text = "RENAMED";
            Polls(3);
            Assert.IsFalse(form.PowerPB.Checked);
            using (new Dialogs(Press("Yes")))
                form.FactoryDefaultMenuItem.PerformClick();
            Assert.AreEqual(1, Sent(0x01).Count);
            // A factory reset drops the unit and brings it back, so both states are awaited in
            // order.
            Until(() => form.LabelUSBStatus.Text == "Scanning for Hardware...");
            Until(() => form.LabelUSBStatus.Text == "Connected - 1");
            Polls(3);
            Assert.IsTrue(form.ControlsGroup.Enabled && Field<GroupBox>("StatusBoxGroup").Enabled && form.PowerPB.Enabled);
            Assert.IsTrue(form.PowerPB.Checked);
            Assert.AreEqual("AMP-0001", form.DeviceName.Text);
        }

        /// <summary>An Intel HEX image with data on page 12 and the trailer that ends page 122.</summary>
        internal static string HexImage(byte deviceCode = 0x84, int lastPage = 122, byte version = 0x22)
        {
            // Intel HEX records: length, 16-bit address, type 0, data, then a checksum byte.
            var lines = new System.Collections.Generic.List<string>();
            Action<int, byte[]> record = (address, data) =>
            {
                // Only the low 16 address bits are written, so lastPage must stay at 127 or below;
                // 128 * 512 is 65536.
                var bytes = new[] { (byte)data.Length, (byte)(address >> 8), (byte)address, (byte)0 }.Concat(data).ToList();
                // The checksum is the low byte of the negated sum, so the whole record sums to 0
                // mod 256.
                bytes.Add((byte)(-bytes.Sum(b => b)));
                lines.Add(":" + string.Concat(bytes.Select(b => b.ToString("X2"))));
            };
            // 16 data bytes at page 12, address 12 * 512 = 6144.
            record(12 * 512, Enumerable.Range(0, 16).Select(i => (byte)(i * 7)).ToArray());
            // The trailer fills the last 4 bytes of lastPage: device code, version and two fixed
            // bytes. For page 122 that is address 123 * 512 - 4 = 62972.
            record((lastPage + 1) * 512 - 4, new byte[] { deviceCode, version, 0x4D, 0x4C });
            // The end-of-file record.
            lines.Add(":00000001FF");
            string path = TempFile(".hex");
            File.WriteAllLines(path, lines);
            return path;
        }

        [Test]
        public void FirmwareUpdateFlashesTheImageThroughTheBootloader()
        {
            Start("PRO");
            using (var dialogs = new Dialogs(Press("Yes"), Choose(HexImage()), Press("Update Firmware"), Press("Close")))
            {
                form.firmwareUpdateToolStripMenuItem.PerformClick();
                Assert.AreEqual(0, dialogs.Left);
                StringAssert.Contains("Firmware Uploaded!", dialogs.Seen.Last());
                StringAssert.Contains("Bootloader - V1.2", dialogs.Seen.Last());
            }
            // The unit's serial is written as 10 ASCII digits at offset 496 of page 122.
            Assert.AreEqual("1700000001", Encoding.ASCII.GetString(USBClass.Memory, 122 * 512 + 496, 10));
            CollectionAssert.AreEqual(new[] { 1, 2 * 9, 1, 1 }, new[] { Sent(0x7F).Count, Sent(0x03).Count, Sent(0x06).Count, Sent(0x0C).Count });
            Until(() => form.LabelUSBStatus.Text == "Connected - 1" && form.ControlsGroup.Enabled);
            Assert.AreEqual(1u, USBClass.USBDeviceMode);
        }

        [Test]
        public void LanUpdateSendsTheImageByXmodem()
        {
            Start();
            string bin = TempFile(".bin");
            // 256 bytes are two 128-byte blocks. A size that is not a whole number of blocks is
            // refused.
            File.WriteAllBytes(bin, Enumerable.Range(0, 256).Select(i => (byte)i).ToArray());
            for (int run = 0; run < 2; run++)
            {
                using (var dialogs = new Dialogs(Press("Yes"), Choose(bin), Press("Update LAN"), Press("Close")))
                {
                    form.lANUpdateToolStripMenuItem.PerformClick();
                    Assert.AreEqual(0, dialogs.Left);
                    StringAssert.Contains("Binary Uploaded", dialogs.Seen.Last());
                }
            }
            // Two runs, two blocks each, three 0x0F reports per block.
            Assert.AreEqual(2 * 2 * 3, Sent(0x0F).Count);
            // The second report carries 0x3A (58), then image bytes from 58 on, so the first
            // report took bytes 0 to 57.
            StringAssert.StartsWith("030F3A3A" + string.Concat(Enumerable.Range(58, 4).Select(i => i.ToString("X2"))), Sent(0x0F)[1]);
            Until(() => form.LabelUSBStatus.Text == "Connected - 1" && form.ControlsGroup.Enabled);
        }

        [Test]
        public void AboutShowsTheVersionsAndSerial()
        {
            Start();
            using (var dialogs = new Dialogs(Press("OK")))
            {
                Field<ToolStripButton>("ToolBarHelpButton").PerformClick();
                // The serial is shown both as a date, counted in seconds from 1970, and as the raw
                // number.
                StringAssert.Contains("Software - V1.6 Firmware - V2.1 Serial # - " + new DateTime(1970, 1, 1).AddSeconds(1700000001) + " - (1700000001)", dialogs.Seen.Single());
            }
        }

        [Test]
        public void ExitEndsTheProgramAndClosesTheDevice()
        {
            RunMain(new string[0], shown => Field<ToolStripButton>(shown, "ToolBarExitButton").PerformClick());
            // Exiting must close the HID device as well as the form.
            Assert.AreEqual(0, SLAB_HID_DEVICE.Hid.IsOpened());
            Assert.IsEmpty(Application.OpenForms.OfType<Form1>().ToArray());
        }
}
}
