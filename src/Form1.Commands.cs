/*
 * Starts the main window and turns user actions into commands for the selected USB HID amplifier.
 * Most handlers share one pattern. They return unless USBClass.USBGetSuccess is set, and do
 * nothing while USBClass.FormUpdating is set. Otherwise they write a USBClass.BYTEUPDATE code into
 * byte 1 of the shared USBClass.OutputReport03 buffer, put any arguments in bytes 2 and 3, and
 * call USBSendReport for USBClass.SelectedUSBDevice. The rest of the file edits RS232 strings kept
 * in ConfigString. Each string is a run of records: type 1 is serial text with a length char, and
 * type 2 is a delay of minutes and seconds. GetStringContent renders a string into ConfigRTB, and
 * ConfigUpdate_Click writes slots 0 and 1 to the device. Form1_Load must finish the USB setup and
 * connection check before the device selector is built, because selector items map to 1-based
 * device numbers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using SLAB_HID_DEVICE;


namespace GUI
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs once at startup. USBInit and FormInit receive this form before any other USB work,
        /// and the command controls start disabled. The selector, serial number, debug log and
        /// optional fields are then shown or hidden according to the DebugActive, DebugEnable,
        /// SerialNumberEnable and HDCPEncryptionEnable flags.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            CheckInstance();

            USBClass.USBInit(this);

            frmUpgrade.FormInit(this);

            LabelVERSION.Text = SOFTWARE_VERSION;

            ControlsGroup.Enabled = false;
            GetInputReportButton.Enabled = false;

            FormAccess(false);

            DevSelector.Visible = false;
            SerialNumber.Visible = false;

            HideSystemLog();

            // In debug mode the system log and all output scrollbars are made visible. Otherwise
            // the debug-only tab pages are removed from SystemTabs, so they cannot be reached at
            // all.
            if (DebugActive)
            {
                ShowSystemLog();
                // in debug mode output always shown for debugging
                LROutScroll.Visible = true;
                HDOutScroll.Visible = true;
                VCLineOUT.Visible = true;
                VCHDMIOUT.Visible = true;
            }
            else
            {
                // RemoveByKey matches each tab page's Name and does nothing when no page has that
                // key.
                SystemTabs.TabPages.RemoveByKey("DebugTab");
                SystemTabs.TabPages.RemoveByKey("HDCPTab");
                SystemTabs.TabPages.RemoveByKey("EDID1Tab");
                SystemTabs.TabPages.RemoveByKey("EDID2Tab");
            }

            // Both flags must be set before output is enabled and the refresh interval is
            // shortened to 500 ms.
            if (DebugActive && DebugEnable)
            {
                OutputEnabled.Checked = true;
                TimerInterval.Value = 500; // 500ms timer update, we may be doing debug with interactive hardware
            }

            if (SerialNumberEnable)
            {
                SerialNumber.Visible = true;
            }

            if (HDCPEncryptionEnable)
            {
                LabelEncryption.Visible = true;
                Encryption.Visible = true;
            }


            // check/open USB first, then setup device selector and fields
            USBClass.USBConnectionCheck();

            // USBDevicesAttached is read only after USBConnectionCheck, so it reflects the devices
            // found just now. With two or more devices, per-device settings are locked and the
            // user picks a device from the selector.
            if (USBClass.USBDevicesAttached > 1)
            {
                DeviceName.Enabled = false;
                SerialNumber.Enabled = false;       // can't change device serial number, devicename when more than one USB devices attached
                FactoryDefaultMenuItem.Enabled = false; // can't do factory defaults with more than one device attached

                RefreshDevSelector();
                USBClass.LastUSBDevicesFound = USBClass.USBDevicesAttached;
                // SelectedUSBDevice is 1-based and the selector index is 0-based, so device 1 is
                // item 0. The list was just cleared, so this assignment changes the index and
                // raises DevSelector_SelectedIndexChanged. That handler closes the open device and
                // loads that device's serial number.
                DevSelector.SelectedIndex = (int)(USBClass.SelectedUSBDevice - 1);
            }

            InitializeTable();


            // timer1 is started only after the table and selector exist. The status text stays
            // "Scanning for Hardware..." until something else replaces it.
            timer1.Enabled = true;
            LabelUSBStatus.Text = "Scanning for Hardware...";


            // Create the ToolTip and associate with the Form container.
            ControlGroupToolTip = new ToolTip();

            // Set up tooltips on groupboxes
            ControlGroupToolTip.SetToolTip(this.ControlGroup, 
                "Amp Power" +
                "\n  Click 'Power' to turn device on or off." +
                "\n\n" + 
                "Audio Mix" +
                "\n  Click 'LINE' to disable or enable the LINE audio input on the amplifier output." +
                "\n  Click 'HDMI' to disable or enable the HDMI audio input on the amplifier output." +
                "\n  Click 'HDMI/ARC Mode' to disable or enable ARC audio." +
                "\n  Click 'Stereo/Mono' to disable or enable mono audio output." +
                "\n\n" +
                "Output Volume" +
                "\n  Click 'Up','Down' or move slider to increase or decrease the amplifier output audio level." +
                "\n  Click 'MUTE' to mute or un-mute the amplifier." +
                "\n\n" +
                "Line Input Gain" +
                "\n Move slider to increase or decrease the LINE Input Gain.");

            // Create the ToolTip and associate with the Form container.
            StatusGroupToolTip = new ToolTip();

            // Set up tooltips on groupboxes
            StatusGroupToolTip.SetToolTip(this.StatusBoxGroup,
                "Video Input" +
                "\n 'No Video' indicates no video is being received from the SOURCE." +
                "\n 'HDCP On' indicates video received is HDCP encrypted." +
                "\n 'HDCP Off' indicates video received is not HDCP encrypted." +
                "\n\n" +
                "Audio Input" +
                "\n 'No Audio' indicates the SOURCE format is DVI and has no Audio." +
                "\n '2 Channel' indicates the SOURCE format is LPCM (2 Channel)." +
                "\n 'Multi-Channel' indicates the SOURCE format is LPCM, Dolby or DTS Audio (5.1 channel)." +
                "\n\n" + 
                "Video Output" +
                "\n '+5V On' or '+5V Off' shows the status of the +5V output connector." +
                "\n 'Disconnected' or 'Connected shows the status of the HDMI Output HPD Line." +
                "\n\n" +
                "MHL" +
                "\n Current MHL Status on HDMI Input.");

            // Create the ToolTip and associate with the Form container.
            Serial2GroupBoxToolTip = new ToolTip();

            // Set up tooltips on groupboxes
            Serial2GroupBoxToolTip.SetToolTip(this.Serial2GroupBox,
                "#2 Port" +
                "\n 'Baud'   - Sets Baud Rate for Serial Port #2." +
                "\n 'Parity' - Sets Parity for Serial Port #2." +
                "\n 'Pass-Thru On/Off' - Enable/Disable RS232 Pass-Thru from Port #1 to Port #2 and vice versa.");

            // Create the ToolTip and associate with the Form container.
            DeviceGroupBoxToolTip = new ToolTip();

            // Set up tooltips on groupboxes
            DeviceGroupBoxToolTip.SetToolTip(this.DeviceGroupBox,
                "DEVICE ID#" +
                "\n  Sets this EMX-AMP to only respond to commands when Current ID# is set the same." +
                "\n\n" +
                "CURRENT ID#" +
                "\n  Shows system Current ID #. Only when DEVICE ID # matches will commands be processed." +
                "\n\n");

            // Create the ToolTip and associate with the Form container.
            LANGroupBoxToolTip = new ToolTip();

            // Set up tooltips on groupboxes
            LANGroupBoxToolTip.SetToolTip(this.LANGroupBox,
                "IP Address" +
                "\n  Current IP Address." + 
                "\n\n" +
                "Subnet Mask" +
                "\n  Current Subnet Mask." +
                "\n\n" +
                "Gateway" +
                "\n  Current Gateway Address." +
                "\n\n" +
                "Update" +
                "\n  Update IP, Subnet Mask and Gateway addresses."+
                "\n\n" +
                "DHCP ON/OFF" +
                "\n  Current DHCP setting for the system." +
                "\n\n");

            // Create the ToolTip and associate with the Form container.
            MiscGroupBoxToolTip = new ToolTip();

            // Set up tooltips on groupboxes
            MiscGroupBoxToolTip.SetToolTip(this.MiscGroupBox,
                "FP Lock/Unlock" +
                "\n  Lock Front Panel buttons on or off." +
                "\n\n" +
                "Encoder/PageSense" +
                "\n  Setup for ENCODER to control the system volume," +
                "\n  External PAGE SENSOR to mute audio when Page detected," +
                "\n  or CONTACT CLOSURE (CW & GND) to mute audio." +
                "\n\n" +
                "Auto Detect Type" +
                "\n  Controls what event causes RS232 Strings to be sent out." +
                "\n\n");


        }

        /// <summary>
        /// Rebuilds the selector with one item per attached device, in device order, so item k
        /// stands for device k+1. Each item reads "product - device string". "Unknown" is used when
        /// the HID string call fails or returns nothing printable.
        /// </summary>
        private void RefreshDevSelector()
        {
            DevSelector.Visible = true;
            DevSelector.Items.Clear();

            // get all serial numbers and device names to create 
            var DeviceString = new StringBuilder(8);
            var sbProduct = new StringBuilder(261);

            for (uint i = 1; i <= USBClass.USBDevicesAttached; i++)
            {
                // HidDevice_GetHidString takes a 0-based device index, hence i - 1. The product ID
                // depends on the mode: HID_PID in application mode, HID_BLPID otherwise. Any
                // non-zero return counts as failure.
                if (SLABHIDDevice_DLL.HidDevice_GetHidString(i - 1, USBClass.HID_VID, (ushort)(USBClass.USBDeviceMode == (uint)USBClass.DEVMODE.DEVMODE_APPLICATION ? USBClass.HID_PID : USBClass.HID_BLPID), 6, sbProduct, 260u) != 0)
                {
                    sbProduct.Clear().Append("Unknown");
                }

                // Tabs and line breaks are stripped so every selector entry stays on one line. A
                // string that held only those characters becomes empty and falls back to
                // "Unknown".
                sbProduct.Replace("\t", "");
                sbProduct.Replace("\n", "");
                sbProduct.Replace("\r", "");
                if (sbProduct.Length == 0) { sbProduct.Append("Unknown"); }

                // GetDeviceString takes the same 1-based number as the loop counter.
                DeviceString = GetDeviceString(i);
                DevSelector.Items.Add(sbProduct + " - " + DeviceString);
            }
        }

        /// <summary>
        /// Switches the active device to the one picked in the selector and refreshes the serial
        /// number and status fields.
        /// </summary>
        private void DevSelector_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The current device is closed before SelectedUSBDevice changes, so later reports go
            // to the newly picked device.
            USBClass.USBCloseDevice();
            USBClass.SelectedUSBDevice = (uint)(DevSelector.SelectedIndex + 1);

            // FormUpdating is held true while SerialNumber.Text is set, so change handlers fired
            // by this fill send no reports back to the device.
            USBClass.FormUpdating = true;
            SerialNumber.Text = GetSerialNumber((uint)(DevSelector.SelectedIndex + 1)).ToString();
            LabelUSBStatus.Text = "Connected - " + USBClass.USBDevicesAttached.ToString();
            LabelUSBError.BackColor = SystemColors.Control;
            USBClass.FormUpdating = false;
        }

    /// <summary>
    /// First of many button handlers with the same shape. The click's font or image reset is local
    /// display only, and the report carries just the command code in byte 1. Byte 1 is overwritten
    /// on every send, while bytes 2 and up keep whatever the last handler wrote there.
    /// </summary>
    private void BypassPB_Click(object sender, EventArgs e)
    {
        if (!USBClass.USBGetSuccess) return;

        if (!USBClass.FormUpdating)
        {
            Debug("Bypass Selected\n");

            // Both mode labels go back to regular weight, since Bypass and Emulate share one pair
            // of labels.
            LabelBypassPB.Font = new Font(LabelBypassPB.Font, FontStyle.Regular);
            LabelEmulatePB.Font = new Font(LabelEmulatePB.Font, FontStyle.Regular);
            USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.BYPASS_UPDATE;
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
        }

    }

    private void EmulatePB_Click(object sender, EventArgs e)
    {
        if (!USBClass.USBGetSuccess) return;

        if (!USBClass.FormUpdating)
        {
            Debug("Emulate Selected\n");

            LabelBypassPB.Font = new Font(LabelBypassPB.Font, FontStyle.Regular);
            LabelEmulatePB.Font = new Font(LabelEmulatePB.Font, FontStyle.Regular);
            USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.EMULATE_UPDATE;
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
        }

    }

    private void LRPB_Click(object sender, EventArgs e)
    {
        if (!USBClass.USBGetSuccess) return;

        if (!USBClass.FormUpdating)
        {
            Debug("LR Selected\n");

            LabelLRPB.Font = new Font(LabelLRPB.Font, FontStyle.Regular);
            USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.LRPB_UPDATE;
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
        }
    }

    private void HDMIPB_Click(object sender, EventArgs e)
    {
        if (!USBClass.USBGetSuccess) return;

        if (!USBClass.FormUpdating)
        {
            Debug("HDMI Selected\n");

            LabelHDMIPB.Font = new Font(LabelHDMIPB.Font, FontStyle.Regular);
            USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.HDMIPB_UPDATE;
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
        }
    }

    private void HDMIMutePB_Click(object sender, EventArgs e)
    {
        if (!USBClass.USBGetSuccess) return;

        if (!USBClass.FormUpdating)
        {
            Debug("HDMI Mute Button Selected\n");

            LabelHDMIMuteButton.Font = new Font(LabelHDMIMuteButton.Font, FontStyle.Regular);
            USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.HDMIMUTEAUDIO_UPDATE;
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
        }
    }

    private void VolumeUpPB_Click(object sender, EventArgs e)
    {
        if (!USBClass.USBGetSuccess) return;

        if (!USBClass.FormUpdating)
        {
            Debug("Volume Up Selected\n");

            LabelVolumeUpPB.Font = new Font(LabelVolumeUpPB.Font, FontStyle.Regular);
            USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.VOLUMEUP_UPDATE;
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
        }
    }

    private void SrcHPDPB_Click(object sender, EventArgs e)
    {
        if (!USBClass.USBGetSuccess) return;

        if (!USBClass.FormUpdating)
        {
            Debug("Source Hot Plug Selected\n");

            SrcHPDPB.ImageIndex = 0;
            USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.SOURCEHOTPLUG;
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
        }
    }

    private void VolumeDnPB_Click(object sender, EventArgs e)
    {
        if (!USBClass.USBGetSuccess) return;

        if (!USBClass.FormUpdating)
        {
            Debug("Volume Down Button Selected\n");

            LabelLVolumeDownButton.Font = new Font(LabelLVolumeDownButton.Font, FontStyle.Regular);
            USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.VOLUMEDOWN_UPDATE;
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
        }
    }

    /// <summary>
    /// Shared by every volume scrollbar. The bar's Tag picks which volume is set and its Value is
    /// the level. The level is sent in byte 3 as a value from 0 to 100.
    /// </summary>
    private void VolumeBar_Change(object sender, EventArgs e)
    {
        if (!USBClass.USBGetSuccess) return;

        if (!USBClass.FormUpdating)
        {
            // Dispatches on the sender's runtime type name. Senders of any other type fall through
            // to the default case and send nothing.
            switch (sender.GetType().ToString())
            {
                case "System.Windows.Forms.VScrollBar":
                    var VBar = (VScrollBar)sender;
                    USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.VOLUMEBAR_UPDATE;
                    // Tag is converted with Convert.ToInt16, so a string tag such as "2" sends 2,
                    // and a null Tag sends 0.
                    USBClass.OutputReport03[2] = (byte)(Convert.ToInt16(VBar.Tag));
                    // A vertical bar's Value grows downward, so it is inverted. Value 0 at the top
                    // sends 100, and Value 30 sends 70.
                    USBClass.OutputReport03[3] = (byte)(100 - Convert.ToInt16(VBar.Value));
                    Debug("Volume Bar Selected - " + VBar.Tag + " - " + (100 - VBar.Value) + "\n");
                    USBClass.USBSendReport(USBClass.SelectedUSBDevice);
                    break;

                case "System.Windows.Forms.HScrollBar":
                    var HBar = (HScrollBar)sender;
                    USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.VOLUMEBAR_UPDATE;
                    USBClass.OutputReport03[2] = (byte)(Convert.ToInt16(HBar.Tag));
                    // A horizontal bar grows to the right, so its Value is sent unchanged.
                    USBClass.OutputReport03[3] = (byte)(Convert.ToInt16(HBar.Value));
                    Debug("Volume Bar Selected - " + HBar.Tag + " - " + HBar.Value + "\n");
                    USBClass.USBSendReport(USBClass.SelectedUSBDevice);
                    break;

                default:
                    break;
            }
        }
    }

    private void PowerPB_Click(object sender, EventArgs e)
    {
        if (!USBClass.USBGetSuccess) return;

        if (!USBClass.FormUpdating)
        {
            Debug("Power Selected\n");

            LabelPowerButton.Font = new Font(LabelPowerButton.Font, FontStyle.Regular);
            USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.POWER_UPDATE;
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
        }

    }

    /// <summary>
    /// Sends only the SINKHPD_ENABLE code, with no argument; the checkbox state is not read here.
    /// </summary>
    private void SinkHPDEnable_Click(object sender, EventArgs e)
    {
        if (!USBClass.USBGetSuccess) return;

        if (!USBClass.FormUpdating)
        {
            Debug("Sink HPD Enable/Disable Selected\n");
            USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.SINKHPD_ENABLE;
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
        }
    }


    private void Encryption_CheckChanged(object sender, EventArgs e)
    {
        if (!USBClass.USBGetSuccess) return;

        if (!USBClass.FormUpdating)
        {
            Debug("Encryption Selected\n");
            USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.ENCRYPTION_UPDATE;
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
        }
    }

    /// <summary>
    /// Unlike the other handlers this one has no FormUpdating check. It only sends after the user
    /// confirms the dialog. MessageBoxDefaultButton.Button2 makes "No" the default, so pressing
    /// Enter cancels the write.
    /// </summary>
    private void EDIDWrite_Click(object sender, EventArgs e)
    {
        if (!USBClass.USBGetSuccess) return;

        Debug("EDID Write Selected\n");

        DialogResult result = MessageBox.Show("Overwrite EDID on output device?" +
               "\n\n" + "Warning: Northwind Labs is not responsible for" +
               "\n" + "any damage that may occur to the output device." +
               "\n\n" + "Always save the output device EDIDs before changing them." +
               "\n\n" + "Some EDIDs are write protected and can not be changed.", "Write EDID?",
               MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

        if (result == DialogResult.Yes)
        {
            USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.WRITESINKEDID_UPDATE;
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
        }
    }

    private void RS232Parity_SelectedIndexCommitted(object sender, EventArgs e)
    {
        if (!USBClass.USBGetSuccess) return;

        if (!USBClass.FormUpdating)
        {
            Debug("RS232 Parity Changed\n");
            USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.RS232_PARITY_UPDATE;
            // The parity list index is sent as-is, so the first entry sends 0.
            USBClass.OutputReport03[2] = (byte)RS232Parity.SelectedIndex;
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
        }


    }

    private void RS232BaudRate_SelectedIndexCommitted(object sender, EventArgs e)
    {
        if (!USBClass.USBGetSuccess) return;

        if (!USBClass.FormUpdating)
        {
            Debug("RS232 Baud Changed\n");
            USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.RS232_BAUD_UPDATE;
            // Baud codes start at 1: list index 0 sends 1, and index 2 sends 3.
            USBClass.OutputReport03[2] = (byte)(RS232BaudRate.SelectedIndex + 1);
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
        }
    }

    /// <summary>
    /// Returns the prefix of Input made of whole records, dropping anything after the last one. A
    /// type 1 record is char 1, a length char n, then n chars. A type 2 record is three chars.
    /// Example: "\x01\x03ABC\x02\x00\x05\0\0" reaches index 5 after the serial record and 8 after
    /// the delay. The next \0 stops the walk, so the first 8 chars are returned. Each record must
    /// fit inside Input. An empty Input returns "".
    /// </summary>
    public string DecodeRS232String(string Input)
    {
        char ch;
        int iContent = 0;
        int iStringCount = 0;
        var ConfigBytes = new char[59];

        // The array created above is replaced here by a copy of Input's chars.
        ConfigBytes = Input.ToCharArray();


        if (ConfigBytes.Length != 0)
        {
            iContent = 0;

            do
            {
                ch = ConfigBytes[iContent];

                switch (ch)
                {
                    case (char)1: iContent++;
                        // iContent first steps past the type char and then past the length char.
                        // Adding numBytes moves it to the start of the next record.
                        int numBytes = ConfigBytes[iContent++];
                        iContent = numBytes + iContent;
                        iStringCount = iContent;
                        break;

                    case (char)2: iContent = iContent + 3;
                        iStringCount = iContent;
                        break;

                    // Any char other than 1 or 2, padding \0 included, ends the walk without
                    // changing iStringCount.
                    default:
                        iContent = ConfigBytes.Length;   // exit loop
                        break;
                }
            } while (iContent < ConfigBytes.Length);
        }
        return new string(ConfigBytes).Substring(0, iStringCount);
    }

    /// <summary>
    /// Renders ConfigString[idx] into ConfigRTB. Serial text is shown in black after a blue "
    /// Serial - " label, and delays as mm:ss after " Delay - ". Returns 0 for a null slot.
    /// Otherwise it returns the length of the trimmed string, because the exiting default case sets
    /// iContent to that length before it is copied.
    /// </summary>
    public int GetStringContent(int idx)
    {
        char ch;
        int numBytes, iContent = 0, iStringCount = 0;

        if (ConfigString[idx] != null)
        {
            // The parsed chars are kept in the ConfigBytes member, not in a local variable.
            ConfigBytes = ConfigString[idx].Trim('\0').ToCharArray();   // remove trailing '\0' null then convert to array
            ConfigRTB.Text = "";

            if (ConfigBytes.Length != 0)
            {
                iContent = 0;

                do
                {
                    ch = ConfigBytes[iContent];

                    // The first switch writes the blue label and positions iContent for the second
                    // switch. A type 1 record moves past its type char so that iContent points at
                    // the length char. A type 2 record stays on its type char, so the mm and ss
                    // values are read at offsets +1 and +2.
                    switch (ch) 
                    {
                        case (char)0:  break;
                        case (char)1: ConfigRTB.SelectionColor = Color.Blue;
                                      ConfigRTB.AppendText(" Serial - ");
                                      ConfigRTB.SelectionColor = Color.Black;
                                      iContent++;
                                      break;
                        case (char)2: ConfigRTB.SelectionColor = Color.Blue;
                                      ConfigRTB.AppendText(" Delay - ");
                                      ConfigRTB.SelectionColor = Color.Black;
                                      break;
                    }
                    switch(ch)
                    {
                        // Reads the length char and moves iContent to the first text char. The
                        // loop then covers exactly numBytes chars.
                        case (char)1: numBytes = ConfigBytes[iContent++];
                                      for (int j = iContent; j < iContent + numBytes; j++)
                                      {
                                          // Control chars and chars above 0x7F are shown as "&h"
                                          // plus two hex digits, highlighted in yellow bold
                                          // underline. A carriage return, for example, appears as
                                          // "&h0D". SerialInsertPB_Click accepts the same
                                          // notation.
                                          if((Char.IsControl(ConfigBytes[j])) || (ConfigBytes[j] > 0x7f))
                                          {
                                              ConfigRTB.AppendText("&h");
                                              ConfigRTB.SelectionBackColor = Color.Yellow;
                                              ConfigRTB.SelectionFont = new Font(ConfigRTB.Font,FontStyle.Bold | FontStyle.Underline);
                                              ConfigRTB.AppendText(Convert.ToByte(ConfigBytes[j]).ToString("X2"));
                                              ConfigRTB.SelectionBackColor = Control.DefaultBackColor;
                                              ConfigRTB.SelectionFont = new Font(ConfigRTB.Font, FontStyle.Regular);
                                          }
                                          else 
                                          {
                                              ConfigRTB.AppendText(ConfigBytes[j].ToString());
                                          }
                                      }
                                      iContent = iContent + numBytes;
                                      break;

                        // Minutes and seconds are padded to two digits, so 1 and 5 show as
                        // "01:05". Adding 3 skips the type, minute and second chars.
                        case (char)2: ConfigRTB.AppendText(Convert.ToInt16(ConfigBytes[iContent + 1]).ToString("00") + ":" + Convert.ToInt16(ConfigBytes[iContent + 2]).ToString("00"));
                                      iContent = iContent + 3;
                                      break;

                        // A \0 left inside the string, or any unknown type char, ends rendering.
                        // The rest of the string is not shown.
                        default:      iContent = ConfigBytes.Length;   // exit loop
                                      break;
                    }
                    iStringCount = iContent;
                } while (iContent < ConfigBytes.Length);
            }
        }
        else 
        {
            ConfigRTB.Text = "";
        }
        return iStringCount;
    }

    /// <summary>
    /// Renders the newly selected slot. When that slot is null, ConfigRTB keeps the previous slot's
    /// text.
    /// </summary>
    private void FunctionList_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (ConfigString[FunctionList.SelectedIndex] != null)
        {
            GetStringContent(FunctionList.SelectedIndex);
        }
    }

    /// <summary>
    /// The default case shares the serial layout, so an index of -1 or any unexpected value shows
    /// the serial command inputs.
    /// </summary>
    private void ProtocolList_SelectedIndexChanged(object sender, EventArgs e)
    {
        switch(ProtocolList.SelectedIndex)
        {
            case (int)CONST_PROTOCOL.CONST_SERIAL:
            default:
                LabelSerialDelay.Visible = false;
                SerialDelayTimeMM.Visible = false;
                SerialDelayTimeSS.Visible = false;
                SerialDelayInsertPB.Visible = false;
                SerialCommand.Visible = true;
                LabelCommand.Visible = true;
                SerialInsertPB.Visible = true;
                break;

            case (int)CONST_PROTOCOL.CONST_DELAY:
                LabelSerialDelay.Visible = true;
                SerialDelayTimeMM.Visible = true;
                SerialDelayTimeSS.Visible = true;
                SerialDelayInsertPB.Visible = true;
                LabelCommand.Visible = false;
                SerialCommand.Visible = false;
                SerialInsertPB.Visible = false;
                break;
        }
    }

    /// <summary>
    /// Sends the selected input mode in byte 2. Entries 0 to 2 send their own index, and any other
    /// index, including -1 for no selection, sends 0.
    /// </summary>
    private void PGSenseList_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (!USBClass.USBGetSuccess) return;

        if (!USBClass.FormUpdating)
        {
            Debug("PG Sense Changed\n");

            switch (PGSenseList.SelectedIndex)
            {
                case 0:
                    USBClass.OutputReport03[2] = 0x00;
                    break;

                case 1:
                    USBClass.OutputReport03[2] = 0x01;
                    break;

                case 2:
                    USBClass.OutputReport03[2] = 0x02;
                    break;

                default:
                    USBClass.OutputReport03[2] = 0x00;
                    break;
            }

            USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.ENCODERPGSENSE;
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
        }
    }

    /// <summary>
    /// Same mapping as the page-sense list, but for four entries (0 to 3). Any other index sends 0.
    /// </summary>
    private void AutoDetectList_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (!USBClass.USBGetSuccess) return;

        if (!USBClass.FormUpdating)
        {
            Debug("AutoDetect List Changed\n");

            switch (AutoDetectList.SelectedIndex)
            {
                case 0:
                    USBClass.OutputReport03[2] = 0x00;
                    break;

                case 1:
                    USBClass.OutputReport03[2] = 0x01;
                    break;

                case 2:
                    USBClass.OutputReport03[2] = 0x02;
                    break;

                case 3:
                    USBClass.OutputReport03[2] = 0x03;
                    break;

                default:
                    USBClass.OutputReport03[2] = 0x00;
                    break;
            }

            USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.ADETECTTYPE_UPDATE;
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
        }
    }

    /// <summary>
    /// Changing tabs hides the update button. Edits already made to ConfigString stay in memory but
    /// are not sent.
    /// </summary>
    private void SystemTabs_SelectedIndexChanged(object sender, EventArgs e)
    {
        ConfigUpdatePB.Visible = false;
    }

    private void btnConfigClear_Click(object sender, EventArgs e)
    {
        // The slot is set to "" rather than null. That way InsertConfigRecord can still read its
        // Length, and ConfigUpdate_Click will send it as all-zero padding.
        ConfigString[FunctionList.SelectedIndex] = "";
        ConfigRTB.Text = "";

        ConfigUpdatePB.Visible = true;
    }

    /// <summary>
    /// Appends a serial record built from SerialCommand to the selected string. "&hXX" in the
    /// command stands for the byte XX, the form GetStringContent shows it in.
    /// </summary>
    private void SerialInsertPB_Click(object sender, EventArgs e)
    {
        // Each "&hXX" is replaced by the single char with hex value XX. The count in the record is
        // the length after this replacement. "PWR&h0D" becomes "PWR\r", four chars long.
        string command = System.Text.RegularExpressions.Regex.Replace(SerialCommand.Text, "&h([0-9A-Fa-f]{2})",
            m => ((char)Convert.ToByte(m.Groups[1].Value, 16)).ToString());
        // Builds a type 1 record: char 1, the length as a char, then the text. "PWR\r" becomes the
        // 6-char record "\x01\x04PWR\r".
        InsertConfigRecord((char)1 + ((char)command.Length).ToString() + command);
    }

    private void SerialDelayInsertPB_Click(object sender, EventArgs e)
    {
        // Builds a type 2 record of exactly three chars: char 2, minutes, seconds. A delay of 1:30
        // gives {2, 1, 30}.
        InsertConfigRecord(new string(new char[] { (char)2, (char)SerialDelayTimeMM.Value, (char)SerialDelayTimeSS.Value }));
    }

    /// <summary>
    /// A record that would make the string longer than its MAXCONFIGSTRINGSIZE field is refused
    /// and the string is left as it was.
    /// </summary>
    private void InsertConfigRecord(string record)
    {
        // The selected slot must be non-null here, because its Length is read. For example, a
        // 6-char record added to a string 4 chars below MAXCONFIGSTRINGSIZE is refused.
        if (ConfigString[FunctionList.SelectedIndex].Length + record.Length > MAXCONFIGSTRINGSIZE)
        {
            LabelUSBError.BackColor = Color.Red;
            LabelUSBError.Text = "String Too Long";
            return;
        }
        ConfigString[FunctionList.SelectedIndex] += record;
        // The slot is re-rendered and the update button is shown, so the user can see the edit and
        // then send it.
        GetStringContent(FunctionList.SelectedIndex);
        ConfigUpdatePB.Visible = true;
    }

    /// <summary>
    /// Writes slot 0 (the ON string) and then slot 1 (the OFF string), each in its own report. A
    /// null slot is skipped. Bytes 1 to 3 hold the command code, the slot number and
    /// MAXCONFIGSTRINGSIZE as the length. String chars start at byte 4.
    /// </summary>
    private void ConfigUpdate_Click(object sender, EventArgs e)
    {
        int i;
        try
        {
            if (ConfigString[0] != null)
            {
                for (i = 0; i < ConfigString[0].Length; i++)
                {
                    // Each char is cast to one byte, so only the low 8 bits of each char are sent.
                    USBClass.OutputReport03[i + 4] = (byte)ConfigString[0][i];
                }
                // The rest of the data area is filled with zeros up to MAXCONFIGSTRINGSIZE.
                // OutputReport03 is shared, so without this a shorter string would carry leftover
                // bytes from the previous report.
                for (; i < MAXCONFIGSTRINGSIZE; i++)
                {
                    USBClass.OutputReport03[i + 4] = 0x00;
                }

                // Frame Byte 0x23 Arg1: 00 or 01 Arg2: #   Arg3: Length ,Followed by data

                USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.RS232CONFIG_UPDATE;
                USBClass.OutputReport03[2] = 0x00;
                USBClass.OutputReport03[3] = MAXCONFIGSTRINGSIZE;

                WaitMessage.Text = "Updating ON String ... One Moment ...";
                // DoEvents lets the wait message paint before the send and wait block the UI
                // thread.
                Application.DoEvents();
                USBClass.USBSendReport(USBClass.SelectedUSBDevice);
                // Waits for a reply carrying the RS232CONFIG_UPDATE code before moving on. The 250
                // ms sleep then spaces this string from the next report.
                USBClass.USBWaitReport1(USBClass.SelectedUSBDevice, (int)USBClass.BYTEUPDATE.RS232CONFIG_UPDATE, (int)USBClass.BYTEUPDATE.RS232CONFIG_UPDATE);    // wait for buffer received good
                Thread.Sleep(250);
            }

            // Same framing as slot 0, with 1 in byte 2 to select the OFF string.
            if (ConfigString[1] != null)
            {
                for (i = 0; i < ConfigString[1].Length; i++)
                {
                    USBClass.OutputReport03[i + 4] = (byte)ConfigString[1][i];
                }
                for (; i < MAXCONFIGSTRINGSIZE; i++)
                {
                    USBClass.OutputReport03[i + 4] = 0x00;
                }

                USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.RS232CONFIG_UPDATE;
                USBClass.OutputReport03[2] = 0x01;
                USBClass.OutputReport03[3] = MAXCONFIGSTRINGSIZE;

                WaitMessage.Text = "Updating OFF String ... One Moment ...";
                Application.DoEvents();
                USBClass.USBSendReport(USBClass.SelectedUSBDevice);
                USBClass.USBWaitReport1(USBClass.SelectedUSBDevice, (int)USBClass.BYTEUPDATE.RS232CONFIG_UPDATE, (int)USBClass.BYTEUPDATE.RS232CONFIG_UPDATE);    // wait for buffer received good
                Thread.Sleep(250);
            }
        }
        catch (Exception ee)
        {
            // An exception from either send shows the red error label and the full exception text.
            // A string sent before the failure stays written on the device.
            LabelUSBError.BackColor = Color.Red;
            LabelUSBError.Text = "Error Writing Strings";
            MessageBox.Show(ee.ToString());
        }
        finally
        {
            // Runs on success and failure alike: it clears the wait text and hides the update
            // button, even if a write failed.
            WaitMessage.Text = "";
            btnConfigClear.Focus();
            ConfigUpdatePB.Visible = false;
        }

    }



    /// <summary>
    /// The value is multiplied by 10 and sent big-endian in bytes 2 and 3. A value of 30 gives 300
    /// (0x012C), so byte 2 is 0x01 and byte 3 is 0x2C.
    /// </summary>
    private void OCDTimer_ValueChanged(object sender, EventArgs e)
    {
        if (!USBClass.USBGetSuccess) return;

        if (!USBClass.FormUpdating)
        {
            Debug("OCDTimer Value Change\n");
            USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.OCDTIMER_UPDATE;
            USBClass.OutputReport03[2] = (byte)(OCDTimer.Value * 10 >> 8);
            USBClass.OutputReport03[3] = (byte)(OCDTimer.Value * 10 & 0xff);
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
        }
    }

    /// <summary>
    /// Sent big-endian without scaling: 1000 (0x03E8) sends 0x03 and 0xE8.
    /// </summary>
    private void AutoMuteSetting_ValueChanged(object sender, EventArgs e)
    {
        if (!USBClass.USBGetSuccess) return;

        if (!USBClass.FormUpdating)
        {
            Debug("AutoMuteSetting Setting Change\n");
            USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.AUTOMUTESETTING_UPDATE;
            USBClass.OutputReport03[2] = (byte)(AutoMuteSetting.Value >> 8);
            USBClass.OutputReport03[3] = (byte)(AutoMuteSetting.Value & 0xff);
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
        }
    }

    /// <summary>
    /// Same high-byte/low-byte split as the auto-mute setting.
    /// </summary>
    private void DuckSetting_ValueChanged(object sender, EventArgs e)
    {
        if (!USBClass.USBGetSuccess) return;

        if (!USBClass.FormUpdating)
        {
            Debug("Ducking Setting Change\n");
            USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.DUCKINGSETTING;
            USBClass.OutputReport03[2] = (byte)(DuckSetting.Value >> 8);
            USBClass.OutputReport03[3] = (byte)(DuckSetting.Value & 0xff);
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
        }
    }

    /// <summary>
    /// Sent as a single byte in byte 2. Byte 3 keeps whatever the last handler put there.
    /// </summary>
    private void AutoMuteDelay_ValueChanged(object sender, EventArgs e)
    {
        if (!USBClass.USBGetSuccess) return;

        if (!USBClass.FormUpdating)
        {
            Debug("Auto Mute Delay Changed\n");
            USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.AUTOMUTEDELAYTIME_UPDATE;
            USBClass.OutputReport03[2] = (byte)((int)AutoMuteDelay.Value);
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
        }
    }
    /// <summary>
    /// Reads the DuckingVolume control and sends its value as one byte in byte 2.
    /// </summary>
    private void DuckVolume_ValueChanged(object sender, EventArgs e)
    {
        if (!USBClass.USBGetSuccess) return;

        if (!USBClass.FormUpdating)
        {
            Debug("Duck Volume Changed\n");
            USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.DUCKVOLUME_UPDATE;
            USBClass.OutputReport03[2] = (byte)((int)DuckingVolume.Value);
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
        }
    }

    /// <summary>
    /// Same big-endian split into bytes 2 and 3 as the other setting values.
    /// </summary>
    private void PageSetting_ValueChanged(object sender, EventArgs e)
    {
        if (!USBClass.USBGetSuccess) return;

        if (!USBClass.FormUpdating)
        {
            Debug("PageSense Setting Change\n");
            USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.PAGESENSESETTING;
            USBClass.OutputReport03[2] = (byte)(PageSetting.Value >> 8);
            USBClass.OutputReport03[3] = (byte)(PageSetting.Value & 0xff);
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
        }
    }

    /// <summary>
    /// The image index is set back to 0 on click, before the command is sent.
    /// </summary>
    private void MonoPB_Click(object sender, EventArgs e)
    {
        if (!USBClass.USBGetSuccess) return;

        if (!USBClass.FormUpdating)
        {
            Debug("Mono Selected\n");

            MonoPB.ImageIndex = 0;
            USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.MONO_UPDATE;
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
        }


    }

    private void FPLockPB_Click(object sender, EventArgs e)
    {
        if (!USBClass.USBGetSuccess) return;

        if (!USBClass.FormUpdating)
        {
            Debug("FP Lock Selected\n");

            FPLockPB.ImageIndex = 0;
            USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.FPLOCK_UPDATE;
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
        }


    }

    private void HDArcModePB_Click(object sender, EventArgs e)
    {
        if (!USBClass.USBGetSuccess) return;

        if (!USBClass.FormUpdating)
        {
            Debug("HD/ARC Mode Selected\n");

            HDArcModePB.ImageIndex = 0;
            USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.HDARCMODE_UPDATE;
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
        }


    }

    private void RS232PassThruPB_Click(object sender, EventArgs e)
    {
        if (!USBClass.USBGetSuccess) return;

        if (!USBClass.FormUpdating)
        {
            Debug("RS232 PassThru Selected\n");

            RS232PassThruPB.ImageIndex = 0;
            USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.RS232PASSTHRU_UPDATE;
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
        }


    }

    private void AutoDetectPB_Click(object sender, EventArgs e)
    {
        if (!USBClass.USBGetSuccess) return;

        if (!USBClass.FormUpdating)
        {
            Debug("AutoDetect Selected\n");
            AutoDetectPB.ImageIndex = 0;
            USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.AUTODETECT_UPDATE;
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
        }


    }

    /// <summary>
    /// ON and OFF share both images, so a click on either button resets both to index 0.
    /// </summary>
    private void ONPB_Click(object sender, EventArgs e)
    {
        if (!USBClass.USBGetSuccess) return;

        if (!USBClass.FormUpdating)
        {
            Debug("ON Button Selected\n");

            OFFPB.ImageIndex = 0;
            ONPB.ImageIndex = 0;
            USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.ON_UPDATE;
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
        }


    }

    private void OFFPB_Click(object sender, EventArgs e)
    {
        if (!USBClass.USBGetSuccess) return;

        if (!USBClass.FormUpdating)
        {
            Debug("OFF Button Selected\n");
            OFFPB.ImageIndex = 0;
            ONPB.ImageIndex = 0;
            USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.OFF_UPDATE;
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
        }


    }

    private void DeviceID_ValueChanged(object sender, EventArgs e)
    {
        if (!USBClass.USBGetSuccess) return;

        if (!USBClass.FormUpdating)
        {
            Debug("Device ID Changed\n");
            USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.DEVICEID_UPDATE;
            // The chosen ID is sent as one byte in byte 2.
            USBClass.OutputReport03[2] = (byte)DeviceID.Value;
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
        }
    }

    /// <summary>
    /// Editing an address field sends nothing. It only enables the LAN update button, so a new
    /// address goes out only on an explicit update. The FormUpdating check keeps fields filled by
    /// the program from enabling it.
    /// </summary>
    private void IPGWSB_ValueChanged(object sender, EventArgs e)
    {
        if (!USBClass.USBGetSuccess) return;

        if (!USBClass.FormUpdating)
        {
            LanUpdatePB.Enabled = true;
            LabelLanUpdatePB.Enabled = true;
        }

    }

    }

    /// <summary>
    /// The entries of ProtocolList, in their order.
    /// </summary>
    public enum CONST_PROTOCOL
    {
        /// <summary>
        /// CONST_SERIAL is 0 and CONST_DELAY is 1, matching the list indexes that
        /// ProtocolList_SelectedIndexChanged compares against.
        /// </summary>
        CONST_SERIAL,
        CONST_DELAY
    }
}
