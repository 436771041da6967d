/*
 * Polls for attached HID devices on a timer, sends LAN, DHCP and auto-off settings to the selected
 * device, sets up group tooltips, and decodes a 256-byte EDID typed as hex text into a grid. Each
 * send handler writes a command code into byte 1 of the shared USBClass.OutputReport03 buffer,
 * adds its payload after it, and calls USBSendReport. Sending happens only after USBGetSuccess is
 * set and while FormUpdating is clear. timer1_Tick keeps the connection state: it picks a product
 * ID, reacts to changes in the device count, and enables or resets the UI. DecodeEDID checks the
 * checksums and header, then fills labels and check lists.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace GUI
{
    public partial class Form1 : Form
    {
        private void LanUpdatePB_Click(object sender, EventArgs e)
        {
            // Ignore clicks until a report has been read from the device, so nothing is sent
            // before a connection works.
            if (!USBClass.USBGetSuccess)
            {
                return;
            }
            // FormUpdating is set while the code itself writes to controls. Skipping here stops
            // those writes from echoing back to the device as sends.
            if (!USBClass.FormUpdating)
            {
                Debug("LAN Update PB Selected\n");
                LanUpdatePB.ImageIndex = 0;
                // Report layout: byte 1 is the command, bytes 2-5 the IP address, bytes 6-9 the
                // subnet mask and bytes 10-13 the gateway, each octet taken in order from its
                // input.
                USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.LAN_UPDATE;
                USBClass.OutputReport03[2] = (byte)IP1.Value;
                USBClass.OutputReport03[3] = (byte)IP2.Value;
                USBClass.OutputReport03[4] = (byte)IP3.Value;
                USBClass.OutputReport03[5] = (byte)IP4.Value;
                USBClass.OutputReport03[6] = (byte)SN1.Value;
                USBClass.OutputReport03[7] = (byte)SN2.Value;
                USBClass.OutputReport03[8] = (byte)SN3.Value;
                USBClass.OutputReport03[9] = (byte)SN4.Value;
                USBClass.OutputReport03[10] = (byte)GW1.Value;
                USBClass.OutputReport03[11] = (byte)GW2.Value;
                USBClass.OutputReport03[12] = (byte)GW3.Value;
                USBClass.OutputReport03[13] = (byte)GW4.Value;
                USBClass.USBSendReport(USBClass.SelectedUSBDevice);
                // Moves focus off the button, then disables it and its label. Nothing in this file
                // enables them again.
                RS232BaudRate.Focus();
                LanUpdatePB.Enabled = false;
                LabelLanUpdatePB.Enabled = false;
            }
        }

        /// <summary>
        /// Sends the DHCP toggle command. When the button ends up unchecked, it disables the static
        /// address inputs and the LAN update button.
        /// </summary>
        private void DHCPPB_Click(object sender, EventArgs e)
        {
            if (!USBClass.USBGetSuccess)
            {
                return;
            }
            if (!USBClass.FormUpdating)
            {
                Debug("DHCP PB Selected\n");
                DHCPPB.ImageIndex = 0;
                // Only byte 1 is written here. The later bytes of the shared OutputReport03 buffer
                // still hold whatever an earlier handler put there, for example the last LAN
                // addresses.
                USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.DHCP_UPDATE;
                USBClass.USBSendReport(USBClass.SelectedUSBDevice);
                // This reads Checked after the report is sent. Checking the button does not enable
                // the inputs again in this method.
                if (!DHCPPB.Checked)
                {
                    LanUpdatePB.Enabled = false;
                    LabelLanUpdatePB.Enabled = false;
                    IP1.Enabled = false;
                    IP2.Enabled = false;
                    IP3.Enabled = false;
                    IP4.Enabled = false;
                    SN1.Enabled = false;
                    SN2.Enabled = false;
                    SN3.Enabled = false;
                    SN4.Enabled = false;
                    GW1.Enabled = false;
                    GW2.Enabled = false;
                    GW3.Enabled = false;
                    GW4.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Sends the auto-off delay as a single byte in position 2. The value comes from the
        /// AutoOffTimeDelay control, not from a control named after this handler.
        /// </summary>
        private void AutoOffDelayTime_ValueChanged(object sender, EventArgs e)
        {
            if (!USBClass.USBGetSuccess)
            {
                return;
            }
            if (!USBClass.FormUpdating)
            {
                Debug("Auto Off Delay Time Changed\n");
                USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.AUTOOFFDELAYTIME_UPDATE;
                USBClass.OutputReport03[2] = (byte)AutoOffTimeDelay.Value;
                USBClass.USBSendReport(USBClass.SelectedUSBDevice);
            }
        }

        /// <summary>
        /// Sets up and shows the control group tooltip: 1 s before it appears, 15 s before it
        /// hides, 100 ms between tips, and shown even when the form is inactive.
        /// </summary>
        private void ControlGroupKickToolTip(object sender, EventArgs e)
        {
            ControlGroupToolTip.Active = true;
            // In WinForms, setting AutomaticDelay also resets AutoPopDelay, InitialDelay and
            // ReshowDelay. It must come before the explicit values below, or it would overwrite
            // them.
            ControlGroupToolTip.AutomaticDelay = 0;
            ControlGroupToolTip.AutoPopDelay = 15000;
            ControlGroupToolTip.InitialDelay = 1000;
            ControlGroupToolTip.ReshowDelay = 100;
            ControlGroupToolTip.ShowAlways = true;
        }

        /// <summary>
        /// Same tooltip setup as ControlGroupKickToolTip, for the status group. AutomaticDelay
        /// again comes first so the explicit delays win.
        /// </summary>
        private void StatusGroupKickToolTip(object sender, EventArgs e)
        {
            StatusGroupToolTip.Active = true;
            StatusGroupToolTip.AutomaticDelay = 0;
            StatusGroupToolTip.AutoPopDelay = 15000;
            StatusGroupToolTip.InitialDelay = 1000;
            StatusGroupToolTip.ReshowDelay = 100;
            StatusGroupToolTip.ShowAlways = true;
        }

        /// <summary>
        /// Same tooltip setup for the second serial group box.
        /// </summary>
        private void Serial2GroupKickToolTip(object sender, EventArgs e)
        {
            Serial2GroupBoxToolTip.Active = true;
            Serial2GroupBoxToolTip.AutomaticDelay = 0;
            Serial2GroupBoxToolTip.AutoPopDelay = 15000;
            Serial2GroupBoxToolTip.InitialDelay = 1000;
            Serial2GroupBoxToolTip.ReshowDelay = 100;
            Serial2GroupBoxToolTip.ShowAlways = true;
        }

        /// <summary>
        /// Same tooltip setup for the device group box.
        /// </summary>
        private void DeviceGroupKickToolTip(object sender, EventArgs e)
        {
            DeviceGroupBoxToolTip.Active = true;
            DeviceGroupBoxToolTip.AutomaticDelay = 0;
            DeviceGroupBoxToolTip.AutoPopDelay = 15000;
            DeviceGroupBoxToolTip.InitialDelay = 1000;
            DeviceGroupBoxToolTip.ReshowDelay = 100;
            DeviceGroupBoxToolTip.ShowAlways = true;
        }

        /// <summary>
        /// Same tooltip setup for the LAN group box.
        /// </summary>
        private void LANGroupKickToolTip(object sender, EventArgs e)
        {
            LANGroupBoxToolTip.Active = true;
            LANGroupBoxToolTip.AutomaticDelay = 0;
            LANGroupBoxToolTip.AutoPopDelay = 15000;
            LANGroupBoxToolTip.InitialDelay = 1000;
            LANGroupBoxToolTip.ReshowDelay = 100;
            LANGroupBoxToolTip.ShowAlways = true;
        }

        /// <summary>
        /// Same tooltip setup for the misc group box.
        /// </summary>
        private void MiscGroupKickToolTip(object sender, EventArgs e)
        {
            MiscGroupBoxToolTip.Active = true;
            MiscGroupBoxToolTip.AutomaticDelay = 0;
            MiscGroupBoxToolTip.AutoPopDelay = 15000;
            MiscGroupBoxToolTip.InitialDelay = 1000;
            MiscGroupBoxToolTip.ReshowDelay = 100;
            MiscGroupBoxToolTip.ShowAlways = true;
        }

        /// <summary>
        /// Runs on each timer tick to track devices by their HID vendor and product IDs. While
        /// nothing is known it probes both product IDs; after that it counts only the ID matching
        /// the current mode. The result drives connect, reconnect, disconnect and a
        /// firmware-version request on every tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Nothing found last time: try the bootloader product ID first, and fall back to the
            // application ID only if no bootloader device is present.
            if (USBClass.LastUSBDevicesFound == 0U)
            {
                USBClass.USBDevicesAttached = SLAB_HID_DEVICE.Hid.GetNumHidDevices(USBClass.HID_VID, USBClass.HID_BLPID);
                if (USBClass.USBDevicesAttached == 0U)
                {
                    USBClass.USBDevicesAttached = SLAB_HID_DEVICE.Hid.GetNumHidDevices(USBClass.HID_VID, USBClass.HID_PID);
                    // The mode becomes application even when the application count is also zero.
                    // The disconnect path later resets the mode to bootloader.
                    USBClass.USBDeviceMode = (uint)USBClass.DEVMODE.DEVMODE_APPLICATION;
                }
                else
                {
                    USBClass.USBDeviceMode = (uint)USBClass.DEVMODE.DEVMODE_BOOTLOADER;
                }
            }
            else
            {
                // A device was found before, so only the product ID for the known mode is counted.
                // A device that switches mode shows as a count of zero until the next rescan.
                ushort vendorID = USBClass.HID_VID;
                uint productID;
                
                if (USBClass.USBDeviceMode == (uint)USBClass.DEVMODE.DEVMODE_APPLICATION)
                    productID = USBClass.HID_PID;
                else
                    productID = USBClass.HID_BLPID;

                USBClass.USBDevicesAttached = SLAB_HID_DEVICE.Hid.GetNumHidDevices(vendorID, (ushort)productID);
            }
            // Only the UI and report logic below is guarded. The GetNumHidDevices calls above run
            // outside this try.
            try
            {
                if (USBClass.USBDevicesAttached > 0U)
                {
                    // A change in the count, including the first detection, closes the open handle
                    // and sets the selection again.
                    if (USBClass.USBDevicesAttached != USBClass.LastUSBDevicesFound)
                    {
                        USBClass.USBCloseDevice();
                        SerialNumber.Text = "";
                        USBClass.LastUSBDevicesFound = USBClass.USBDevicesAttached;
                        // With several devices, the per-device fields and factory reset are
                        // disabled and the selector is shown. SelectedUSBDevice is 1-based, so
                        // device 2 maps to selector index 1.
                        if (USBClass.USBDevicesAttached > 1u)
                        {
                            DeviceName.Enabled = false;
                            SerialNumber.Enabled = false;
                            FactoryDefaultMenuItem.Enabled = false;
                            RefreshDevSelector();
                            DevSelector.SelectedIndex = (int)USBClass.SelectedUSBDevice - 1;
                        }
                        else
                        {
                            DeviceName.Enabled = true;
                            SerialNumber.Enabled = true;
                            FactoryDefaultMenuItem.Enabled = true;
                            DevSelector.Visible = false;
                            // With exactly one device, the count is 1, so the selected device
                            // becomes device 1.
                            USBClass.SelectedUSBDevice = USBClass.USBDevicesAttached;
                        }
                        // Raising FormUpdating around the serial number write keeps handlers that
                        // test it, like the ones above, from sending a report.
                        USBClass.FormUpdating = true;
                        SerialNumber.Text = GetSerialNumber(USBClass.SelectedUSBDevice).ToString();
                        USBClass.FormUpdating = false;
                        LabelUSBStatus.Text = "Connected - " + USBClass.USBDevicesAttached.ToString();
                        LabelUSBError.BackColor = SystemColors.Control;
                    }
                    // The status strip's visibility serves as the "connected UI shown" flag. This
                    // block runs once per connection, not on every tick.
                    if (!LabelStatusStrip.Visible)
                    {
                        LabelUSBStatus.Text = "Connected - " + USBClass.USBDevicesAttached.ToString();
                        LabelUSBError.Text = "";
                        LabelUSBError.BackColor = SystemColors.Control;
                        LabelStatusStrip.Visible = true;
                        // The controls group opens only in application mode. In bootloader mode
                        // only the input report button and FormAccess(true) apply.
                        if (USBClass.USBDeviceMode == (uint)USBClass.DEVMODE.DEVMODE_APPLICATION)
                        {
                            ControlsGroup.Enabled = true;
                        }
                        GetInputReportButton.Enabled = true;
                        FormAccess(true);
                        USBClass.USBGetStringInfo(USBClass.SelectedUSBDevice);
                    }
                    // Requests the firmware version report on every tick while a device is
                    // attached.
                    USBClass.USBGetReport(USBClass.SelectedUSBDevice, FIRMWARE_VER);
                }
                else if (LabelStatusStrip.Visible)
                {
                    LabelStatusStrip.Visible = false;
                    ControlsGroup.Enabled = false;
                    GetInputReportButton.Enabled = false;
                    FormAccess(false);
                    DevSelector.Visible = false;
                    USBClass.SelectedUSBDevice = 0U;
                    USBClass.LastUSBDevicesFound = 0U;
                    // Clearing USBGetSuccess blocks the send handlers until a new report read
                    // succeeds.
                    USBClass.USBGetSuccess = false;
                    USBClass.USBDeviceMode = (uint)USBClass.DEVMODE.DEVMODE_BOOTLOADER;
                    SerialNumber.Text = "";
                    LabelUSBStatus.Text = "Scanning for Hardware...";
                    LabelUSBError.Text = "";
                    LabelUSBError.BackColor = SystemColors.Control;
                    Debug("Device Removed\n-----------------------------\n");
                }
            }
            catch (Exception)
            {
                LabelUSBError.BackColor = Color.Red;
                LabelUSBError.Text = "Unexpected Error";
            }
        }

        /// <summary>
        /// Uses the spinner value as the polling period in milliseconds.
        /// </summary>
        private void TimerInterval_ValueChanged(object sender, EventArgs e)
        {
            timer1.Interval = (int)TimerInterval.Value;
        }

        /// <summary>
        /// Sets the polling period to 500 ms when output is enabled and 100 ms when it is disabled.
        /// Setting TimerInterval.Value can also run TimerInterval_ValueChanged, which writes the
        /// same value.
        /// </summary>
        private void OutputEnabled_Click(object sender, EventArgs e)
        {
            if (!OutputEnabled.Checked)
            {
                timer1.Interval = 100;
                TimerInterval.Value = 100;
                return;
            }
            timer1.Interval = 500;
            TimerInterval.Value = 500;
        }

        /// <summary>
        /// Parses the 256 hex cells of BinInfo into two 128-byte EDID blocks. It marks each block's
        /// checksum cell and returns early if any cell is empty. Otherwise it decodes the base
        /// block's header, IDs, date, version, timings, input type, size, gamma and feature bits
        /// into the form. A cell that is not valid hex makes byte.Parse throw, and this method does
        /// not catch it.
        /// </summary>
        public void DecodeEDID()
        {
            byte[] edid = new byte[256];
            int revision = 0;
            bool valid = true;
            byte sum = 0;
            bool checksumFailed = false;
            // Pass 0 reads grid rows 0-7 into bytes 0-127, and pass 1 reads rows 8-15 into bytes
            // 128-255. Each grid row holds 16 bytes in columns 1-16.
            for (int i = 0; i < 2; i++)
            {
                sum = 0;
                // Pass 1 starts at row 7 because index 128 is a multiple of 16, which raises row
                // to 8 before the first read. Byte 143 then sits at row 8, column 16.
                int row = (i == 1) ? 7 : 0;
                int index = (i == 1) ? 128 : 0;
                while (index < ((i == 1) ? 256 : 128))
                {
                    if (index > 0 && index % 16 == 0)
                    {
                        row++;
                    }
                    if (BinInfo.Rows[row].Cells[index % 16 + 1].Value == null)
                    {
                        valid = false;
                        // Only the inner loop stops. The next pass still runs, but valid stays
                        // false, so no checksum cell is coloured and the method returns before any
                        // decoding.
                        break;
                    }
                    // Byte addition wraps modulo 256, so a block passes when all 128 bytes sum to
                    // a multiple of 256. For example, 127 bytes summing to 0x3C4 need a last byte
                    // of 0x3C.
                    sum += (edid[index] = byte.Parse(BinInfo.Rows[row].Cells[index % 16 + 1].Value.ToString(), System.Globalization.NumberStyles.HexNumber));
                    index++;
                }
                if (valid)
                {
                    // Byte 126 of the base block is the EDID extension count. When it is zero, a
                    // bad sum in the second block is ignored, so an unused extension area never
                    // fails.
                    if (i == 1 && sum != 0 && edid[126] == 0)
                    {
                        sum = 0;
                    }
                    if (sum != 0)
                    {
                        // Colours the block's last cell, which holds the checksum byte at column
                        // 16 of row 7 or row 15.
                        BinInfo.Rows[(i == 1) ? 15 : 7].Cells[16].Style.BackColor = Color.Red;
                        checksumFailed = true;
                    }
                    else
                    {
                        BinInfo.Rows[(i == 1) ? 15 : 7].Cells[16].Style.BackColor = Color.Gainsboro;
                    }
                }
            }
            if (!valid)
            {
                return;
            }
            Checksum.Text = (checksumFailed ? "FAIL" : "PASS");
            Checksum.ForeColor = (checksumFailed ? Color.Red : Color.Black);
            // Standard 8-byte EDID header: 00 followed by six FF bytes and then 00. Every byte is
            // compared, and any mismatch gives FAIL.
            byte[] header = new byte[]
            {
                0,
                byte.MaxValue,
                byte.MaxValue,
                byte.MaxValue,
                byte.MaxValue,
                byte.MaxValue,
                byte.MaxValue,
                0
            };
            bool headerFailed = false;
            for (int i = 0; i < header.Length; i++)
            {
                if (edid[i] != header[i])
                {
                    headerFailed = true;
                }
            }
            HeaderPF.Text = (headerFailed ? "FAIL" : "PASS");
            HeaderPF.ForeColor = (headerFailed ? Color.Red : Color.Black);
            // The product code is little-endian. Bytes 0x34, 0x12 give 0x1234, shown as hex
            // "1234".
            Model.Text = (edid[10] + (edid[11] << 8)).ToString("X2");
            if (edid[12] == 0 && edid[13] == 0 && edid[14] == 0 && edid[15] == 0)
            {
                SN.Text = "None";
            }
            else
            {
                // The serial number is a little-endian 32-bit value from bytes 12-15, shown in
                // decimal. All zeros means no serial number.
                ulong serial = (ulong)edid[12] + (ulong)edid[13] * 256UL + (ulong)edid[14] * 65536UL + (ulong)edid[15] * 16777216UL;
                SN.Text = serial.ToString("D");
            }
            // Three 5-bit letters packed into bytes 8-9, where code 1 maps to 'A' by adding 64.
            // For example, bytes 0x04, 0x43 give 1, 2 and 3, which is "ABC".
            MFGName.Text = Convert.ToChar((edid[8] & 124) / 4 + 64).ToString() + Convert.ToChar((edid[8] & 3) * 8 + (edid[9] & 224) / 32 + 64) + Convert.ToChar((edid[9] & 31) + 64).ToString();
            // A 5-bit code of 0 or above 26 gives a character that is not an uppercase letter, and
            // the name is shown in red.
            if (char.IsUpper(MFGName.Text[0]) && char.IsUpper(MFGName.Text[1]) && char.IsUpper(MFGName.Text[2]))
            {
                MFGName.ForeColor = Color.Black;
            }
            else
            {
                MFGName.ForeColor = Color.Red;
            }
            // A week of 1-53 is shown as is. 255 marks a year without a week. Any other value,
            // including 0, shows "Invalid" with no year.
            if ((edid[16] > 0 && edid[16] < 54) || edid[16] == 255)
            {
                if (edid[16] == 255)
                {
                    MFGWeek.Text = "N/A";
                    // The year byte counts from 1990, so 0x20 (32) shows as 2022.
                    MFGYear.Text = (edid[17] + 1990).ToString();
                }
                else
                {
                    MFGWeek.Text = edid[16].ToString();
                    MFGYear.Text = (edid[17] + 1990).ToString();
                }
            }
            else
            {
                MFGWeek.Text = "Invalid";
                MFGYear.Text = "";
            }
            EDIDVersion.Text = edid[18].ToString() + "." + edid[19].ToString();
            // Only major version 1 is accepted. Minors 1-4 map to revision 11-14 for the checks
            // below, and minor 0 or above 4 falls back to 10. For any other major, revision stays
            // 0, which skips every 1.2+ and 1.4 branch.
            if (edid[18] == 1)
            {
                if (edid[19] > 4)
                {
                    EDIDVersion.ForeColor = Color.Red;
                }
                else
                {
                    EDIDVersion.ForeColor = Color.Black;
                }
                switch (edid[19])
                {
                case 1:
                    revision = 11;
                    break;
                case 2:
                    revision = 12;
                    break;
                case 3:
                    revision = 13;
                    break;
                case 4:
                    revision = 14;
                    break;
                default:
                    revision = 10;
                    break;
                }
            }
            else
            {
                EDIDVersion.ForeColor = Color.Red;
            }
            for (int i = 0; i < EstTimingList.Items.Count; i++)
            {
                EstTimingList.SetItemCheckState(i, CheckState.Unchecked);
                // Item i maps to byte 35 + i/8, most significant bit first. Item 9 tests byte 36
                // with mask 0x40. The shift binds looser than the subtraction, so 1 << (7 - i%8).
                if ((edid[35 + i / 8] & (byte)(1 << 7 - i % 8)) != 0)
                {
                    EstTimingList.SetItemCheckState(i, CheckState.Checked);
                }
            }
            // Bit 7 of byte 20 selects a digital input when set and an analog input when clear.
            if ((edid[20] & 128) == 0)
            {
                LabelInterface.Text = "Analog";
                LabelColorDepth.Text = "Level";
                // Bits 6-5 give the analog signal level. Codes 0, 1, 2 and 3 map to 0.700:0.300,
                // 0.714:0.286, 1.000:0.400 and 0.700:0.000.
                ColorDepth.Text = (((edid[20] & 96) >> 5 == 3) ? "0.700:0.000" : (((edid[20] & 96) >> 5 == 2) ? "1.000:0.400" : (((edid[20] & 96) >> 5 == 1) ? "0.714:0.286" : "0.700:0.300")));
                // For EDID 1.4, bit 4 is shown as a blank-to-black setting. For earlier revisions
                // the same bit is labelled "Configurable".
                if (revision == 14)
                {
                    if ((edid[20] & 16) != 0)
                    {
                        AnalogList.SetItemCheckState(0, CheckState.Checked);
                        AnalogList.Items[0] = "Blnk/Blk";
                    }
                    else
                    {
                        AnalogList.SetItemCheckState(0, CheckState.Unchecked);
                        AnalogList.Items[0] = "Blnk=Blk";
                    }
                }
                else
                {
                    AnalogList.Items[0] = "Configurable";
                    if ((edid[20] & 16) != 0)
                    {
                        AnalogList.SetItemCheckState(0, CheckState.Checked);
                    }
                    else
                    {
                        AnalogList.SetItemCheckState(0, CheckState.Unchecked);
                    }
                }
                // Bits 3, 2, 1 and 0 of byte 20 map to check items 1-4. Masking with 15 first does
                // not change the result.
                AnalogList.SetItemCheckState(1, ((edid[20] & 15 & 8) != 0) ? CheckState.Checked : CheckState.Unchecked);
                AnalogList.SetItemCheckState(2, ((edid[20] & 15 & 4) != 0) ? CheckState.Checked : CheckState.Unchecked);
                AnalogList.SetItemCheckState(3, ((edid[20] & 15 & 2) != 0) ? CheckState.Checked : CheckState.Unchecked);
                AnalogList.SetItemCheckState(4, ((edid[20] & 15 & 1) != 0) ? CheckState.Checked : CheckState.Unchecked);
            }
            else
            {
                LabelInterface.Text = "Digital";
                if (revision == 14)
                {
                    LabelColorDepth.Text = "Depth";
                    // Bits 6-4 give the colour depth. Code 0 shows "?", code 7 leaves the previous
                    // text unchanged, and codes 1-6 map to 2n+4 bits, so code 2 shows 8.
                    if ((edid[20] & 112) == 0)
                    {
                        ColorDepth.Text = "?";
                    }
                    else if ((edid[20] & 112) != 112)
                    {
                        ColorDepth.Text = (((edid[20] & 112) >> 4) * 2 + 4).ToString("D");
                    }
                    // The low nibble selects the digital interface. Values 6-15 leave the previous
                    // text unchanged.
                    switch (edid[20] & 15)
                    {
                    case 0:
                        Interface.Text = "?";
                        break;
                    case 1:
                        Interface.Text = "DVI";
                        break;
                    case 2:
                        Interface.Text = "HDMI-a";
                        break;
                    case 3:
                        Interface.Text = "HDMI-b";
                        break;
                    case 4:
                        Interface.Text = "MDDI";
                        break;
                    case 5:
                        Interface.Text = "DPort";
                        break;
                    default:
                        break;
                    }
                }
                else
                {
                    LabelColorDepth.Text = "";
                    ColorDepth.Text = "";
                    // Before 1.4, only bit 0 carries meaning, and only from revision 12. With
                    // revision 10 or 11 the interface text is left unchanged.
                    if (revision >= 12)
                    {
                        if ((edid[20] & 1) == 1)
                        {
                            Interface.Text = "DFP 1.x";
                        }
                        else
                        {
                            Interface.Text = "";
                        }
                    }
                }
            }
            // With both bytes nonzero, bytes 21-22 show the raw horizontal and vertical image
            // size.
            if (edid[21] != 0 && edid[22] != 0)
            {
                LabelSize.Text = "Img Size";
                ImageSize.Text = edid[21].ToString("D") + " x " + edid[22].ToString("D");
            }
            else if (revision == 14 && (edid[21] != 0 || edid[22] != 0))
            {
                if (edid[21] != 0)
                {
                    LabelSize.Text = "AR(L)";
                    ImageSize.Text = ((edid[21] + 99) / 100m).ToString("F2");
                }
                else
                {
                    LabelSize.Text = "AR(P)";
                    ImageSize.Text = ((edid[22] + 99) / 100m).ToString("F2");
                }
            }
            else
            {
                LabelSize.Text = "Size";
                ImageSize.Text = "Variable";
            }
            // A value of 255 means gamma is not given here: "Extension" in 1.4, "1.0" otherwise.
            if (edid[23] == 255)
            {
                if (revision == 14)
                {
                    Gamma.Text = "Extension";
                }
                else
                {
                    Gamma.Text = "1.0";
                }
            }
            else
            {
                // Gamma is stored as (gamma × 100) − 100, so 120 shows as 2.20.
                Gamma.Text = ((edid[23] + 100) / 100m).ToString("F2");
            }
            // Bits 7, 6 and 5 of byte 24 map to the three DPMS items in that order.
            if ((edid[24] & 224) != 0)
            {
                DPMSList.SetItemCheckState(0, ((edid[24] & 128) == 0) ? CheckState.Unchecked : CheckState.Checked);
                DPMSList.SetItemCheckState(1, ((edid[24] & 64) == 0) ? CheckState.Unchecked : CheckState.Checked);
                DPMSList.SetItemCheckState(2, ((edid[24] & 32) == 0) ? CheckState.Unchecked : CheckState.Checked);
            }
            else
            {
                DPMSList.SetItemCheckState(0, CheckState.Unchecked);
                DPMSList.SetItemCheckState(1, CheckState.Unchecked);
                DPMSList.SetItemCheckState(2, CheckState.Unchecked);
            }
            // Digital input: the first colour encoding is always checked, and bits 3 and 4 of byte
            // 24 add the other two. The method ends here, so the analog colour type is not shown.
            if ((edid[20] & 128) != 0)
            {
                LabelColorType.Text = "";
                ColorType.Text = "";
                ColorEncoding.SetItemCheckState(0, CheckState.Checked);
                ColorEncoding.SetItemCheckState(1, ((edid[24] & 8) == 0) ? CheckState.Unchecked : CheckState.Checked);
                ColorEncoding.SetItemCheckState(2, ((edid[24] & 16) == 0) ? CheckState.Unchecked : CheckState.Checked);
                return;
            }
            LabelColorType.Text = "Type";
            // Analog input: bits 4-3 of byte 24 give the colour type. The mask only yields 0, 8,
            // 16 or 24.
            switch (edid[24] & 24)
            {
            case 0:
                ColorType.Text = "Mono/Gray";
                return;
            case 8:
                ColorType.Text = "RGB";
                return;
            case 16:
                ColorType.Text = "Non-RGB";
                return;
            case 24:
                ColorType.Text = "?";
                return;
            default:
                return;
            }
        }

        /// <summary>
        /// Disposes the components container along with the form when disposing is true, then
        /// passes on to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
