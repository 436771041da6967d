/*
 * These tests drive a Form1 instance through its controls and handlers to check how it refuses bad
 * input and which branch it takes. The cases cover tab pruning, the name length limit, serial
 * string framing, loading and saving configuration files, EDID import and checksum, and firmware
 * and LAN updates. Each test calls Start first, then acts through button clicks or Call, answering
 * dialogs in order from a Dialogs scope. It then checks labels, dialog text and the hex reports
 * that Sent returns for a command byte. Most refusal tests end by asserting that the report which
 * would have followed was never sent.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace GUI.Tests
{
    /// <summary>The rules, branches and error paths the features rest on.</summary>
    [TestFixture]
    public class RuleTests : Harness
    {
        [Test]
        public void WithoutDebugTheDebugHdcpAndEdidTabsAreRemoved()
        {
            Start();
            // Start is called without the DEBUG argument, so exactly these five tab names must
            // remain, in this order.
            CollectionAssert.AreEqual(new[] { "AudioTab", "CommunicationsTab", "SerialTab", "EDIDTab", "AdvancedTab" },
                Field<TabControl>("SystemTabs").TabPages.Cast<TabPage>().Select(t => t.Name).ToArray());
        }

        [Test]
        public void NameBoxRefusesANinthCharacterButNotBackspace()
        {
            Start();
            // Eight characters fill the box, so the next printable key is the ninth.
            form.DeviceName.Text = "ABCDEFGH";
            var key = new KeyPressEventArgs('X');
            Call("DeviceName_KeyPress", form.DeviceName, key);
            Assert.IsTrue(key.Handled);
            Assert.AreEqual(Color.Red, form.DeviceName.BackColor);
            // Backspace must still pass through, so a full name can be shortened.
            key = new KeyPressEventArgs('\b');
            Call("DeviceName_KeyPress", form.DeviceName, key);
            Assert.IsFalse(key.Handled);
        }

        [Test]
        public void SerialStringsKeepOnlyWholeRecordsAndRefuseOverflow()
        {
            // Only the two trailing NULs are dropped; the NUL inside the last record is kept.
            Assert.AreEqual("\u0001\u0002AB\u0002\u0000\u0005", new Form1(new string[0]).DecodeRS232String("\u0001\u0002AB\u0002\u0000\u0005\0\0"));
            Start();
            Show("SerialTab");
            form.SerialCommand.Text = "AB";
            form.SerialInsertPB.PerformClick();
            // The 55-character string is refused.
            form.SerialCommand.Text = new string('x', 55);
            form.SerialInsertPB.PerformClick();
            Assert.AreEqual("String Too Long", form.LabelUSBError.Text);
            // The refused insert leaves both the stored entry and the listing exactly as the first
            // insert made them.
            Assert.AreEqual("\u0001\u0002AB", form.ConfigString[0]);
            Assert.AreEqual(" Serial - AB", form.ConfigRTB.Text);
        }

        [Test]
        public void LoadRefusesAWrongProductAndAShortFile()
        {
            Start();
            // The first file has the wrong product line; the second has the right product but only
            // two data lines after the version.
            var files = new[] { new[] { "OTHER-AMP", "V1.6", "00" }, new[] { "NORBETRA-AMP", "V1.6", "00", "01" } };
            var messages = new[] { "Invalid Product String - Expected NORBETRA-AMP: ", "Insufficient Data: " };
            for (int i = 0; i < files.Length; i++)
            {
                string path = TempFile(".cfg");
                File.WriteAllLines(path, files[i]);
                // Choose answers the open dialog and Press("OK") closes the error box, so
                // Seen.Last() is that box's text.
                using (var dialogs = new Dialogs(Choose(path), Press("OK")))
                {
                    form.ToolBarOpenButton.PerformClick();
                    Assert.AreEqual(messages[i], dialogs.Seen.Last());
                }
                // No 0x24 report goes out, so loading stopped before sending any configuration.
                Assert.IsEmpty(Sent(0x24));
            }
        }

        [Test]
        public void LoadTakesTheV12Layout()
        {
            Start();
            Show("SerialTab");
            string path = TempFile(".cfg");
            // A V1.2 file holds 63 + 64 + 256 + 64 = 447 hex lines after the header.
            var bytes = Enumerable.Repeat("00", 63 + 64 + 256 + 64).ToArray();
            bytes[63 + 256] = "01"; bytes[63 + 256 + 1] = "01"; bytes[63 + 256 + 2] = "56";
            File.WriteAllLines(path, new[] { "NORBETRA-AMP", "V1.2" }.Concat(bytes));
            using (new Dialogs(Choose(path)))
                form.ToolBarOpenButton.PerformClick();
            StringAssert.StartsWith("0323003A01015600", Sent(0x23)[0]);
            Assert.AreEqual(1, Sent(0x24).Count);
            // This version sends one 0x24 report and no 0x26 report.
            Assert.IsEmpty(Sent(0x26));
        }

        [Test]
        public void ImportTakesXmlInTwoBlocksAndRefusesAShortBlockOrFile()
        {
            Start();
            // Each block is bytes 0 to 127 written as 256 hex characters.
            string hex = string.Concat(Enumerable.Range(0, 128).Select(i => i.ToString("X2")));
            string path = TempFile(".xml");
            File.WriteAllText(path, "<EDID><Block>" + hex + "</Block><Block>" + hex + "</Block></EDID>");
            using (new Dialogs(Choose(path)))
                Call("ImportEDIDButton_Click", null, EventArgs.Empty);
            Assert.AreEqual(8, Sent(0x03).Count);
            // The 256 bytes go out as 8 reports of 32 (0x20) bytes, so the fifth report starts at
            // offset 4 × 32 = 128 (0x80) with data 00 01 02 03.
            StringAssert.StartsWith("0303802000010203", Sent(0x03)[4]);
            path = TempFile(".xml");
            // A block of only two bytes is refused.
            File.WriteAllText(path, "<EDID><Block>0011</Block></EDID>");
            using (new Dialogs(Choose(path)))
                Call("ImportEDIDButton_Click", null, EventArgs.Empty);
            Assert.AreEqual("Insufficient BlockSize", form.LabelUSBError.Text);
            path = TempFile(".bin");
            // A 128-byte binary file is refused.
            File.WriteAllBytes(path, new byte[128]);
            using (new Dialogs(Choose(path)))
                Call("ImportEDIDButton_Click", null, EventArgs.Empty);
            Assert.AreEqual("Insufficient BinSize", form.LabelUSBError.Text);
            // The count is still 8, so neither refused file sent anything.
            Assert.AreEqual(8, Sent(0x03).Count);
        }

        [Test]
        public void EdidWithABadChecksumIsMarked()
        {
            Start("DEBUG");
            form.timer1.Enabled = false;
            // Changing one data byte breaks the block checksum.
            form.BinInfo.Rows[1].Cells[1].Value = "AB";
            form.DecodeEDID();
            Assert.AreEqual("FAIL", Field<Label>("Checksum").Text);
            // The checksum cell at row 7, column 16 is the one painted red.
            Assert.AreEqual(Color.Red, form.BinInfo.Rows[7].Cells[16].Style.BackColor);
        }

        [Test]
        public void SaveRefusesAnIncompleteEdid()
        {
            Start();
            form.timer1.Enabled = false;
            // The table is reset, so the EDID data is incomplete when saving.
            form.InitializeTable();
            string path = TempFile(".cfg");
            using (new Dialogs(Choose(path, "Save")))
                form.ToolBarSaveButton.PerformClick();
            Assert.AreEqual("Insufficient Data in EDID", form.LabelUSBError.Text);
            Assert.IsFalse(File.Exists(path));
        }

        [Test]
        public void FirmwareUpdateRefusesBadImagesBeforeTheBootloader()
        {
            Start();
            string badChecksum = FeatureTests.HexImage();
            // The last two hex characters of the first record are replaced with 00, which breaks
            // that record's checksum.
            File.WriteAllLines(badChecksum, File.ReadAllLines(badChecksum).Select((l, i) => i == 0 ? l.Substring(0, l.Length - 2) + "00" : l));
            // The three images have a bad record checksum, a last page of 100, and device code
            // 0x85.
            var images = new[] { badChecksum, FeatureTests.HexImage(lastPage: 100), FeatureTests.HexImage(deviceCode: 0x85) };
            foreach (string image in images)
            {
                using (var dialogs = new Dialogs(Press("Yes"), Choose(image), Press("OK")))
                {
                    form.firmwareUpdateToolStripMenuItem.PerformClick();
                    // Left being zero shows that every scripted answer was used, including the OK
                    // on the error box.
                    Assert.AreEqual(0, dialogs.Left);
                }
            }
            Assert.IsEmpty(Sent(0x7F));
        }

        [Test]
        public void FirmwareUpdateAsksBeforeADowngrade()
        {
            Start();
            // The image has version 0x12, and "No" declines the downgrade prompt.
            using (var dialogs = new Dialogs(Press("Yes"), Choose(FeatureTests.HexImage(version: 0x12)), Press("Update Firmware"), Press("No"), Press("Close")))
            {
                form.firmwareUpdateToolStripMenuItem.PerformClick();
                Assert.AreEqual(0, dialogs.Left);
            }
            // One 0x7F report goes out but no page writes follow.
            Assert.AreEqual(1, Sent(0x7F).Count);
            Assert.IsEmpty(Sent(0x03));
        }

        [Test, Timeout(60000)]
        public void FirmwareUpdateGivesUpWhenTheUnitIsUnplugged()
        {
            Start();
            // The handler unplugs the unit only after the first 0x03 page write; before that it
            // returns null.
            Func<Form, Action> unplug = dialog => Sent(0x03).Count > 0 ? (Action)(() => Environment.SetEnvironmentVariable("HIDSTUB_UNITS", "0")) : null;
            using (var dialogs = new Dialogs(Press("Yes"), Choose(FeatureTests.HexImage()), Press("Update Firmware"), unplug, Press("Close")))
            {
                form.firmwareUpdateToolStripMenuItem.PerformClick();
                Assert.AreEqual(0, dialogs.Left);
                StringAssert.Contains("Error Writing Page 12", dialogs.Seen.Last());
            }
            // After the write error, no 0x06 report is sent.
            Assert.IsEmpty(Sent(0x06));
        }

        [Test]
        public void LanUpdateRefusesAnImageNotInWholeBlocks()
        {
            Start();
            string bin = TempFile(".bin");
            // 100 bytes is not a whole number of blocks.
            File.WriteAllBytes(bin, new byte[100]);
            using (var dialogs = new Dialogs(Press("Yes"), Choose(bin), Press("OK")))
            {
                form.lANUpdateToolStripMenuItem.PerformClick();
                Assert.AreEqual(0, dialogs.Left);
            }
            Assert.IsEmpty(Sent(0x7F));
        }
    }
}
