/*
 * Windows Forms front end for a USB HID device, built on the Silicon Labs HID library and a static
 * USBClass helper. Command-line switches set debug and service flags in the constructor. Handlers
 * for name and serial typing, Learn EDID and Factory Defaults write a command into byte 1 of the
 * shared USBClass.OutputReport03 buffer, with any payload from byte 2, then call USBSendReport.
 * GetDeviceString and GetSerialNumber read identity strings by device index, and the about box
 * reads the firmware version from the shared InputReport01. FormAccess enables or hides control
 * groups by connection state and device mode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using SLAB_HID_DEVICE;

namespace GUI
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Passed to USBClass.USBGetReport by the Get Input Report button; public so other code can
        /// read it.
        /// </summary>
        public const int FIRMWARE_VER = 22;

        /// <summary>
        /// Width of the name field: DeviceName_TextChanged sends exactly this many bytes starting
        /// at byte 2, KeyPress refuses input past it, and GetDeviceString reads this many
        /// characters back from input report 1.
        /// </summary>
        public const int MAXDEVNAMELENGTH = 8;
        /// <summary>
        /// Width of the serial field written by SerialNumber_TextChanged; shorter text is
        /// left-padded with spaces to this length.
        /// </summary>
        private const int MAXSERIALNUMBERLENGTH = 10;
        /// <summary>
        /// ConfigBytes is sized to this value plus one element.
        /// </summary>
        private const int MAXCONFIGSTRINGSIZE = 58;
        /// <summary>
        /// Number of ConfigString entries cleared on factory default; it matches the two-element
        /// ConfigString initializer.
        /// </summary>
        private const int MAXRS232STRINGS = 2;
        private const int CFGDATASIZE = 63;
        private const int AUTODELAYTIMESIZE = 1;
        private const int AUTOMUTESIZE = 2;
        private const int AUTOMUTEDELAYTIMESIZE = 1;

        /// <summary>
        /// Shown in the about box as the software version.
        /// </summary>
        private string SOFTWARE_VERSION = "V1.6";
        /// <summary>
        /// Used as the title prefix of the serial-updated message box.
        /// </summary>
        private string PRODUCT_NAME = "NORBETRA-AMP";

        /// <summary>
        /// Set by a "DEBUG" argument; Debug writes nothing unless this is true and the
        /// OutputEnabled box is checked.
        /// </summary>
        public bool DebugActive;
        /// <summary>
        /// Set by an "ENABLE" argument.
        /// </summary>
        public bool DebugEnable;

        /// <summary>
        /// Set by a "PRO" argument; it lets GetSerialNumber replace the "NOTSET-YET" placeholder
        /// with a generated number.
        /// </summary>
        public bool SerialNumberEnable;

        /// <summary>
        /// Set by a "WRITE" argument.
        /// </summary>
        public bool HDCPEncryptionEnable;

        /// <summary>
        /// Two entries, matching MAXRS232STRINGS; FactoryDefaultButton_Click resets both to empty.
        /// </summary>
        public string[] ConfigString = { "", "" };
        public char[] ConfigBytes = new char[MAXCONFIGSTRINGSIZE + 1];

        private ToolTip ControlGroupToolTip;
        private ToolTip StatusGroupToolTip;
        private ToolTip Serial2GroupBoxToolTip;
        private ToolTip DeviceGroupBoxToolTip;
        private ToolTip LANGroupBoxToolTip;
        private ToolTip MiscGroupBoxToolTip;
        private IContainer components;
        internal StatusStrip StatusStrip;
        internal Timer timer1;
        private ToolStrip ToolBar;
        private ToolStripButton ToolBarHelpButton;
        public ToolStripStatusLabel LabelStatusStrip;
        public ToolStripStatusLabel LabelUSBStatus;
        public ToolStripStatusLabel LabelUSBError;
        private ToolStripComboBox DevSelector;
        internal ToolStripTextBox SerialNumber;
        private ToolStripButton ToolBarExitButton;
        private ImageList LEDImageList;
        private ImageList PowerLedImageList;
        internal ToolStripMenuItem FactoryDefaultMenuItem;
        internal ToolStripButton ToolBarOpenButton;
        internal ToolStripButton ToolBarSaveButton;
        internal DataGridView BinInfo;
        private ToolStripMenuItem ImportEDIDMenuItem;
        private ToolStripMenuItem ExportEDIDMenuItem;
        internal ToolStripTextBox DeviceName;
        private ImageList PBImageList;
        internal ToolStripDropDownButton ToolBarToolsButton;
        internal ToolStripMenuItem writeEDIDToolStripMenuItem;
        internal ToolStripMenuItem firmwareUpdateToolStripMenuItem;
        private ToolStripStatusLabel toolStripStatusLabel1;
        public ToolStripMenuItem lANUpdateToolStripMenuItem;
        private Label WaitMessage;
        private GroupBox EdidGroup;
        private GroupBox ControlGroup;
        internal Label VCLRHDOUT;
        internal Label VCHDMIOUT;
        internal Label VCLineOUT;
        internal Label VCLineIN;
        internal Label LabelLVolumeDownButton;
        internal RadioButton VolumeDownPB;
        internal RadioButton VolumeUpPB;
        internal Label LabelVolumeUpPB;
        internal Label LabelHDMIMuteButton;
        internal Label LabelSinkHPDEnableButton;
        internal Label LabelLearnEDIDPB;
        internal Label LabelLRPB;
        internal Label LabelEmulatePB;
        internal RadioButton HDMIMutePB;
        internal RadioButton PowerPB;
        internal Label LabelBypassPB;
        internal Label LabelHDMIPB;
        internal Label LabelSrcHPD;
        internal Label LabelMisc;
        internal Label LabelVideoEDID;
        internal RadioButton SinkHPDEnable;
        internal RadioButton LearnEDIDPB;
        internal RadioButton EmulatePB;
        internal RadioButton LRPB;
        internal RadioButton BypassPB;
        internal RadioButton SrcHPDPB;
        internal RadioButton HDMIPB;
        internal RadioButton AutoDetectPB;
        internal Label LabelAutoDetectPB;
        internal RadioButton ONPB;
        internal Label LabelONPB;
        internal RadioButton OFFPB;
        internal Label LabelOFFPB;
        private GroupBox StatusBoxGroup;
        internal Label LabelMultiLED;
        internal Label Label2CHNLED;
        internal Label LabelNoAudio;
        internal Label LabelNoHDCPVideo;
        internal Label LabelHDCPVideo;
        internal Label LabelSinkHPD;
        internal Label LabelNoVideo;
        internal Label LabelVideoOutput;
        internal Label LabelAudioInputStatus;
        internal Label LabelVideoInputStatus;
        internal RadioButton MultiLED;
        internal RadioButton CHN2LED;
        internal RadioButton NoAudioLED;
        internal RadioButton NOHDCPVideoLED;
        internal RadioButton SinkHPDLED;
        internal RadioButton HDCPVideoLED;
        internal RadioButton NoVideoLED;
        internal Label LabelVERSION;
        private GroupBox SystemGroup;
        private TabControl SystemTabs;
        private TabPage CommunicationsTab;
        private GroupBox LANGroupBox;
        internal Label LabelDHCPPB;
        internal RadioButton DHCPPB;
        internal Label LabelLanUpdatePB;
        internal RadioButton LanUpdatePB;
        private Label LabelGateway;
        internal NumericUpDown GW4;
        internal NumericUpDown GW3;
        internal NumericUpDown GW2;
        internal NumericUpDown GW1;
        private Label LabelSubNetMask;
        internal NumericUpDown SN4;
        internal NumericUpDown SN3;
        internal NumericUpDown SN2;
        internal NumericUpDown SN1;
        private Label LabelIP;
        internal NumericUpDown IP4;
        internal NumericUpDown IP3;
        internal NumericUpDown IP2;
        internal NumericUpDown IP1;
        private GroupBox DeviceGroupBox;
        internal Label CurrentID;
        internal NumericUpDown DeviceID;
        private Label LabelCurrentDeviceID;
        private Label LabelDeviceID;
        private GroupBox Serial2GroupBox;
        internal Label LabelRS232PassThruPB;
        private Label LabelRS232Parity;
        internal RadioButton RS232PassThruPB;
        private Label LabelRS232BaudRate;
        internal ComboBox RS232Parity;
        internal ComboBox RS232BaudRate;
        private GroupBox MiscGroupBox;
        internal Label LabelEncoderPageSensor;
        internal ComboBox PGSenseList;
        internal Label LabelFPLockPB;
        internal RadioButton FPLockPB;
        private TabPage SerialTab;
        private GroupBox CommandGroupBox;
        internal Button ConfigUpdatePB;
        internal Button btnConfigClear;
        internal RichTextBox ConfigRTB;
        private Panel pnlSerial;
        internal Button SerialDelayInsertPB;
        internal NumericUpDown SerialDelayTimeSS;
        private Label LabelCommand;
        internal ComboBox FunctionList;
        private Label LabelSerialDelay;
        internal TextBox SerialCommand;
        internal Button SerialInsertPB;
        internal ComboBox ProtocolList;
        private Label LabelFunctionList;
        private Label LabelProtocol;
        internal NumericUpDown SerialDelayTimeMM;
        private TabPage AdvancedTab;
        internal GroupBox PageGroupBox;
        internal Label PageSettingLabel;
        internal Label PageValuePeak;
        internal HScrollBar PageSetting;
        internal ProgressBar PageValue;
        internal GroupBox DuckGroupBox;
        internal Label DuckSettingLabel;
        internal Label DuckValuePeak;
        internal HScrollBar DuckSetting;
        internal ProgressBar DuckValue;
        private GroupBox OCDGroupBox;
        internal Label OCDSettingLabel;
        internal HScrollBar OCDTimer;
        internal Label OCDLastPeak;
        internal ProgressBar OCDAmplitude;
        private TabPage DebugTab;
        private GroupBox ADGroup;
        internal Label Node1;
        internal Label Node0;
        internal Button GetInputReportButton;
        public CheckBox Encryption;
        internal Button SystemLogClearButton;
        private Label LabelEncryption;
        private Label LabelOutputEnabled;
        private Label LabelRST;
        internal Label ResetSource;
        private Label LabelTimerInterval;
        private NumericUpDown TimerInterval;
        public CheckBox OutputEnabled;
        internal RichTextBox SystemLog;
        private TabPage HDCPTab;
        internal Label HDCPFailure;
        internal Label HDCPSucess;
        internal Button SystemLogClearButton1;
        private Label LabelNode0;
        private Label LabelNode1;
        internal Label Node1_;
        internal Label Node0_;
        private Label LabelBCAPS;
        internal Label BCAPS;
        private Label LabelRXRi;
        internal Label RXRi;
        internal Label LabelHDCPDetect;
        private Label LabelTXRi;
        internal Label AKSV;
        internal Label TXRi;
        private Label LabelAKSV;
        internal Label BKSV;
        private Label LabelBKSV;
        internal Label AN;
        private Label LabelAN;
        internal Label HDCPPF;
        private TabPage EDID1Tab;
        private Label ImageSize;
        private Label LabelSize;
        private Label LabelHeader;
        private Label LabelInterface;
        private Label MFGWeek;
        private Label Interface;
        private Label LabelSN;
        private Label LabelMFGWeek;
        private Label SN;
        private Label MFGYear;
        private Label LabelModel;
        private Label LabelMFGYear;
        private Label LabelChecksum;
        private Label Model;
        private Label MFGName;
        private Label EDIDVersion;
        private Label Checksum;
        private Label LabelMFGName;
        private Label HeaderPF;
        private Label LabelEDIDVersion;
        private TabPage EDID2Tab;
        private Label LabelColorType;
        private Label ColorType;
        private Label Gamma;
        private Label LabelGamma;
        private Label LabelColorDepth;
        private Label ColorDepth;
        private CheckedListBox ColorEncoding;
        private Label LabelDPMS;
        private CheckedListBox DPMSList;
        private Label LabelEstTimingList;
        private CheckedListBox AnalogList;
        private CheckedListBox EstTimingList;
        internal Label LabelTITLE;
        internal GroupBox ControlsGroup;
        private TabPage AudioTab;
        private TabPage EDIDTab;
        internal HScrollBar LRInScroll;
        internal VScrollBar HDOutScroll;
        internal VScrollBar LROutScroll;
        internal HScrollBar LRHDOutScroll;
        internal Label LabelHDArcModePB;
        internal RadioButton HDArcModePB;
        internal Label LabelMonoPB;
        internal RadioButton MonoPB;
        internal NumericUpDown DuckingVolume;
        internal Label LabelCDSPinState;
        internal Label LabelSink5VLED;
        internal RadioButton Sink5VLED;
        private GroupBox GroupBoxOutputVolume;
        private GroupBox GroupBoxLineInputGain;
        private GroupBox GroupBoxAudioMix;
        private GroupBox GroupBoxAmpPower;
        internal Label LabelPowerButton;
        private Label LabelPercent;
        private Label labelThreshold1;
        private Label LabelRatio;
        private Label LabelThreshold2;
        private Label LabelThreshold3;
        internal Label LabelAutoDetectList;
        internal ComboBox AutoDetectList;
        internal Label LabelAutoOffTimeDelay;
        internal NumericUpDown AutoOffTimeDelay;
        private GroupBox AutoDetectGroupBox;
        private Label labelThreshold4;
        internal Label AutoMuteSettingLabel;
        internal HScrollBar AutoMuteSetting;
        private Label labelMuteDelay;
        private Label labelSec;
        internal NumericUpDown AutoMuteDelay;

        /// <summary>
        /// Each argument is upper-cased before comparison, so "debug" and "Debug" both set
        /// DebugActive; unknown arguments are ignored, repeats are harmless, and the flags are set
        /// before InitializeComponent builds the controls.
        /// </summary>
        public Form1(string[] args)
        {
            foreach (string item in args)
            {
                if (item.ToUpper() == "DEBUG")
                    DebugActive = true;
                if (item.ToUpper() == "ENABLE")
                    DebugEnable = true;
                if (item.ToUpper() == "PRO")
                    SerialNumberEnable = true;
                if (item.ToUpper() == "WRITE")
                    HDCPEncryptionEnable = true;
            }
            InitializeComponent();
        }

        /// <summary>
        /// Closes the USB device through USBClass when the window closes.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            USBClass.USBCloseDevice();
        }

        /// <summary>
        /// Sends nothing unless the last device read succeeded and USBClass.FormUpdating is false,
        /// so text set while FormUpdating is true stays local.
        /// </summary>
        private void DeviceName_TextChanged(object sender, EventArgs e)
        {
            if (USBClass.USBGetSuccess == false)
                return;

            if (USBClass.FormUpdating == false)
            {
                DeviceName.BackColor = SystemColors.Window;
                // Pads to eight characters so every byte of the field is overwritten; "AMP"
                // becomes "AMP" plus five spaces in bytes 2 to 9, and text longer than eight is
                // cut off by the loop. The byte cast keeps only the low 8 bits of each char.
                string str = DeviceName.Text.PadRight(MAXDEVNAMELENGTH, ' ');
                for (int i = 0; i < MAXDEVNAMELENGTH; i++)
                    USBClass.OutputReport03[i + 2] = (byte)str[i];

                // Byte 1 carries the command code; it is set after the payload, just before the
                // send.
                USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.DEVICE_NAME_UPDATE;
                USBClass.USBSendReport(USBClass.SelectedUSBDevice);
            }
        }

        /// <summary>
        /// Allows a key while the text is shorter than eight characters, or when it is Backspace;
        /// otherwise the key is swallowed and the box turns red as a warning, which Leave or the
        /// next accepted key clears.
        /// </summary>
        private void DeviceName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (DeviceName.Text.Length < MAXDEVNAMELENGTH || e.KeyChar == (char)Keys.Back)
            {
                e.Handled = false;
                DeviceName.BackColor = SystemColors.Window;
            }
            else
            {
                e.Handled = true;
                DeviceName.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Clears any red warning left by DeviceName_KeyPress.
        /// </summary>
        private void DeviceName_Leave(object sender, EventArgs e)
        {
            DeviceName.BackColor = SystemColors.Window;
        }

        /// <summary>
        /// Selects the whole serial number on click so that typing replaces it.
        /// </summary>
        private void SerialNumber_Click(object sender, EventArgs e)
        {
            SerialNumber.SelectAll();
        }

        /// <summary>
        /// Backspace and Delete always pass. Comma is suppressed, as are key codes below 32 (such
        /// as Tab, Enter and Escape) and 192 and above (the OEM punctuation keys from tilde up);
        /// letters, digits, space and the numpad pass.
        /// </summary>
        private void SerialNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
                return;
            if ((e.KeyCode == Keys.Oemcomma) || ((int)e.KeyCode < 32) || ((int)e.KeyCode >= 192))
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Same two gates as DeviceName_TextChanged, and an empty box sends nothing at all.
        /// </summary>
        private void SerialNumber_TextChanged(object sender, EventArgs e)
        {
            if (USBClass.USBGetSuccess == false)
                return;

            if (USBClass.FormUpdating == false)
            {
                if (SerialNumber.Text.Length == 0)
                    return;

                // Left-padding right-aligns the value: "12345" becomes five spaces then "12345" in
                // bytes 2 to 11; text longer than ten is cut to its first ten characters.
                string str = SerialNumber.Text.PadLeft(MAXSERIALNUMBERLENGTH, ' ');
                for (int i = 0; i < MAXSERIALNUMBERLENGTH; i++)
                    USBClass.OutputReport03[i + 2] = (byte)(str[i]);

                USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.SERIAL_NUMBER_UPDATE;
                USBClass.USBSendReport(USBClass.SelectedUSBDevice);
            }
        }

        /// <summary>
        /// idx is one-based, since the library call receives idx - 1. Reads a device string through
        /// HidDevice_GetHidString with 4 as the string selector, into a buffer of 260 characters.
        /// </summary>
        public StringBuilder GetSerialNumber(uint idx)
        {
            StringBuilder sbDeviceString = new StringBuilder(261);
            ushort pid;

            // Picks the application product ID in application mode and the HID_BLPID value in
            // every other mode.
            pid = (ushort)((USBClass.USBDeviceMode == (uint)USBClass.DEVMODE.DEVMODE_APPLICATION) ? USBClass.HID_PID : USBClass.HID_BLPID);

            // A nonzero return appends "Unknown" to whatever the buffer already holds.
            if (SLABHIDDevice_DLL.HidDevice_GetHidString(idx - 1, Constants.SILABS_VID, pid, 4, sbDeviceString, 260) != 0)
                sbDeviceString.Append("Unknown");

            // Strips tab, carriage return and line feed so the string fits on one line in the
            // toolbar.
            sbDeviceString.Replace("\x0009", "");   // Tab
            sbDeviceString.Replace("\x000D", "");   // Carraige Return
            sbDeviceString.Replace("\x000A", "");   // Line Feed

            // Runs only when the PRO flag is set, the string is exactly "NOTSET-YET" and exactly
            // one device is attached.
            if ((SerialNumberEnable == true) &&
                sbDeviceString.ToString().CompareTo("NOTSET-YET") == 0 && USBClass.USBDevicesAttached == 1)
            {
                // Seconds since 1970-01-01: the Unspecified-kind date is converted as if it were
                // UTC to local time and subtracted from local Now. A result of 1,000,000,000 gives
                // the ten-character "1000000000", which fills MAXSERIALNUMBERLENGTH exactly.
                int ipTime = (int)(System.DateTime.Now - new System.DateTime(1970, 1, 1).ToLocalTime()).TotalSeconds;
                sbDeviceString.Replace("NOTSET-YET", ipTime.ToString());
                // Clears FormUpdating and sets USBGetSuccess, so both gates in
                // SerialNumber_TextChanged let a send through when the serial box text changes;
                // the OK/Cancel answer of the message box is not read.
                USBClass.FormUpdating = false;
                USBClass.USBGetSuccess = true;
                MessageBox.Show("Serial # Updated.\nCycle POWER ON DEVICE", PRODUCT_NAME + " Serial # Updated", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            }

            // A device that returned an empty string still gets a visible value.
            if (sbDeviceString.Length == 0)
            {
                sbDeviceString.Append("Unknown");
            }
            return sbDeviceString;
        }

        /// <summary>
        /// idx is one-based, like GetSerialNumber. Opens the device, reads input report 1 and
        /// closes the handle again, then takes the name from the report bytes at DEVNAMEOFFSET. If
        /// the open fails, nothing is read and the result is "Unknown".
        /// </summary>
        public StringBuilder GetDeviceString(uint idx)
        {
            uint iRetVal;
            uint iIndex;
            StringBuilder sbDeviceString = new StringBuilder(8);
            ushort pid;

            // Debug output appears only when DebugActive is set and OutputEnabled is checked.
            Debug("GetDeviceString - ");

            pid = (ushort)((USBClass.USBDeviceMode == (uint)USBClass.DEVMODE.DEVMODE_APPLICATION) ? USBClass.HID_PID : USBClass.HID_BLPID);

            iRetVal = USBClass.USBStatusCheck(Hid.Open(idx - 1, Constants.SILABS_VID, pid, 512));
            if (iRetVal == 0)
            {
                // Both timeouts are 1000 on the library's SetTimeouts, so a silent device does not
                // block the UI indefinitely.
                Hid.SetTimeouts(1000, 1000);


                // Byte 0 of the buffer is the report ID asked for from the control pipe.
                USBClass.InputReport01[0] = 1;
                iRetVal = USBClass.USBStatusCheck(Hid.GetInputReport_Control(USBClass.InputReport01, USBClass.InputReport01Len));
                // Closed before the result check, so the handle is released whether or not the
                // read succeeded.
                Hid.Close();


                if (iRetVal == 0)
                {
                    for (iIndex = 0; iIndex < MAXDEVNAMELENGTH; iIndex++)
                    {
                        // InputReport01 is the shared USBClass buffer, so this read also replaces
                        // the bytes the about box later shows as the firmware version.
                        sbDeviceString.Append(Convert.ToChar(USBClass.InputReport01[iIndex + (int)USBClass.BYTEOFFSETS.DEVNAMEOFFSET]));
                    }
                }
                // Dumps the whole report in hex even after a failed read, in which case the bytes
                // are whatever the buffer held before.
                Debug("Input Report #1 - ");
                for (iIndex = 0; iIndex < USBClass.InputReport01Len; iIndex++)
                {
                    Debug(USBClass.InputReport01[iIndex].ToString("X2") + " ");
                }
                Debug("\n");
            }
            sbDeviceString.Replace("\x0009", "");   // Tab
            sbDeviceString.Replace("\x000D", "");   // Carraige Return
            sbDeviceString.Replace("\x000A", "");   // Line Feed
            if (sbDeviceString.Length == 0)
            {
                sbDeviceString.Append("Unknown");
            }
            Debug(sbDeviceString + "\n");
            return sbDeviceString;
        }

        /// <summary>
        /// false disables every group and the toolbar buttons. true enables the full UI unless the
        /// device is in bootloader mode, where only firmware update, the debug group and the Tools
        /// button stay usable.
        /// </summary>
        public void FormAccess(bool enable)
        {
            if (enable == false)
            {
                ControlGroup.Enabled = false;
                ADGroup.Enabled = false;
                ToolBarOpenButton.Enabled = false;
                ToolBarSaveButton.Enabled = false;
                ToolBarToolsButton.Enabled = false;
                EdidGroup.Visible = false;
                StatusBoxGroup.Enabled = false;
                CommandGroupBox.Enabled = false;
                Serial2GroupBox.Enabled = false;
                DeviceGroupBox.Enabled = false;
                LANGroupBox.Enabled = false;
                MiscGroupBox.Enabled = false;
                DuckGroupBox.Enabled = false;
                PageGroupBox.Enabled = false;
                OCDGroupBox.Enabled = false;
            }
            else
            {
                if (USBClass.USBDeviceMode != (uint)USBClass.DEVMODE.DEVMODE_BOOTLOADER)
                {
                    ControlGroup.Enabled = true;
                    ToolBarOpenButton.Enabled = true;
                    ToolBarSaveButton.Enabled = true;
                    EdidGroup.Visible = true;
                    StatusBoxGroup.Enabled = true;
                    writeEDIDToolStripMenuItem.Enabled = true;
                    ExportEDIDMenuItem.Enabled = true;
                    ImportEDIDMenuItem.Enabled = true;
                    FactoryDefaultMenuItem.Enabled = true;
                    SinkHPDEnable.Enabled = true;
                    LabelSinkHPDEnableButton.Enabled = true;
                    firmwareUpdateToolStripMenuItem.Enabled = true;
                    CommandGroupBox.Enabled = true;
                    Serial2GroupBox.Enabled = true;
                    DeviceGroupBox.Enabled = true;
                    LANGroupBox.Enabled = true;
                    MiscGroupBox.Enabled = true;
                    DuckGroupBox.Enabled = true;
                    PageGroupBox.Enabled = true;
                    OCDGroupBox.Enabled = true;
                    // Setting SelectedIndex to 0 needs both lists to hold at least one item, or
                    // WinForms throws ArgumentOutOfRangeException.
                    FunctionList.SelectedIndex = 0; // Initialize the control command to the first one
                    ProtocolList.SelectedIndex = 0;
                }
                else
                {
                    ControlGroup.Enabled = false;
                    ToolBarOpenButton.Enabled = false;
                    ToolBarSaveButton.Enabled = false;
                    EdidGroup.Visible = false;
                    StatusBoxGroup.Enabled = false;
                    writeEDIDToolStripMenuItem.Enabled = false;
                    ExportEDIDMenuItem.Enabled = false;
                    ImportEDIDMenuItem.Enabled = false;
                    FactoryDefaultMenuItem.Enabled = false;
                    SinkHPDEnable.Enabled = false;
                    LabelSinkHPDEnableButton.Enabled = false;
                    CommandGroupBox.Enabled = false;
                    Serial2GroupBox.Enabled = false;
                    DeviceGroupBox.Enabled = false;
                    LANGroupBox.Enabled = false;
                    MiscGroupBox.Enabled = false;
                    DuckGroupBox.Enabled = false;
                    PageGroupBox.Enabled = false;
                    OCDGroupBox.Enabled = false;
                    // Firmware update is the one menu item left on in bootloader mode.
                    firmwareUpdateToolStripMenuItem.Enabled = true;
                }
                // The debug group and Tools button are enabled in both modes whenever enable is
                // true.
                ADGroup.Enabled = true;
                ToolBarToolsButton.Enabled = true;
            }
        }

        /// <summary>
        /// Turning AutoSize on lets the form grow to show the log controls; HideSystemLog turns it
        /// off again.
        /// </summary>
        public void ShowSystemLog()
        {
            this.AutoSize = true;
        }

        public void HideSystemLog()
        {
            this.AutoSize = false;
        }

        /// <summary>
        /// Empties the log and every HDCP result label, then calls InitializeTable.
        /// </summary>
        private void SystemLogClearButton_Click(object sender, EventArgs e)
        {
            SystemLog.Clear();
            HDCPPF.Text = "";
            AN.Text = "";
            AKSV.Text = "";
            BKSV.Text = "";
            BCAPS.Text = "";
            TXRi.Text = "";
            RXRi.Text = "";
            Node1_.Text = "";
            Node0_.Text = "";
            HDCPSucess.Text = "";
            HDCPFailure.Text = "";
            InitializeTable();
        }

        /// <summary>
        /// Both DebugActive and the OutputEnabled checkbox must be on; otherwise every call,
        /// including those in GetDeviceString, writes nothing.
        /// </summary>
        public void Debug(string msg)
        {
            if (DebugActive == false || OutputEnabled.Checked == false)
                return;
            SystemLog.AppendText(msg);
        }

        private void GetInputReportButton_Click(object sender, EventArgs e)
        {
            // Requests a fresh report from the selected device, passing FIRMWARE_VER.
            USBClass.USBGetReport(USBClass.SelectedUSBDevice, FIRMWARE_VER);
        }

        /// <summary>
        /// Button2 makes No the default answer. Only the command byte is set; bytes from 2 on keep
        /// whatever the last name or serial update wrote.
        /// </summary>
        private void LearnEDIDButton_Click(object sender, EventArgs e)
        {
            if (USBClass.USBGetSuccess == false)
                return;
            DialogResult dlRes = MessageBox.Show("Overwrite EDID?", "LEARN EDID?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dlRes == DialogResult.Yes)
            {
                USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.LEARNEDID_UPDATE;
                USBClass.USBSendReport(USBClass.SelectedUSBDevice);
            }
        }

        private void FactoryDefaultButton_Click(object sender, EventArgs e)
        {
            if (USBClass.USBGetSuccess == false)
                return;
            DialogResult dlRes = MessageBox.Show("Set Unit to Factory Defaults?", "Factory Defaults?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dlRes == DialogResult.Yes)
            {
                // The form is locked before the command is sent so no other update goes out during
                // the reset.
                FormAccess(false);
                USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.FACTORY_DEFAULTS_UPDATE;
                USBClass.USBSendReport(USBClass.SelectedUSBDevice);
                // Resets the remembered device count to 0, then clears the local configuration
                // text so it does not keep values the reset replaced.
                USBClass.LastUSBDevicesFound = 0;
                for (int i = 0; i < MAXRS232STRINGS; i++)
                {
                    ConfigString[i] = "";
                }
                ConfigRTB.Text = "";
            }
        }

        /// <summary>
        /// Shows the about box with software version, firmware version and serial number.
        /// </summary>
        private void ToolBarHelpButton_Click(object sender, EventArgs e)
        {
            string strSerial;
            try
            {
                // Treats the serial as seconds since 1970: "1000000000" shows as 9 September 2001
                // 01:46:40 in the current culture's format, followed by " - (1000000000)".
                strSerial = new DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(Convert.ToDouble(SerialNumber.Text)).ToString()
                        + " - (" + SerialNumber.Text + ")";
            }
            catch
            {
                strSerial = SerialNumber.Text;
            }

            string strHigh, strLow;
            // The version byte is read from offset 6 of InputReport01 when the mode value is 0 and
            // from offset 1 otherwise; each nibble becomes one hex digit, so 0x16 gives "1" and
            // "6", shown as V1.6.
            switch (USBClass.USBDeviceMode)
            {
                case 0:
                    strHigh = (USBClass.InputReport01[6] / 16).ToString("X");
                    strLow = (USBClass.InputReport01[6] & 15).ToString("X");
                    break;
                default:
                    strHigh = (USBClass.InputReport01[1] / 16).ToString("X");
                    strLow = (USBClass.InputReport01[1] & 15).ToString("X");
                    break;
            }

            // The using block disposes the dialog once its modal ShowDialog call returns.
            using (frmAbout f = new frmAbout("Software - " + SOFTWARE_VERSION,
                "Firmware - V" + strHigh + "." + strLow,
                "Serial # - " + strSerial))
            {
                f.ShowDialog();
            }
        }
    }
}
