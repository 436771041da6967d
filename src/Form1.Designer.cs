namespace GUI
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Threading;
    using System.Windows.Forms;

    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Creates every control and suspends layout before InitializeControlsAndStatus,
        /// InitializeSystemTabs and InitializeDebugTabs run.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.StatusStrip = new System.Windows.Forms.StatusStrip();
            this.LabelStatusStrip = new System.Windows.Forms.ToolStripStatusLabel();
            this.LabelUSBStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.LabelUSBError = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.LEDImageList = new System.Windows.Forms.ImageList(this.components);
            this.ToolBar = new System.Windows.Forms.ToolStrip();
            this.ToolBarExitButton = new System.Windows.Forms.ToolStripButton();
            this.ToolBarOpenButton = new System.Windows.Forms.ToolStripButton();
            this.ToolBarSaveButton = new System.Windows.Forms.ToolStripButton();
            this.ToolBarToolsButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.FactoryDefaultMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ImportEDIDMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportEDIDMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.writeEDIDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firmwareUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lANUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolBarHelpButton = new System.Windows.Forms.ToolStripButton();
            this.DevSelector = new System.Windows.Forms.ToolStripComboBox();
            this.SerialNumber = new System.Windows.Forms.ToolStripTextBox();
            this.DeviceName = new System.Windows.Forms.ToolStripTextBox();
            this.PowerLedImageList = new System.Windows.Forms.ImageList(this.components);
            this.PBImageList = new System.Windows.Forms.ImageList(this.components);
            this.BinInfo = new System.Windows.Forms.DataGridView();
            this.WaitMessage = new System.Windows.Forms.Label();
            this.EdidGroup = new System.Windows.Forms.GroupBox();
            this.ControlGroup = new System.Windows.Forms.GroupBox();
            this.GroupBoxAmpPower = new System.Windows.Forms.GroupBox();
            this.LabelPowerButton = new System.Windows.Forms.Label();
            this.PowerPB = new System.Windows.Forms.RadioButton();
            this.GroupBoxAudioMix = new System.Windows.Forms.GroupBox();
            this.HDMIPB = new System.Windows.Forms.RadioButton();
            this.LabelLRPB = new System.Windows.Forms.Label();
            this.LRPB = new System.Windows.Forms.RadioButton();
            this.LabelHDArcModePB = new System.Windows.Forms.Label();
            this.LabelHDMIPB = new System.Windows.Forms.Label();
            this.HDArcModePB = new System.Windows.Forms.RadioButton();
            this.LabelMonoPB = new System.Windows.Forms.Label();
            this.MonoPB = new System.Windows.Forms.RadioButton();
            this.GroupBoxOutputVolume = new System.Windows.Forms.GroupBox();
            this.LRHDOutScroll = new System.Windows.Forms.HScrollBar();
            this.VCHDMIOUT = new System.Windows.Forms.Label();
            this.VCLRHDOUT = new System.Windows.Forms.Label();
            this.VolumeDownPB = new System.Windows.Forms.RadioButton();
            this.LabelVolumeUpPB = new System.Windows.Forms.Label();
            this.VCLineOUT = new System.Windows.Forms.Label();
            this.VolumeUpPB = new System.Windows.Forms.RadioButton();
            this.LabelLVolumeDownButton = new System.Windows.Forms.Label();
            this.LabelHDMIMuteButton = new System.Windows.Forms.Label();
            this.HDMIMutePB = new System.Windows.Forms.RadioButton();
            this.HDOutScroll = new System.Windows.Forms.VScrollBar();
            this.LROutScroll = new System.Windows.Forms.VScrollBar();
            this.GroupBoxLineInputGain = new System.Windows.Forms.GroupBox();
            this.VCLineIN = new System.Windows.Forms.Label();
            this.LRInScroll = new System.Windows.Forms.HScrollBar();
            this.LabelTITLE = new System.Windows.Forms.Label();
            this.LabelVERSION = new System.Windows.Forms.Label();
            this.LabelSinkHPDEnableButton = new System.Windows.Forms.Label();
            this.LabelLearnEDIDPB = new System.Windows.Forms.Label();
            this.LabelEmulatePB = new System.Windows.Forms.Label();
            this.LabelBypassPB = new System.Windows.Forms.Label();
            this.LabelSrcHPD = new System.Windows.Forms.Label();
            this.LabelMisc = new System.Windows.Forms.Label();
            this.LabelVideoEDID = new System.Windows.Forms.Label();
            this.SinkHPDEnable = new System.Windows.Forms.RadioButton();
            this.LearnEDIDPB = new System.Windows.Forms.RadioButton();
            this.EmulatePB = new System.Windows.Forms.RadioButton();
            this.BypassPB = new System.Windows.Forms.RadioButton();
            this.SrcHPDPB = new System.Windows.Forms.RadioButton();
            this.AutoDetectPB = new System.Windows.Forms.RadioButton();
            this.LabelAutoDetectPB = new System.Windows.Forms.Label();
            this.ONPB = new System.Windows.Forms.RadioButton();
            this.LabelONPB = new System.Windows.Forms.Label();
            this.OFFPB = new System.Windows.Forms.RadioButton();
            this.LabelOFFPB = new System.Windows.Forms.Label();
            this.StatusBoxGroup = new System.Windows.Forms.GroupBox();
            this.LabelCDSPinState = new System.Windows.Forms.Label();
            this.LabelSink5VLED = new System.Windows.Forms.Label();
            this.Sink5VLED = new System.Windows.Forms.RadioButton();
            this.LabelMultiLED = new System.Windows.Forms.Label();
            this.Label2CHNLED = new System.Windows.Forms.Label();
            this.LabelNoAudio = new System.Windows.Forms.Label();
            this.LabelNoHDCPVideo = new System.Windows.Forms.Label();
            this.LabelHDCPVideo = new System.Windows.Forms.Label();
            this.LabelSinkHPD = new System.Windows.Forms.Label();
            this.LabelNoVideo = new System.Windows.Forms.Label();
            this.LabelVideoOutput = new System.Windows.Forms.Label();
            this.LabelAudioInputStatus = new System.Windows.Forms.Label();
            this.LabelVideoInputStatus = new System.Windows.Forms.Label();
            this.MultiLED = new System.Windows.Forms.RadioButton();
            this.CHN2LED = new System.Windows.Forms.RadioButton();
            this.NoAudioLED = new System.Windows.Forms.RadioButton();
            this.NOHDCPVideoLED = new System.Windows.Forms.RadioButton();
            this.SinkHPDLED = new System.Windows.Forms.RadioButton();
            this.HDCPVideoLED = new System.Windows.Forms.RadioButton();
            this.NoVideoLED = new System.Windows.Forms.RadioButton();
            this.SystemGroup = new System.Windows.Forms.GroupBox();
            this.SystemTabs = new System.Windows.Forms.TabControl();
            this.AudioTab = new System.Windows.Forms.TabPage();
            this.CommunicationsTab = new System.Windows.Forms.TabPage();
            this.LANGroupBox = new System.Windows.Forms.GroupBox();
            this.LabelDHCPPB = new System.Windows.Forms.Label();
            this.DHCPPB = new System.Windows.Forms.RadioButton();
            this.LabelLanUpdatePB = new System.Windows.Forms.Label();
            this.LanUpdatePB = new System.Windows.Forms.RadioButton();
            this.LabelGateway = new System.Windows.Forms.Label();
            this.GW4 = new System.Windows.Forms.NumericUpDown();
            this.GW3 = new System.Windows.Forms.NumericUpDown();
            this.GW2 = new System.Windows.Forms.NumericUpDown();
            this.GW1 = new System.Windows.Forms.NumericUpDown();
            this.LabelSubNetMask = new System.Windows.Forms.Label();
            this.SN4 = new System.Windows.Forms.NumericUpDown();
            this.SN3 = new System.Windows.Forms.NumericUpDown();
            this.SN2 = new System.Windows.Forms.NumericUpDown();
            this.SN1 = new System.Windows.Forms.NumericUpDown();
            this.LabelIP = new System.Windows.Forms.Label();
            this.IP4 = new System.Windows.Forms.NumericUpDown();
            this.IP3 = new System.Windows.Forms.NumericUpDown();
            this.IP2 = new System.Windows.Forms.NumericUpDown();
            this.IP1 = new System.Windows.Forms.NumericUpDown();
            this.DeviceGroupBox = new System.Windows.Forms.GroupBox();
            this.CurrentID = new System.Windows.Forms.Label();
            this.DeviceID = new System.Windows.Forms.NumericUpDown();
            this.LabelCurrentDeviceID = new System.Windows.Forms.Label();
            this.LabelDeviceID = new System.Windows.Forms.Label();
            this.Serial2GroupBox = new System.Windows.Forms.GroupBox();
            this.LabelRS232PassThruPB = new System.Windows.Forms.Label();
            this.LabelRS232Parity = new System.Windows.Forms.Label();
            this.RS232PassThruPB = new System.Windows.Forms.RadioButton();
            this.LabelRS232BaudRate = new System.Windows.Forms.Label();
            this.RS232Parity = new System.Windows.Forms.ComboBox();
            this.RS232BaudRate = new System.Windows.Forms.ComboBox();
            this.MiscGroupBox = new System.Windows.Forms.GroupBox();
            this.LabelEncoderPageSensor = new System.Windows.Forms.Label();
            this.PGSenseList = new System.Windows.Forms.ComboBox();
            this.LabelFPLockPB = new System.Windows.Forms.Label();
            this.FPLockPB = new System.Windows.Forms.RadioButton();
            this.SerialTab = new System.Windows.Forms.TabPage();
            this.CommandGroupBox = new System.Windows.Forms.GroupBox();
            this.AutoDetectGroupBox = new System.Windows.Forms.GroupBox();
            this.LabelAutoOffTimeDelay = new System.Windows.Forms.Label();
            this.AutoOffTimeDelay = new System.Windows.Forms.NumericUpDown();
            this.LabelAutoDetectList = new System.Windows.Forms.Label();
            this.AutoDetectList = new System.Windows.Forms.ComboBox();
            this.ConfigUpdatePB = new System.Windows.Forms.Button();
            this.btnConfigClear = new System.Windows.Forms.Button();
            this.ConfigRTB = new System.Windows.Forms.RichTextBox();
            this.pnlSerial = new System.Windows.Forms.Panel();
            this.SerialDelayInsertPB = new System.Windows.Forms.Button();
            this.SerialDelayTimeSS = new System.Windows.Forms.NumericUpDown();
            this.LabelCommand = new System.Windows.Forms.Label();
            this.FunctionList = new System.Windows.Forms.ComboBox();
            this.LabelSerialDelay = new System.Windows.Forms.Label();
            this.SerialCommand = new System.Windows.Forms.TextBox();
            this.SerialInsertPB = new System.Windows.Forms.Button();
            this.ProtocolList = new System.Windows.Forms.ComboBox();
            this.LabelFunctionList = new System.Windows.Forms.Label();
            this.LabelProtocol = new System.Windows.Forms.Label();
            this.SerialDelayTimeMM = new System.Windows.Forms.NumericUpDown();
            this.EDIDTab = new System.Windows.Forms.TabPage();
            this.AdvancedTab = new System.Windows.Forms.TabPage();
            this.PageGroupBox = new System.Windows.Forms.GroupBox();
            this.LabelThreshold2 = new System.Windows.Forms.Label();
            this.PageSettingLabel = new System.Windows.Forms.Label();
            this.PageValuePeak = new System.Windows.Forms.Label();
            this.PageSetting = new System.Windows.Forms.HScrollBar();
            this.PageValue = new System.Windows.Forms.ProgressBar();
            this.DuckGroupBox = new System.Windows.Forms.GroupBox();
            this.labelMuteDelay = new System.Windows.Forms.Label();
            this.labelSec = new System.Windows.Forms.Label();
            this.AutoMuteDelay = new System.Windows.Forms.NumericUpDown();
            this.labelThreshold4 = new System.Windows.Forms.Label();
            this.AutoMuteSettingLabel = new System.Windows.Forms.Label();
            this.AutoMuteSetting = new System.Windows.Forms.HScrollBar();
            this.labelThreshold1 = new System.Windows.Forms.Label();
            this.LabelRatio = new System.Windows.Forms.Label();
            this.LabelPercent = new System.Windows.Forms.Label();
            this.DuckingVolume = new System.Windows.Forms.NumericUpDown();
            this.DuckSettingLabel = new System.Windows.Forms.Label();
            this.DuckValuePeak = new System.Windows.Forms.Label();
            this.DuckSetting = new System.Windows.Forms.HScrollBar();
            this.DuckValue = new System.Windows.Forms.ProgressBar();
            this.OCDGroupBox = new System.Windows.Forms.GroupBox();
            this.LabelThreshold3 = new System.Windows.Forms.Label();
            this.OCDSettingLabel = new System.Windows.Forms.Label();
            this.OCDTimer = new System.Windows.Forms.HScrollBar();
            this.OCDLastPeak = new System.Windows.Forms.Label();
            this.OCDAmplitude = new System.Windows.Forms.ProgressBar();
            this.DebugTab = new System.Windows.Forms.TabPage();
            this.ADGroup = new System.Windows.Forms.GroupBox();
            this.Node1 = new System.Windows.Forms.Label();
            this.Node0 = new System.Windows.Forms.Label();
            this.GetInputReportButton = new System.Windows.Forms.Button();
            this.Encryption = new System.Windows.Forms.CheckBox();
            this.SystemLogClearButton = new System.Windows.Forms.Button();
            this.LabelEncryption = new System.Windows.Forms.Label();
            this.LabelOutputEnabled = new System.Windows.Forms.Label();
            this.LabelRST = new System.Windows.Forms.Label();
            this.ResetSource = new System.Windows.Forms.Label();
            this.LabelTimerInterval = new System.Windows.Forms.Label();
            this.TimerInterval = new System.Windows.Forms.NumericUpDown();
            this.OutputEnabled = new System.Windows.Forms.CheckBox();
            this.SystemLog = new System.Windows.Forms.RichTextBox();
            this.HDCPTab = new System.Windows.Forms.TabPage();
            this.HDCPFailure = new System.Windows.Forms.Label();
            this.HDCPSucess = new System.Windows.Forms.Label();
            this.SystemLogClearButton1 = new System.Windows.Forms.Button();
            this.LabelNode0 = new System.Windows.Forms.Label();
            this.LabelNode1 = new System.Windows.Forms.Label();
            this.Node1_ = new System.Windows.Forms.Label();
            this.Node0_ = new System.Windows.Forms.Label();
            this.LabelBCAPS = new System.Windows.Forms.Label();
            this.BCAPS = new System.Windows.Forms.Label();
            this.LabelRXRi = new System.Windows.Forms.Label();
            this.RXRi = new System.Windows.Forms.Label();
            this.LabelHDCPDetect = new System.Windows.Forms.Label();
            this.LabelTXRi = new System.Windows.Forms.Label();
            this.AKSV = new System.Windows.Forms.Label();
            this.TXRi = new System.Windows.Forms.Label();
            this.LabelAKSV = new System.Windows.Forms.Label();
            this.BKSV = new System.Windows.Forms.Label();
            this.LabelBKSV = new System.Windows.Forms.Label();
            this.AN = new System.Windows.Forms.Label();
            this.LabelAN = new System.Windows.Forms.Label();
            this.HDCPPF = new System.Windows.Forms.Label();
            this.EDID1Tab = new System.Windows.Forms.TabPage();
            this.ImageSize = new System.Windows.Forms.Label();
            this.LabelSize = new System.Windows.Forms.Label();
            this.LabelHeader = new System.Windows.Forms.Label();
            this.LabelInterface = new System.Windows.Forms.Label();
            this.MFGWeek = new System.Windows.Forms.Label();
            this.Interface = new System.Windows.Forms.Label();
            this.LabelSN = new System.Windows.Forms.Label();
            this.LabelMFGWeek = new System.Windows.Forms.Label();
            this.SN = new System.Windows.Forms.Label();
            this.MFGYear = new System.Windows.Forms.Label();
            this.LabelModel = new System.Windows.Forms.Label();
            this.LabelMFGYear = new System.Windows.Forms.Label();
            this.LabelChecksum = new System.Windows.Forms.Label();
            this.Model = new System.Windows.Forms.Label();
            this.MFGName = new System.Windows.Forms.Label();
            this.EDIDVersion = new System.Windows.Forms.Label();
            this.Checksum = new System.Windows.Forms.Label();
            this.LabelMFGName = new System.Windows.Forms.Label();
            this.HeaderPF = new System.Windows.Forms.Label();
            this.LabelEDIDVersion = new System.Windows.Forms.Label();
            this.EDID2Tab = new System.Windows.Forms.TabPage();
            this.LabelColorType = new System.Windows.Forms.Label();
            this.ColorType = new System.Windows.Forms.Label();
            this.Gamma = new System.Windows.Forms.Label();
            this.LabelGamma = new System.Windows.Forms.Label();
            this.LabelColorDepth = new System.Windows.Forms.Label();
            this.ColorDepth = new System.Windows.Forms.Label();
            this.ColorEncoding = new System.Windows.Forms.CheckedListBox();
            this.LabelDPMS = new System.Windows.Forms.Label();
            this.DPMSList = new System.Windows.Forms.CheckedListBox();
            this.LabelEstTimingList = new System.Windows.Forms.Label();
            this.AnalogList = new System.Windows.Forms.CheckedListBox();
            this.EstTimingList = new System.Windows.Forms.CheckedListBox();
            this.ControlsGroup = new System.Windows.Forms.GroupBox();
            this.StatusStrip.SuspendLayout();
            this.ToolBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BinInfo)).BeginInit();
            this.EdidGroup.SuspendLayout();
            this.ControlGroup.SuspendLayout();
            this.GroupBoxAmpPower.SuspendLayout();
            this.GroupBoxAudioMix.SuspendLayout();
            this.GroupBoxOutputVolume.SuspendLayout();
            this.GroupBoxLineInputGain.SuspendLayout();
            this.StatusBoxGroup.SuspendLayout();
            this.SystemGroup.SuspendLayout();
            this.SystemTabs.SuspendLayout();
            this.AudioTab.SuspendLayout();
            this.CommunicationsTab.SuspendLayout();
            this.LANGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GW4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GW3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GW2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GW1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SN4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SN3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SN1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IP4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IP3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IP1)).BeginInit();
            this.DeviceGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DeviceID)).BeginInit();
            this.Serial2GroupBox.SuspendLayout();
            this.MiscGroupBox.SuspendLayout();
            this.SerialTab.SuspendLayout();
            this.CommandGroupBox.SuspendLayout();
            this.AutoDetectGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AutoOffTimeDelay)).BeginInit();
            this.pnlSerial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SerialDelayTimeSS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SerialDelayTimeMM)).BeginInit();
            this.EDIDTab.SuspendLayout();
            this.AdvancedTab.SuspendLayout();
            this.PageGroupBox.SuspendLayout();
            this.DuckGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AutoMuteDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DuckingVolume)).BeginInit();
            this.OCDGroupBox.SuspendLayout();
            this.DebugTab.SuspendLayout();
            this.ADGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TimerInterval)).BeginInit();
            this.HDCPTab.SuspendLayout();
            this.EDID1Tab.SuspendLayout();
            this.EDID2Tab.SuspendLayout();
            this.ControlsGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // StatusStrip
            // 
            this.StatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LabelStatusStrip,
            this.LabelUSBStatus,
            this.toolStripStatusLabel1,
            this.LabelUSBError});
            this.StatusStrip.Location = new System.Drawing.Point(0, 389);
            this.StatusStrip.Name = "StatusStrip";
            this.StatusStrip.Padding = new System.Windows.Forms.Padding(14, 0, 2, 0);
            this.StatusStrip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StatusStrip.Size = new System.Drawing.Size(669, 22);
            this.StatusStrip.SizingGrip = false;
            this.StatusStrip.Stretch = false;
            this.StatusStrip.TabIndex = 15;
            // 
            // LabelStatusStrip
            // 
            this.LabelStatusStrip.Image = Resource1.USB_CONNECTED;
            this.LabelStatusStrip.Name = "LabelStatusStrip";
            this.LabelStatusStrip.Size = new System.Drawing.Size(16, 17);
            this.LabelStatusStrip.ToolTipText = "USB Connection Status";
            this.LabelStatusStrip.Visible = false;
            // 
            // LabelUSBStatus
            // 
            this.LabelUSBStatus.Name = "LabelUSBStatus";
            this.LabelUSBStatus.Size = new System.Drawing.Size(0, 17);
            this.LabelUSBStatus.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.LabelUSBStatus.ToolTipText = "USB Status Messages are Shown Here";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // LabelUSBError
            // 
            this.LabelUSBError.AutoSize = false;
            this.LabelUSBError.BackColor = System.Drawing.SystemColors.Control;
            this.LabelUSBError.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Right | System.Windows.Forms.ToolStripStatusLabelBorderSides.None)));
            this.LabelUSBError.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.LabelUSBError.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.LabelUSBError.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelUSBError.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.LabelUSBError.MergeAction = System.Windows.Forms.MergeAction.Replace;
            this.LabelUSBError.Name = "LabelUSBError";
            this.LabelUSBError.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.LabelUSBError.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LabelUSBError.Size = new System.Drawing.Size(653, 17);
            this.LabelUSBError.Spring = true;
            this.LabelUSBError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelUSBError.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.LabelUSBError.ToolTipText = "Error Messages are Shown Here";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // LEDImageList
            // 
            this.LEDImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("LEDImageList.ImageStream")));
            this.LEDImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.LEDImageList.Images.SetKeyName(0, "LED_OFF_green.png");
            this.LEDImageList.Images.SetKeyName(1, "LED_ON_green.png");
            this.LEDImageList.Images.SetKeyName(2, "LED_OFF_red.png");
            this.LEDImageList.Images.SetKeyName(3, "LED_ON_red.png");
            this.LEDImageList.Images.SetKeyName(4, "LED_OFF_yellow.png");
            this.LEDImageList.Images.SetKeyName(5, "LED_ON_yellow.png");
            this.LEDImageList.Images.SetKeyName(6, "NO_LED.png");
            // 
            // ToolBar
            // 
            this.ToolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolBarExitButton,
            this.ToolBarOpenButton,
            this.ToolBarSaveButton,
            this.ToolBarToolsButton,
            this.ToolBarHelpButton,
            this.DevSelector,
            this.SerialNumber,
            this.DeviceName});
            this.ToolBar.Location = new System.Drawing.Point(0, 0);
            this.ToolBar.Name = "ToolBar";
            this.ToolBar.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.ToolBar.Size = new System.Drawing.Size(669, 25);
            this.ToolBar.Stretch = true;
            this.ToolBar.TabIndex = 8;
            this.ToolBar.Text = "ToolBar";
            // 
            // ToolBarExitButton
            // 
            this.ToolBarExitButton.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToolBarExitButton.Image = ((System.Drawing.Image)(resources.GetObject("ToolBarExitButton.Image")));
            this.ToolBarExitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolBarExitButton.Name = "ToolBarExitButton";
            this.ToolBarExitButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.ToolBarExitButton.Size = new System.Drawing.Size(46, 22);
            this.ToolBarExitButton.Text = "E&xit";
            this.ToolBarExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.ToolBarExitButton.ToolTipText = "Exit Application";
            this.ToolBarExitButton.Click += new System.EventHandler(this.ToolBarExitButton_Click);
            // 
            // ToolBarOpenButton
            // 
            this.ToolBarOpenButton.Enabled = false;
            this.ToolBarOpenButton.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToolBarOpenButton.Image = ((System.Drawing.Image)(resources.GetObject("ToolBarOpenButton.Image")));
            this.ToolBarOpenButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolBarOpenButton.Name = "ToolBarOpenButton";
            this.ToolBarOpenButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.ToolBarOpenButton.Size = new System.Drawing.Size(71, 22);
            this.ToolBarOpenButton.Text = "&Restore";
            this.ToolBarOpenButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.ToolBarOpenButton.ToolTipText = "Restore configuration file to selected device";
            this.ToolBarOpenButton.Click += new System.EventHandler(this.ToolBarOpenButton_Click);
            // 
            // ToolBarSaveButton
            // 
            this.ToolBarSaveButton.Enabled = false;
            this.ToolBarSaveButton.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToolBarSaveButton.Image = ((System.Drawing.Image)(resources.GetObject("ToolBarSaveButton.Image")));
            this.ToolBarSaveButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolBarSaveButton.Name = "ToolBarSaveButton";
            this.ToolBarSaveButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.ToolBarSaveButton.Size = new System.Drawing.Size(54, 22);
            this.ToolBarSaveButton.Text = "&Save";
            this.ToolBarSaveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.ToolBarSaveButton.ToolTipText = "Save configuration file for selected device";
            this.ToolBarSaveButton.Click += new System.EventHandler(this.ToolBarSaveButton_Click);
            // 
            // ToolBarToolsButton
            // 
            this.ToolBarToolsButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FactoryDefaultMenuItem,
            this.ImportEDIDMenuItem,
            this.ExportEDIDMenuItem,
            this.writeEDIDToolStripMenuItem,
            this.firmwareUpdateToolStripMenuItem,
            this.lANUpdateToolStripMenuItem});
            this.ToolBarToolsButton.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToolBarToolsButton.Image = ((System.Drawing.Image)(resources.GetObject("ToolBarToolsButton.Image")));
            this.ToolBarToolsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolBarToolsButton.Name = "ToolBarToolsButton";
            this.ToolBarToolsButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.ToolBarToolsButton.Size = new System.Drawing.Size(66, 22);
            this.ToolBarToolsButton.Text = "&Tools";
            this.ToolBarToolsButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.ToolBarToolsButton.ToolTipText = "Tools Menu";
            // 
            // FactoryDefaultMenuItem
            // 
            this.FactoryDefaultMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.FactoryDefaultMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.FactoryDefaultMenuItem.Name = "FactoryDefaultMenuItem";
            this.FactoryDefaultMenuItem.Size = new System.Drawing.Size(169, 22);
            this.FactoryDefaultMenuItem.Text = "Factory &Default";
            this.FactoryDefaultMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FactoryDefaultMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.FactoryDefaultMenuItem.ToolTipText = "Resets selected device to  Factory Defaults";
            this.FactoryDefaultMenuItem.Click += new System.EventHandler(this.FactoryDefaultButton_Click);
            // 
            // ImportEDIDMenuItem
            // 
            this.ImportEDIDMenuItem.Name = "ImportEDIDMenuItem";
            this.ImportEDIDMenuItem.Size = new System.Drawing.Size(169, 22);
            this.ImportEDIDMenuItem.Text = "Import EDID";
            this.ImportEDIDMenuItem.ToolTipText = "Import EDID into selected device";
            this.ImportEDIDMenuItem.Click += new System.EventHandler(this.ImportEDIDButton_Click);
            // 
            // ExportEDIDMenuItem
            // 
            this.ExportEDIDMenuItem.Name = "ExportEDIDMenuItem";
            this.ExportEDIDMenuItem.Size = new System.Drawing.Size(169, 22);
            this.ExportEDIDMenuItem.Text = "Export EDID";
            this.ExportEDIDMenuItem.ToolTipText = "Export EDID from selected device";
            this.ExportEDIDMenuItem.Click += new System.EventHandler(this.ExportEDIDButton_Click);
            // 
            // writeEDIDToolStripMenuItem
            // 
            this.writeEDIDToolStripMenuItem.Name = "writeEDIDToolStripMenuItem";
            this.writeEDIDToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.writeEDIDToolStripMenuItem.Text = "Write EDID";
            this.writeEDIDToolStripMenuItem.ToolTipText = "Write current EDID to output of selected device";
            this.writeEDIDToolStripMenuItem.Visible = false;
            this.writeEDIDToolStripMenuItem.Click += new System.EventHandler(this.EDIDWrite_Click);
            // 
            // firmwareUpdateToolStripMenuItem
            // 
            this.firmwareUpdateToolStripMenuItem.Name = "firmwareUpdateToolStripMenuItem";
            this.firmwareUpdateToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.firmwareUpdateToolStripMenuItem.Text = "Firmware Update";
            this.firmwareUpdateToolStripMenuItem.ToolTipText = "Update firmware on the selected device";
            this.firmwareUpdateToolStripMenuItem.Click += new System.EventHandler(this.firmwareUpdateToolStripMenuItem_Click);
            // 
            // lANUpdateToolStripMenuItem
            // 
            this.lANUpdateToolStripMenuItem.Name = "lANUpdateToolStripMenuItem";
            this.lANUpdateToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.lANUpdateToolStripMenuItem.Text = "LAN Update";
            this.lANUpdateToolStripMenuItem.Click += new System.EventHandler(this.lanUpdateToolStripMenuItem_Click);
            // 
            // ToolBarHelpButton
            // 
            this.ToolBarHelpButton.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToolBarHelpButton.Image = ((System.Drawing.Image)(resources.GetObject("ToolBarHelpButton.Image")));
            this.ToolBarHelpButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolBarHelpButton.Name = "ToolBarHelpButton";
            this.ToolBarHelpButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.ToolBarHelpButton.Size = new System.Drawing.Size(58, 22);
            this.ToolBarHelpButton.Text = "&About";
            this.ToolBarHelpButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.ToolBarHelpButton.ToolTipText = "Get version and website info";
            this.ToolBarHelpButton.Click += new System.EventHandler(this.ToolBarHelpButton_Click);
            // 
            // DevSelector
            // 
            this.DevSelector.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.DevSelector.AutoToolTip = true;
            this.DevSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DevSelector.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DevSelector.Items.AddRange(new object[] {
            "Select a Device"});
            this.DevSelector.MaxDropDownItems = 20;
            this.DevSelector.Name = "DevSelector";
            this.DevSelector.Size = new System.Drawing.Size(140, 25);
            this.DevSelector.ToolTipText = "Select a Device to Control";
            this.DevSelector.SelectedIndexChanged += new System.EventHandler(this.DevSelector_SelectedIndexChanged);
            // 
            // SerialNumber
            // 
            this.SerialNumber.AutoToolTip = true;
            this.SerialNumber.Enabled = false;
            this.SerialNumber.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SerialNumber.MaxLength = MAXSERIALNUMBERLENGTH;
            this.SerialNumber.Name = "SerialNumber";
            this.SerialNumber.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.SerialNumber.Size = new System.Drawing.Size(74, 25);
            this.SerialNumber.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SerialNumber.ToolTipText = "Type Serial # Here. Power Cycle for Change";
            this.SerialNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SerialNumber_KeyDown);
            this.SerialNumber.TextChanged += new System.EventHandler(this.SerialNumber_TextChanged);
            this.SerialNumber.Click += new System.EventHandler(this.SerialNumber_Click);
            // 
            // DeviceName
            // 
            this.DeviceName.AutoToolTip = true;
            this.DeviceName.Enabled = false;
            this.DeviceName.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeviceName.MaxLength = 9;
            this.DeviceName.Name = "DeviceName";
            this.DeviceName.Size = new System.Drawing.Size(64, 25);
            this.DeviceName.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.DeviceName.ToolTipText = "Type Device Name Here. Power Cycle for Change";
            this.DeviceName.Leave += new System.EventHandler(this.DeviceName_Leave);
            this.DeviceName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DeviceName_KeyPress);
            this.DeviceName.TextChanged += new System.EventHandler(this.DeviceName_TextChanged);
            // 
            // PowerLedImageList
            // 
            this.PowerLedImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("PowerLedImageList.ImageStream")));
            this.PowerLedImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.PowerLedImageList.Images.SetKeyName(0, "PW_STBY.png");
            this.PowerLedImageList.Images.SetKeyName(1, "PW_ON.png");
            this.PowerLedImageList.Images.SetKeyName(2, "PW_GRAY.png");
            // 
            // PBImageList
            // 
            this.PBImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("PBImageList.ImageStream")));
            this.PBImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.PBImageList.Images.SetKeyName(0, "PB_OFF.png");
            this.PBImageList.Images.SetKeyName(1, "PB_ON_GREEN.png");
            this.PBImageList.Images.SetKeyName(2, "PB_ON_RED.png");
            this.PBImageList.Images.SetKeyName(3, "PB_ON_YELLOW.png");
            // 
            // BinInfo
            // 
            this.BinInfo.AllowUserToAddRows = false;
            this.BinInfo.AllowUserToDeleteRows = false;
            this.BinInfo.AllowUserToResizeColumns = false;
            this.BinInfo.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Gainsboro;
            this.BinInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.BinInfo.BackgroundColor = System.Drawing.Color.LightGray;
            this.BinInfo.CausesValidation = false;
            this.BinInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.BinInfo.DefaultCellStyle = dataGridViewCellStyle6;
            this.BinInfo.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.BinInfo.Enabled = false;
            this.BinInfo.EnableHeadersVisualStyles = false;
            this.BinInfo.Location = new System.Drawing.Point(6, 7);
            this.BinInfo.Margin = new System.Windows.Forms.Padding(2);
            this.BinInfo.MultiSelect = false;
            this.BinInfo.Name = "BinInfo";
            this.BinInfo.ReadOnly = true;
            this.BinInfo.RowHeadersVisible = false;
            this.BinInfo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.LightGray;
            this.BinInfo.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.BinInfo.RowTemplate.Height = 11;
            this.BinInfo.RowTemplate.ReadOnly = true;
            this.BinInfo.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.BinInfo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.BinInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.BinInfo.ShowCellErrors = false;
            this.BinInfo.ShowCellToolTips = false;
            this.BinInfo.ShowEditingIcon = false;
            this.BinInfo.ShowRowErrors = false;
            this.BinInfo.Size = new System.Drawing.Size(426, 267);
            this.BinInfo.TabIndex = 50;
            // 
            // WaitMessage
            // 
            this.WaitMessage.AutoSize = true;
            this.WaitMessage.Location = new System.Drawing.Point(5, 370);
            this.WaitMessage.MinimumSize = new System.Drawing.Size(663, 0);
            this.WaitMessage.Name = "WaitMessage";
            this.WaitMessage.Size = new System.Drawing.Size(663, 13);
            this.WaitMessage.TabIndex = 67;
            // 
            // EdidGroup
            // 
            this.EdidGroup.BackColor = System.Drawing.Color.Transparent;
            this.EdidGroup.BackgroundImage = global::GUI.Properties.Resources.Background;
            this.EdidGroup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.EdidGroup.Controls.Add(this.BinInfo);
            this.EdidGroup.Location = new System.Drawing.Point(82, 2);
            this.EdidGroup.Margin = new System.Windows.Forms.Padding(0);
            this.EdidGroup.Name = "EdidGroup";
            this.EdidGroup.Padding = new System.Windows.Forms.Padding(2);
            this.EdidGroup.Size = new System.Drawing.Size(439, 279);
            this.EdidGroup.TabIndex = 51;
            this.EdidGroup.TabStop = false;
            // 
            // ControlGroup
            // 
            this.ControlGroup.BackColor = System.Drawing.Color.Transparent;
            this.ControlGroup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ControlGroup.Controls.Add(this.GroupBoxAmpPower);
            this.ControlGroup.Controls.Add(this.GroupBoxAudioMix);
            this.ControlGroup.Controls.Add(this.GroupBoxOutputVolume);
            this.ControlGroup.Controls.Add(this.GroupBoxLineInputGain);
            this.ControlGroup.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ControlGroup.Location = new System.Drawing.Point(2, 3);
            this.ControlGroup.Margin = new System.Windows.Forms.Padding(2);
            this.ControlGroup.Name = "ControlGroup";
            this.ControlGroup.Padding = new System.Windows.Forms.Padding(2);
            this.ControlGroup.Size = new System.Drawing.Size(535, 276);
            this.ControlGroup.TabIndex = 52;
            this.ControlGroup.TabStop = false;
            this.ControlGroup.Text = "CONTROL";
            this.ControlGroup.MouseHover += new System.EventHandler(this.ControlGroupKickToolTip);
            // 
            // GroupBoxAmpPower
            // 
            this.GroupBoxAmpPower.Controls.Add(this.LabelPowerButton);
            this.GroupBoxAmpPower.Controls.Add(this.PowerPB);
            this.GroupBoxAmpPower.Location = new System.Drawing.Point(5, 12);
            this.GroupBoxAmpPower.Name = "GroupBoxAmpPower";
            this.GroupBoxAmpPower.Size = new System.Drawing.Size(98, 258);
            this.GroupBoxAmpPower.TabIndex = 86;
            this.GroupBoxAmpPower.TabStop = false;
            this.GroupBoxAmpPower.Text = "Amp Power";
            // 
            // LabelPowerButton
            // 
            this.LabelPowerButton.AutoSize = true;
            this.LabelPowerButton.BackColor = System.Drawing.Color.Transparent;
            this.LabelPowerButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LabelPowerButton.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPowerButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelPowerButton.Location = new System.Drawing.Point(28, 52);
            this.LabelPowerButton.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.LabelPowerButton.Name = "LabelPowerButton";
            this.LabelPowerButton.Size = new System.Drawing.Size(34, 15);
            this.LabelPowerButton.TabIndex = 75;
            this.LabelPowerButton.Text = "Power";
            this.LabelPowerButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelPowerButton.Click += new System.EventHandler(this.PowerPB_Click);
            // 
            // PowerPB
            // 
            this.PowerPB.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.PowerPB.Appearance = System.Windows.Forms.Appearance.Button;
            this.PowerPB.AutoCheck = false;
            this.PowerPB.AutoSize = true;
            this.PowerPB.BackColor = System.Drawing.Color.Transparent;
            this.PowerPB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.PowerPB.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.PowerPB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PowerPB.FlatAppearance.BorderSize = 0;
            this.PowerPB.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.PowerPB.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.PowerPB.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.PowerPB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PowerPB.ImageIndex = 0;
            this.PowerPB.ImageList = this.PBImageList;
            this.PowerPB.Location = new System.Drawing.Point(29, 21);
            this.PowerPB.Margin = new System.Windows.Forms.Padding(2);
            this.PowerPB.Name = "PowerPB";
            this.PowerPB.Size = new System.Drawing.Size(22, 22);
            this.PowerPB.TabIndex = 67;
            this.PowerPB.UseVisualStyleBackColor = false;
            this.PowerPB.Click += new System.EventHandler(this.PowerPB_Click);
            // 
            // GroupBoxAudioMix
            // 
            this.GroupBoxAudioMix.Controls.Add(this.HDMIPB);
            this.GroupBoxAudioMix.Controls.Add(this.LabelLRPB);
            this.GroupBoxAudioMix.Controls.Add(this.LRPB);
            this.GroupBoxAudioMix.Controls.Add(this.LabelHDArcModePB);
            this.GroupBoxAudioMix.Controls.Add(this.LabelHDMIPB);
            this.GroupBoxAudioMix.Controls.Add(this.HDArcModePB);
            this.GroupBoxAudioMix.Controls.Add(this.LabelMonoPB);
            this.GroupBoxAudioMix.Controls.Add(this.MonoPB);
            this.GroupBoxAudioMix.Location = new System.Drawing.Point(103, 12);
            this.GroupBoxAudioMix.Name = "GroupBoxAudioMix";
            this.GroupBoxAudioMix.Size = new System.Drawing.Size(117, 258);
            this.GroupBoxAudioMix.TabIndex = 85;
            this.GroupBoxAudioMix.TabStop = false;
            this.GroupBoxAudioMix.Text = "Audio Mix";
            // 
            // HDMIPB
            // 
            this.HDMIPB.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.HDMIPB.Appearance = System.Windows.Forms.Appearance.Button;
            this.HDMIPB.AutoSize = true;
            this.HDMIPB.BackColor = System.Drawing.Color.Transparent;
            this.HDMIPB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.HDMIPB.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.HDMIPB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HDMIPB.FlatAppearance.BorderSize = 0;
            this.HDMIPB.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.HDMIPB.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.HDMIPB.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.HDMIPB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.HDMIPB.ImageIndex = 0;
            this.HDMIPB.ImageList = this.PBImageList;
            this.HDMIPB.Location = new System.Drawing.Point(54, 21);
            this.HDMIPB.Margin = new System.Windows.Forms.Padding(2);
            this.HDMIPB.Name = "HDMIPB";
            this.HDMIPB.Size = new System.Drawing.Size(22, 22);
            this.HDMIPB.TabIndex = 39;
            this.HDMIPB.UseVisualStyleBackColor = false;
            this.HDMIPB.Click += new System.EventHandler(this.HDMIPB_Click);
            // 
            // LabelLRPB
            // 
            this.LabelLRPB.AutoSize = true;
            this.LabelLRPB.BackColor = System.Drawing.Color.Transparent;
            this.LabelLRPB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LabelLRPB.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelLRPB.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelLRPB.Location = new System.Drawing.Point(15, 52);
            this.LabelLRPB.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.LabelLRPB.Name = "LabelLRPB";
            this.LabelLRPB.Size = new System.Drawing.Size(24, 15);
            this.LabelLRPB.TabIndex = 32;
            this.LabelLRPB.Text = "Line";
            this.LabelLRPB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelLRPB.Click += new System.EventHandler(this.LRPB_Click);
            // 
            // LRPB
            // 
            this.LRPB.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.LRPB.Appearance = System.Windows.Forms.Appearance.Button;
            this.LRPB.AutoSize = true;
            this.LRPB.BackColor = System.Drawing.Color.Transparent;
            this.LRPB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.LRPB.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LRPB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LRPB.FlatAppearance.BorderSize = 0;
            this.LRPB.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.LRPB.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.LRPB.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.LRPB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LRPB.ImageIndex = 0;
            this.LRPB.ImageList = this.PBImageList;
            this.LRPB.Location = new System.Drawing.Point(18, 21);
            this.LRPB.Margin = new System.Windows.Forms.Padding(2);
            this.LRPB.Name = "LRPB";
            this.LRPB.Size = new System.Drawing.Size(22, 22);
            this.LRPB.TabIndex = 38;
            this.LRPB.UseVisualStyleBackColor = false;
            this.LRPB.Click += new System.EventHandler(this.LRPB_Click);
            // 
            // LabelHDArcModePB
            // 
            this.LabelHDArcModePB.AutoSize = true;
            this.LabelHDArcModePB.BackColor = System.Drawing.Color.Transparent;
            this.LabelHDArcModePB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LabelHDArcModePB.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelHDArcModePB.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelHDArcModePB.Location = new System.Drawing.Point(36, 121);
            this.LabelHDArcModePB.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.LabelHDArcModePB.Name = "LabelHDArcModePB";
            this.LabelHDArcModePB.Size = new System.Drawing.Size(55, 15);
            this.LabelHDArcModePB.TabIndex = 81;
            this.LabelHDArcModePB.Text = "HDMI Mode";
            this.LabelHDArcModePB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelHDArcModePB.Click += new System.EventHandler(this.HDArcModePB_Click);
            // 
            // LabelHDMIPB
            // 
            this.LabelHDMIPB.AutoSize = true;
            this.LabelHDMIPB.BackColor = System.Drawing.Color.Transparent;
            this.LabelHDMIPB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LabelHDMIPB.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelHDMIPB.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelHDMIPB.Location = new System.Drawing.Point(51, 52);
            this.LabelHDMIPB.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.LabelHDMIPB.Name = "LabelHDMIPB";
            this.LabelHDMIPB.Size = new System.Drawing.Size(29, 15);
            this.LabelHDMIPB.TabIndex = 33;
            this.LabelHDMIPB.Text = "HDMI";
            this.LabelHDMIPB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelHDMIPB.Click += new System.EventHandler(this.HDMIPB_Click);
            // 
            // HDArcModePB
            // 
            this.HDArcModePB.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.HDArcModePB.Appearance = System.Windows.Forms.Appearance.Button;
            this.HDArcModePB.AutoCheck = false;
            this.HDArcModePB.AutoSize = true;
            this.HDArcModePB.BackColor = System.Drawing.Color.Transparent;
            this.HDArcModePB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.HDArcModePB.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.HDArcModePB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HDArcModePB.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.HDArcModePB.FlatAppearance.BorderSize = 0;
            this.HDArcModePB.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.HDArcModePB.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.HDArcModePB.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.HDArcModePB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.HDArcModePB.ImageIndex = 0;
            this.HDArcModePB.ImageList = this.PBImageList;
            this.HDArcModePB.Location = new System.Drawing.Point(14, 117);
            this.HDArcModePB.Margin = new System.Windows.Forms.Padding(0);
            this.HDArcModePB.Name = "HDArcModePB";
            this.HDArcModePB.Size = new System.Drawing.Size(22, 22);
            this.HDArcModePB.TabIndex = 82;
            this.HDArcModePB.UseVisualStyleBackColor = true;
            this.HDArcModePB.Click += new System.EventHandler(this.HDArcModePB_Click);
            // 
            // LabelMonoPB
            // 
            this.LabelMonoPB.AutoSize = true;
            this.LabelMonoPB.BackColor = System.Drawing.Color.Transparent;
            this.LabelMonoPB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LabelMonoPB.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMonoPB.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelMonoPB.Location = new System.Drawing.Point(36, 165);
            this.LabelMonoPB.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.LabelMonoPB.Name = "LabelMonoPB";
            this.LabelMonoPB.Size = new System.Drawing.Size(33, 15);
            this.LabelMonoPB.TabIndex = 79;
            this.LabelMonoPB.Text = "Stereo";
            this.LabelMonoPB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelMonoPB.Click += new System.EventHandler(this.MonoPB_Click);
            // 
            // MonoPB
            // 
            this.MonoPB.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.MonoPB.Appearance = System.Windows.Forms.Appearance.Button;
            this.MonoPB.AutoCheck = false;
            this.MonoPB.AutoSize = true;
            this.MonoPB.BackColor = System.Drawing.Color.Transparent;
            this.MonoPB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.MonoPB.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.MonoPB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MonoPB.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.MonoPB.FlatAppearance.BorderSize = 0;
            this.MonoPB.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.MonoPB.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.MonoPB.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.MonoPB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MonoPB.ImageIndex = 0;
            this.MonoPB.ImageList = this.PBImageList;
            this.MonoPB.Location = new System.Drawing.Point(14, 158);
            this.MonoPB.Margin = new System.Windows.Forms.Padding(0);
            this.MonoPB.Name = "MonoPB";
            this.MonoPB.Size = new System.Drawing.Size(22, 22);
            this.MonoPB.TabIndex = 80;
            this.MonoPB.UseVisualStyleBackColor = true;
            this.MonoPB.Click += new System.EventHandler(this.MonoPB_Click);
            // 
            // GroupBoxOutputVolume
            // 
            this.GroupBoxOutputVolume.Controls.Add(this.LRHDOutScroll);
            this.GroupBoxOutputVolume.Controls.Add(this.VCHDMIOUT);
            this.GroupBoxOutputVolume.Controls.Add(this.VCLRHDOUT);
            this.GroupBoxOutputVolume.Controls.Add(this.VolumeDownPB);
            this.GroupBoxOutputVolume.Controls.Add(this.LabelVolumeUpPB);
            this.GroupBoxOutputVolume.Controls.Add(this.VCLineOUT);
            this.GroupBoxOutputVolume.Controls.Add(this.VolumeUpPB);
            this.GroupBoxOutputVolume.Controls.Add(this.LabelLVolumeDownButton);
            this.GroupBoxOutputVolume.Controls.Add(this.LabelHDMIMuteButton);
            this.GroupBoxOutputVolume.Controls.Add(this.HDMIMutePB);
            this.GroupBoxOutputVolume.Controls.Add(this.HDOutScroll);
            this.GroupBoxOutputVolume.Controls.Add(this.LROutScroll);
            this.GroupBoxOutputVolume.Location = new System.Drawing.Point(220, 12);
            this.GroupBoxOutputVolume.Name = "GroupBoxOutputVolume";
            this.GroupBoxOutputVolume.Size = new System.Drawing.Size(152, 258);
            this.GroupBoxOutputVolume.TabIndex = 84;
            this.GroupBoxOutputVolume.TabStop = false;
            this.GroupBoxOutputVolume.Text = "Output Volume";
            // 
            // LRHDOutScroll
            // 
            this.LRHDOutScroll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LRHDOutScroll.LargeChange = 1;
            this.LRHDOutScroll.Location = new System.Drawing.Point(7, 69);
            this.LRHDOutScroll.Name = "LRHDOutScroll";
            this.LRHDOutScroll.Size = new System.Drawing.Size(142, 17);
            this.LRHDOutScroll.TabIndex = 77;
            this.LRHDOutScroll.Tag = "3";
            this.LRHDOutScroll.ValueChanged += new System.EventHandler(this.VolumeBar_Change);
            // 
            // VCHDMIOUT
            // 
            this.VCHDMIOUT.AutoSize = true;
            this.VCHDMIOUT.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VCHDMIOUT.Location = new System.Drawing.Point(59, 221);
            this.VCHDMIOUT.Name = "VCHDMIOUT";
            this.VCHDMIOUT.Size = new System.Drawing.Size(10, 15);
            this.VCHDMIOUT.TabIndex = 74;
            this.VCHDMIOUT.Text = ".";
            this.VCHDMIOUT.Visible = false;
            // 
            // VCLRHDOUT
            // 
            this.VCLRHDOUT.AutoSize = true;
            this.VCLRHDOUT.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VCLRHDOUT.Location = new System.Drawing.Point(129, 91);
            this.VCLRHDOUT.Name = "VCLRHDOUT";
            this.VCLRHDOUT.Size = new System.Drawing.Size(10, 15);
            this.VCLRHDOUT.TabIndex = 76;
            this.VCLRHDOUT.Text = ".";
            // 
            // VolumeDownPB
            // 
            this.VolumeDownPB.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.VolumeDownPB.Appearance = System.Windows.Forms.Appearance.Button;
            this.VolumeDownPB.AutoCheck = false;
            this.VolumeDownPB.AutoSize = true;
            this.VolumeDownPB.BackColor = System.Drawing.Color.Transparent;
            this.VolumeDownPB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.VolumeDownPB.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.VolumeDownPB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.VolumeDownPB.FlatAppearance.BorderSize = 0;
            this.VolumeDownPB.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.VolumeDownPB.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.VolumeDownPB.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.VolumeDownPB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.VolumeDownPB.ImageIndex = 0;
            this.VolumeDownPB.ImageList = this.PBImageList;
            this.VolumeDownPB.Location = new System.Drawing.Point(37, 21);
            this.VolumeDownPB.Margin = new System.Windows.Forms.Padding(2);
            this.VolumeDownPB.Name = "VolumeDownPB";
            this.VolumeDownPB.Size = new System.Drawing.Size(22, 22);
            this.VolumeDownPB.TabIndex = 43;
            this.VolumeDownPB.UseVisualStyleBackColor = false;
            this.VolumeDownPB.Click += new System.EventHandler(this.VolumeDnPB_Click);
            // 
            // LabelVolumeUpPB
            // 
            this.LabelVolumeUpPB.AutoSize = true;
            this.LabelVolumeUpPB.BackColor = System.Drawing.Color.Transparent;
            this.LabelVolumeUpPB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LabelVolumeUpPB.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelVolumeUpPB.Location = new System.Drawing.Point(11, 46);
            this.LabelVolumeUpPB.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.LabelVolumeUpPB.Name = "LabelVolumeUpPB";
            this.LabelVolumeUpPB.Size = new System.Drawing.Size(19, 15);
            this.LabelVolumeUpPB.TabIndex = 41;
            this.LabelVolumeUpPB.Text = "Up";
            this.LabelVolumeUpPB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelVolumeUpPB.Click += new System.EventHandler(this.VolumeUpPB_Click);
            // 
            // VCLineOUT
            // 
            this.VCLineOUT.AutoSize = true;
            this.VCLineOUT.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VCLineOUT.Location = new System.Drawing.Point(17, 221);
            this.VCLineOUT.Name = "VCLineOUT";
            this.VCLineOUT.Size = new System.Drawing.Size(10, 15);
            this.VCLineOUT.TabIndex = 73;
            this.VCLineOUT.Text = ".";
            this.VCLineOUT.Visible = false;
            // 
            // VolumeUpPB
            // 
            this.VolumeUpPB.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.VolumeUpPB.Appearance = System.Windows.Forms.Appearance.Button;
            this.VolumeUpPB.AutoSize = true;
            this.VolumeUpPB.BackColor = System.Drawing.Color.Transparent;
            this.VolumeUpPB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.VolumeUpPB.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.VolumeUpPB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.VolumeUpPB.FlatAppearance.BorderSize = 0;
            this.VolumeUpPB.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.VolumeUpPB.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.VolumeUpPB.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            InitializeControlsAndStatus();
            InitializeSystemTabs();
            InitializeDebugTabs();
        }
    }
}
