/*
 * Drives one HID device in two modes, an application and a bootloader, each found by its own
 * product id, and mirrors its state onto the main form. USBConnectionCheck picks the mode and the
 * device index. The Get methods open the device, read input reports into the shared static buffers
 * and close it again; USBGetReport then calls UpdateForm, which decodes the buffers into controls
 * on the form registered by USBInit. USBSendReport writes the shared output buffer to the device.
 * ReadHexImage and ReadBinImage load a firmware image into the static Memory array, and
 * USBWaitReport1 polls the device until it answers a command.
 */
namespace GUI {
  using System;
  using System.Diagnostics;
  using System.Threading;
  using System.Windows.Forms;
  using System.Runtime.InteropServices;
  using System.Text;
  using System.IO;

  /// <summary>
  /// All members are static and share one form reference and one set of report buffers, so USBInit
  /// must run before any method that writes to the form, and calls should come from one thread at a
  /// time.
  /// </summary>
  public class USBClass : System.Windows.Forms.Form
  {
    /// <summary>
    /// Vendor and product ids passed to every open, count and attribute call; HID_PID is used in
    /// application mode and HID_BLPID in bootloader mode.
    /// </summary>
    public const Int32 HID_VID   = 0x10C4;
    public const Int32 HID_PID   = 0x4D4C;
    public const Int32 HID_BLPID = 0X8863;

    /// <summary>
    /// Raw volume byte that UpdateForm reads as zero percent; the volume formulas subtract it from
    /// the device byte before scaling.
    /// </summary>
    public const Int32 VOLUMEMAX = 127;

    /// <summary>
    /// Flash pages from APP_START_PAGE upward hold the application; ReadHexImage rejects data below
    /// APP_START_ADDR, which is 12 * 512 = 6144.
    /// </summary>
    public const Int32 APP_START_PAGE = 12;
    public const Int32 APP_END_PAGE   = 122;
    public const Int32 PAGE_SIZE      = 512;
    public const Int32 APP_START_ADDR = (APP_START_PAGE * PAGE_SIZE);
    /// <summary>
    /// 512 * 258 = 132096 bytes, the size of Memory; PageFlags gets 132096 / 512 = 258 entries, one
    /// per page.
    /// </summary>
    public const Int32 MEMORY_SIZE    = (PAGE_SIZE * 258);

    public const Int32 SERIALNUMBERLENGTH = 10;

    public const Int32 MCU_C8051F34X_64K = 132;
    
    public const Int32 REF_SIGNATURE = 19788;//0x4D4C;

    /// <summary>
    /// Stored in USBDeviceMode as a uint and compared with casts; it decides which product id is
    /// opened and whether report 2 is read and decoded.
    /// </summary>
    public enum DEVMODE {

      DEVMODE_BOOTLOADER = 0,
      DEVMODE_APPLICATION = 1
    };

    /// <summary>
    /// Values start at 1 and count up, so AUTOMUTEDELAYTIME_UPDATE is 40; later members set
    /// explicit values. Several members share a number, such as CECMARKER and RS232MARKER both
    /// 0xA5, and CECPACKETSIZE, EDIDPACKETSIZE and HDMIPB_UPDATE all 32, so comparisons must be
    /// numeric and a name printed from a value may not be the one meant.
    /// </summary>
    public enum BYTEUPDATE {

      FACTORY_DEFAULTS_UPDATE = 0x01,
      LEARNEDID_UPDATE,
      IMPORTEDID_UPDATE,
      BYPASS_UPDATE,
      WRITEEDID_UPDATE,
      SOURCEHOTPLUG,
      HDMIMUTEAUDIO_UPDATE,
      EMULATE_UPDATE,
      ENCRYPTION_UPDATE,
      VOLUMEDOWN_UPDATE,
      WRITESINKEDID_UPDATE,
      POWER_UPDATE,
      SINKHPD_ENABLE,
      RS232_BAUD_UPDATE,
      RS232_PARITY_UPDATE,
      LRPB_UPDATE,
      OCDTIMER_UPDATE,
      ENCODERPGSENSE,
      PAGESENSESETTING,
      DUCKINGSETTING,     
      MONO_UPDATE,
      FPLOCK_UPDATE,
      HDARCMODE_UPDATE,      
      ADETECTTYPE_UPDATE,
      AUTODETECT_UPDATE,
      DEVICEID_UPDATE,
      RS232PASSTHRU_UPDATE,
      LAN_UPDATE,
      DHCP_UPDATE,
      ON_UPDATE,
      OFF_UPDATE,
      HDMIPB_UPDATE,
      VOLUMEUP_UPDATE,
      VOLUMEBAR_UPDATE,
      RS232CONFIG_UPDATE,
      CFGCONFIG_UPDATE,
      DUCKVOLUME_UPDATE,
      AUTOOFFDELAYTIME_UPDATE,
      AUTOMUTESETTING_UPDATE,
      AUTOMUTEDELAYTIME_UPDATE,
      /// <summary>
      /// SERIAL_NUMBER_UPDATE and REBOOT_UPDATE follow BOOTLOADER and take 0x80 and 0x81.
      /// </summary>
      DEVICE_NAME_UPDATE = 0x40,
      BOOTLOADER         = 0x7F,
      SERIAL_NUMBER_UPDATE,
      REBOOT_UPDATE,
      /// <summary>
      /// The marker values are cast to byte and matched against byte 1 of input report 2 in
      /// UpdateForm to choose how the rest of that report is read.
      /// </summary>
      CECMARKER      = 0xA5,
      CECPACKETSIZE  = 0x20,
      RS232MARKER    = 0xA5,
      RS232PACKETSIZE= 0x40,
      DUCKMARKER     = 0xA0,
      EDIDMARKER     = 0xAA,
      EDIDPACKETSIZE = 0x20,
      EDIDSIZE       = 0x100

    }

    /// <summary>
    /// Byte positions inside the report buffers. DEVNAMEOFFSET, SNOFFSET and EDIDDATAOFFSET match
    /// the field offsets of INREPORT1 and INREPORT2, and the HDCP offsets match the index ranges
    /// UpdateForm turns into hex text.
    /// </summary>
    public enum BYTEOFFSETS {
      DEVNAMEOFFSET    = 12,
      SNOFFSET = 22,
      AUTODELAYTIMEOFFSET = 319,
      AUTOMUTEOFFSET = 320,
      AUTOMUTEDELAYTIMEOFFSET = 322,
      ONSTROFFSET    = 323,
      OFFSTROFFSET   = 352,
      EDIDDATAOFFSET = 3,
      HDCPAUTHOFFSET = 35,
      HDCPAKSVOFFSET = 43,
      HDCPBKSVOFFSET = 48,
      HDCPBCAPSOFFSET= 53,
      HDCPTXRiOFFSET = 54,
      HDCPRXRiOFFSET = 56,
      HDCPSUCCESS    = 58,
      HDCPFAILURE    = 60
    }

    /// <summary>
    /// Implicit values counted from 0, so CMD_OK is 7, CMD_FAILED is 8 and CMD_XMODEM_EOT is 20; in
    /// bootloader mode USBWaitReport1 compares byte 1 of report 1 with command numbers like these.
    /// </summary>
    public enum BLBYTEUPDATE {
      CMD_NONE,
      CMD_GET_DEVICE_INFO,
      CMD_ERASE_PAGE,
      CMD_WRITE_PAGE,
      CMD_CRC_PAGE,
      CMD_SW_RESET,
      CMD_WRITE_SIGNATURE,
      CMD_OK,
      CMD_FAILED,
      CMD_UNKNOWN,
      CMD_SIGNATURE_UN_ERASED,
      CMD_CRC,
      CMD_LOCK, 
      CMD_BL,
      CMD_XMODEM_SYNC,
      CMD_XMODEM_CHUNK,
      CMD_XMODEM_WRITE,
      CMD_XMODEM_ACK,
      CMD_XMODEM_NAK,
      CMD_XMODEM_CAN,
      CMD_XMODEM_EOT
    }

    /// <summary>
    /// Byte counts handed to the HID transfer calls, with the report id in byte 0; each buffer
    /// below is 129 bytes, so a 63-byte transfer fills only its start.
    /// </summary>
    public const Int32 InputReport01Len  = 63;
    public const Int32 InputReport02Len  = 63;
    public const Int32 OutputReport03Len = 63;
    public const Int32 OutputReport04Len = 63;
    public const Int32 OutputReport05Len = 63;
    public const Int32 OutputReport06Len = 63;

    /// <summary>
    /// Aliases of the report 1 and report 3 lengths for code that wants them as enum values.
    /// </summary>
    public enum USBREPORTSIZES {

      INPUTREPORTSIZE  = InputReport01Len,
      OUTPUTREPORTSIZE = OutputReport03Len
    };

    /// <summary>
    /// Explicit byte-offset view of input report 1, with byte 0 as the report id. UpdateForm copies
    /// it out of InputReport01 with Marshal.PtrToStructure. Sixteen-bit values come as a High and a
    /// Low byte and are rebuilt as High &lt;&lt; 8 | Low. It is unsafe because IP, GW and SB are
    /// fixed 4-byte buffers.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Pack = 1)]
    unsafe internal struct INREPORT1 {

      [FieldOffset(0)]
      public byte Id;
      [FieldOffset(1)]
      public byte Version;
      [FieldOffset(2)]
      public byte IOState;
      [FieldOffset(3)]
      public byte IOState1;
      [FieldOffset(4)]
      public byte USBStatus;
      [FieldOffset(5)]
      public byte IOState2;
      [FieldOffset(6)]
      public byte IOState3;
      [FieldOffset(7)]
      public byte IOState4;
      [FieldOffset(8)]
      public byte ADCVol;
      [FieldOffset(9)]
      public byte DAC1Vol;
      [FieldOffset(10)] 
      public byte DAC2Vol;
      [FieldOffset(11)] 
      public byte ResetSource;
      /// <summary>
      /// Only the first byte of the name; UpdateForm reads the name text straight from
      /// InputReport01 starting at DEVNAMEOFFSET.
      /// </summary>
      [FieldOffset(12)]
			public byte DevName; 
      /// <summary>
      /// Marks offset 22, where SNOFFSET also points; bytes 23 to 32 have no field of their own.
      /// </summary>
      [FieldOffset(22)] 
			public byte USBSerialNumber; 
      
      /// <summary>
      /// Node0 and Node1 are indexes into the state-name table in UpdateForm.
      /// </summary>
      [FieldOffset(33)]
      public byte Node0;
      [FieldOffset(34)]
      public byte Node1;
      /// <summary>
      /// OCDTimer, OCDLastPeak, DuckSetting, DuckValue, PageSetting and PageValue are each split
      /// into a high byte and a low byte at consecutive offsets.
      /// </summary>
      [FieldOffset(35)]
      public byte OCDTimerHigh;
      [FieldOffset(36)]
      public byte OCDTimerLow;  
      [FieldOffset(37)]
      public byte OCDLastPeakHigh;
      [FieldOffset(38)]
      public byte OCDLastPeakLow;
      [FieldOffset(39)]
      public byte DeviceID;
      [FieldOffset(40)]
      public byte CurrentDeviceID;
      /// <summary>
      /// IP, GW and SB hold one address octet per byte in display order; SB feeds the SN1 to SN4
      /// fields.
      /// </summary>
      [FieldOffset(41)]
      public fixed byte IP[4];
      [FieldOffset(45)]
      public fixed byte GW[4];
      [FieldOffset(49)]
      public fixed byte SB[4];
      [FieldOffset(53)]          
      public byte BaudRate;
      [FieldOffset(54)]
      public byte Parity;
      [FieldOffset(55)]          
      public byte DuckSettingHigh;
      [FieldOffset(56)]
      public byte DuckSettingLow;
      [FieldOffset(57)]          
      public byte DuckValueHigh;
      [FieldOffset(58)]          
      public byte DuckValueLow;
      [FieldOffset(59)]          
      public byte PageSettingHigh;
      [FieldOffset(60)]          
      public byte PageSettingLow;
      [FieldOffset(61)]          
      public byte PageValueHigh;
      [FieldOffset(62)]          
      public byte PageValueLow;
      [FieldOffset(63)]          
      public byte EDIDFlags;
      [FieldOffset(64)]          
      public byte EDIDMixMode;
      [FieldOffset(65)]
      public byte EDID;
    }

    /// <summary>
    /// Explicit view of input report 2. Marker at byte 1 chooses the layout; Offset and the 32
    /// bytes starting at EDIDData carry a table chunk or string, and HDCPData marks the start of
    /// the HDCP values at byte 35.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Pack = 1)]
    unsafe private struct INREPORT2 {
      [FieldOffset(0)]
      public byte Id;
      [FieldOffset(1)]
      public byte Marker;
      [FieldOffset(2)]
      public byte Offset;
      [FieldOffset(3)]
      public byte EDIDData;
      [FieldOffset(35)]
      public byte HDCPData;
    }

    public static bool vReference = false;

    /// <summary>
    /// True only while UpdateForm runs, and reset in its finally block; USBSendReport does nothing
    /// while it is set, so sends attempted during a refresh are dropped rather than queued.
    /// </summary>
    public static bool FormUpdating = false;

    /// <summary>
    /// Set by USBInit; every method that writes to the form or calls Debug dereferences it.
    /// </summary>
    private static Form1 _mainForm;

    /// <summary>
    /// Set true by USBGetReport and USBGetReport1 after a read with zero status, and set false only
    /// by USBConnectionCheck.
    /// </summary>
    public static bool USBGetSuccess;
    public static uint USBDevicesAttached;
    public static uint LastUSBDevicesFound;
    /// <summary>
    /// One-based index of the chosen device; open and attribute calls subtract 1 before passing it
    /// on.
    /// </summary>
    public static uint SelectedUSBDevice;
    /// <summary>
    /// Holds a DEVMODE value cast to uint; USBConnectionCheck sets it and every open, read and
    /// decode step branches on it.
    /// </summary>
    public static uint USBDeviceMode;

    /// <summary>
    /// Firmware image addressed by flash address. ReadHexImage fills it byte by byte and
    /// ReadBinImage replaces the whole array.
    /// </summary>
    public static byte[] Memory     = new  byte[MEMORY_SIZE];
    /// <summary>
    /// One flag per 512-byte page; ReadHexImage sets an entry to 1 when any byte of that page comes
    /// from the file.
    /// </summary>
    public static byte[] PageFlags  = new  byte[MEMORY_SIZE / PAGE_SIZE];

    public static int pageCRC; 
    public static int New_FW_HB;
    public static int New_FW_LB;
    public static int Current_FW_HB;
    public static int Current_FW_LB;
    public static int DevCode;
    public static int FileSig;
    /// <summary>
    /// Copied from byte 1 of report 1 on every USBGetReport, whether or not the read succeeded.
    /// </summary>
    public static int FWVersion;
    /// <summary>
    /// Byte length of the last file opened by ReadBinImage, set before its size check.
    /// </summary>
    public static int FileLength;


    /// <summary>
    /// Shared transfer buffers, one per report id. Each holds its report id in byte 0; the transfer
    /// calls read or write the first 63 bytes.
    /// </summary>
    public static byte[] InputReport01  = new  byte[129];
    public static byte[] InputReport02  = new  byte[129];
    public static byte[] OutputReport03 = new  byte[129];
    public static byte[] OutputReport04 = new  byte[129];
    public static byte[] OutputReport05 = new  byte[129];
    public static byte[] OutputReport06 = new  byte[129];

    /// <summary>
    /// Writes each buffer's report id into byte 0 once. USBSendReport and the Get methods write it
    /// again before each transfer, because USBSendReport zeroes report 3 after sending.
    /// </summary>
    static USBClass() {
      InputReport01[0x00]  = 0x01;
      InputReport02[0x00]  = 0x02;
      OutputReport03[0x00] = 0x03;
      OutputReport04[0x00] = 0x04;
      OutputReport05[0x00] = 0x05;
      OutputReport06[0x00] = 0x06;
    }

    /// <summary>
    /// Decodes the current contents of InputReport01 and InputReport02 into the form, only in
    /// application mode. Controls that have focus or an open drop-down are skipped so a value being
    /// edited is not overwritten. If any assignment raises ArgumentOutOfRangeException, the
    /// remaining updates are skipped and the exception's parameter name is shown in LabelUSBError.
    /// </summary>
    static unsafe void UpdateForm(int Ver) {

      try { 
        // Raised before any control changes, so a send started while these controls are being set
        // is ignored by USBSendReport.
        FormUpdating = true;

        // In bootloader mode nothing is decoded, though FormUpdating is still set and cleared.
        if (USBDeviceMode == (uint)DEVMODE.DEVMODE_APPLICATION) {

          fixed (byte* ptr = InputReport01) {

            INREPORT1 rep1;
            
            // Copies the report into a local struct; the rest of the method reads the flag and
            // value fields from rep1, and raw bytes directly from InputReport01.
            rep1 = (INREPORT1) Marshal.PtrToStructure(new IntPtr(ptr), typeof(INREPORT1));

            StringBuilder sb;
            int i; 
            int j;

            //Form locking for data entry
            if (!_mainForm.DeviceName.Focused) {

              // Reads 8 bytes from offset 12, bytes 12 to 19, and turns each into the char with
              // that code. Inserting at j, which always equals the current length, appends, so the
              // name keeps byte order and any zero bytes stay in the text.
              _mainForm.DeviceName.Text = "";

              // The loop runs i from 0 while i is less than the builder's Capacity; the capacity
              // stays 8 while at most 8 characters are added, so exactly 8 bytes are read.
              sb = new StringBuilder(8);

              for (i = 0, j = 0; i < sb.Capacity; i++) {
                sb.Insert(j++, Convert.ToChar(InputReport01[i + (int)BYTEOFFSETS.DEVNAMEOFFSET]));
              }
              _mainForm.DeviceName.Text = sb.ToString();
            }

              // Names for the Node0 and Node1 state bytes, indexed from 0; twelve entries, so a
              // byte of 12 or more shows "OUT OF RANGE".
              string[] msgs = {"Init", 
                               "Idle", 
                               "Wait Ready", 
                               "Wait Stream", 
                               "Stream", 
                               "Stop", 
                               "Wait Rx", 
                               "Compute", 
                               "Validate", 
                               "Wait RDY", 
                               "Authenticated",
                               "Checking"}; 


              _mainForm.Node0.Text = (rep1.Node0 < (uint)msgs.Length) ? msgs[rep1.Node0] : "OUT OF RANGE";
              _mainForm.Node1.Text = (rep1.Node1 < (uint)msgs.Length) ? msgs[rep1.Node1] : "OUT OF RANGE";
 
              // IOState bit 0 drives the HDMI mute button: 0 shows it unchecked with a regular
              // label, any other value checked with a bold label.
              switch (rep1.IOState & 0x01) {
                case 0:
                  _mainForm.HDMIMutePB.Checked = false;
                  _mainForm.HDMIMutePB.ImageIndex = 0;
                  _mainForm.LabelHDMIMuteButton.Font = new System.Drawing.Font(_mainForm.LabelHDMIMuteButton.Font, System.Drawing.FontStyle.Regular);
                  break;
                default:
                  _mainForm.HDMIMutePB.Checked = true;
                  _mainForm.HDMIMutePB.ImageIndex = 1;
                  _mainForm.LabelHDMIMuteButton.Font = new System.Drawing.Font(_mainForm.LabelHDMIMuteButton.Font, System.Drawing.FontStyle.Bold);
                  break;
              }

              // IOState bit 1 chooses between Bypass, bit clear, and Emulate, bit set; exactly one
              // of the two buttons is checked and its label made bold.
              switch ((rep1.IOState & 0x02) >> 1) {       
                case 0:
                  _mainForm.BypassPB.Checked = true;
                  _mainForm.EmulatePB.Checked = false;
                  _mainForm.LabelBypassPB.Font = new System.Drawing.Font(_mainForm.LabelBypassPB.Font, System.Drawing.FontStyle.Bold);
                  _mainForm.LabelEmulatePB.Font = new System.Drawing.Font(_mainForm.LabelEmulatePB.Font, System.Drawing.FontStyle.Regular);
                  _mainForm.BypassPB.ImageIndex = 1;
                  _mainForm.EmulatePB.ImageIndex = 0;
                  break;
                default:
                  _mainForm.BypassPB.Checked = false;
                  _mainForm.EmulatePB.Checked = true;                
                  _mainForm.LabelBypassPB.Font = new System.Drawing.Font(_mainForm.LabelBypassPB.Font, System.Drawing.FontStyle.Regular);
                  _mainForm.LabelEmulatePB.Font = new System.Drawing.Font(_mainForm.LabelEmulatePB.Font, System.Drawing.FontStyle.Bold);
                  _mainForm.BypassPB.ImageIndex = 0;
                  _mainForm.EmulatePB.ImageIndex = 2;                
                  break;
              }
              
              // IOState bit 2 shows whether the learn-EDID button is checked.
              switch ((rep1.IOState & 0x04) >> 2) {       
                case 0:
                  _mainForm.LearnEDIDPB.Checked = false;
                  _mainForm.LearnEDIDPB.ImageIndex = 0;
                  _mainForm.LabelLearnEDIDPB.Font = new System.Drawing.Font(_mainForm.LabelLearnEDIDPB.Font, System.Drawing.FontStyle.Regular);
                  break;
                default:
                  _mainForm.LearnEDIDPB.Checked = true;
                  _mainForm.LearnEDIDPB.ImageIndex = 1;
                  _mainForm.LabelLearnEDIDPB.Font = new System.Drawing.Font(_mainForm.LabelLearnEDIDPB.Font, System.Drawing.FontStyle.Bold);
                  break;
              }

              // IOState bit 3 sets the sink hot-plug LED. The checks on Checked mean the controls
              // are touched only when the state changes, so an unchanged bit leaves them as they
              // are.
              switch ((rep1.IOState & 0x08) >> 3) {
                case 0:
                  if (_mainForm.SinkHPDLED.Checked) {
                    _mainForm.SinkHPDLED.Checked = false;
                    _mainForm.SinkHPDLED.ImageIndex = 3;
                    _mainForm.LabelSinkHPD.Text = "Disconnected";
                  }
                  break;
                default:
                  if (!_mainForm.SinkHPDLED.Checked) {
                    _mainForm.SinkHPDLED.Checked = true;
                    _mainForm.SinkHPDLED.ImageIndex = 1;
                    _mainForm.LabelSinkHPD.Text = "Connected";
                  }
                  break;
              }
            
              // IOState bit 4 sets the source hot-plug image and the +5 V LED. ImageIndex is used
              // as the state test here, and Checked is set false in both branches.
              switch ((rep1.IOState & 0x10) >> 4)
              {
                case 0:
                  if (_mainForm.SrcHPDPB.ImageIndex != 0) {
                    _mainForm.SrcHPDPB.Checked = false;
                    _mainForm.SrcHPDPB.ImageIndex = 0;
                    _mainForm.Sink5VLED.Checked = false;
                    _mainForm.Sink5VLED.ImageIndex = 0;
                    _mainForm.LabelSink5VLED.Text = "+5 Off";
                  }
                  break;
                default:
                  if (_mainForm.SrcHPDPB.ImageIndex != 1) {
                    _mainForm.SrcHPDPB.Checked = false;
                    _mainForm.SrcHPDPB.ImageIndex = 1; 
                    _mainForm.Sink5VLED.Checked = false;
                    _mainForm.Sink5VLED.ImageIndex = 1;
                    _mainForm.LabelSink5VLED.Text = "+5 ON";
                  }
                  break;
              }

              // IOState2 bit 4 only changes the text of the MHL detection label.
              switch ((rep1.IOState2 & 0x10) >> 4)
              {
                case 0:
                  _mainForm.LabelCDSPinState.Text = "NO MHL";
                  break;  
                default:
                  _mainForm.LabelCDSPinState.Text = "MHL Detected";
                  break;
              }
              
              // IOState2 bit 5 drives the LR button; any non-zero masked value counts as set.
              if ((rep1.IOState2 & 0x20) != 0)
              {
                _mainForm.LRPB.Checked = true;
                _mainForm.LabelLRPB.Font = new System.Drawing.Font(_mainForm.LabelLRPB.Font, System.Drawing.FontStyle.Bold);
                _mainForm.LRPB.ImageIndex = 1;
              }
              else
              {
                _mainForm.LRPB.Checked = false;
                _mainForm.LabelLRPB.Font = new System.Drawing.Font(_mainForm.LabelLRPB.Font, System.Drawing.FontStyle.Regular);
                _mainForm.LRPB.ImageIndex = 0;
              }

              // IOState2 bits 6 and 7 are read as a number from 0 to 3: 0 shows the HDMI button
              // off, 1 on as "HDMI", 2 on as "HDMI(ARC)". Value 3 matches no case and leaves the
              // button as it was.
              switch ((rep1.IOState2 & 0xC0) >> 6)
              {
                case 0:
                  _mainForm.HDMIPB.Checked = false;
                  _mainForm.HDMIPB.ImageIndex = 0;
                  _mainForm.LabelHDMIPB.Font = new System.Drawing.Font(_mainForm.LabelHDMIPB.Font, System.Drawing.FontStyle.Regular);
                  break;
                case 1:
                  _mainForm.HDMIPB.Checked = true;
                  _mainForm.HDMIPB.ImageIndex = 1;
                  _mainForm.LabelHDMIPB.Text = "HDMI";
                  _mainForm.LabelHDMIPB.Font = new System.Drawing.Font(_mainForm.LabelHDMIPB.Font, System.Drawing.FontStyle.Bold);
                  break;
                case 2:
                  _mainForm.HDMIPB.Checked = true;
                  _mainForm.HDMIPB.ImageIndex = 1;
                  _mainForm.LabelHDMIPB.Text = "HDMI(ARC)";                  
                  _mainForm.LabelHDMIPB.Font = new System.Drawing.Font(_mainForm.LabelHDMIPB.Font, System.Drawing.FontStyle.Bold);
                  break;

              }

              // IOState1 bit 0 is read inverted: a clear bit checks Encryption and a set bit
              // unchecks it.
              switch(rep1.IOState1 & 0x01)
              {
                case 0:
                  _mainForm.Encryption.Checked = true;
                  break;
                default:
                  _mainForm.Encryption.Checked = false;
                  break;
              }

              // IOState1 bit 4 gates the video and audio indicators. When clear, only the no-video
              // and no-audio LEDs are lit and the HDCP and channel LEDs are dimmed; when set, the
              // nested switches below decide.
              switch((rep1.IOState1 & 0x10) >> 4)
              {
                case 0:
                  _mainForm.NoVideoLED.ImageIndex = 3;
                  _mainForm.NoVideoLED.Enabled = true;
                  _mainForm.LabelNoVideo.Enabled = true;
                  _mainForm.HDCPVideoLED.ImageIndex = 0;
                  _mainForm.HDCPVideoLED.Enabled = false;
                  _mainForm.LabelHDCPVideo.Enabled = false;
                  _mainForm.NOHDCPVideoLED.ImageIndex = 0;
                  _mainForm.NOHDCPVideoLED.Enabled = false;
                  _mainForm.LabelNoHDCPVideo.Enabled = false;
                  _mainForm.NoAudioLED.ImageIndex = 1; 
                  _mainForm.NoAudioLED.Enabled = true;
                  _mainForm.LabelNoAudio.Enabled = true; 
                  _mainForm.CHN2LED.ImageIndex = 4;
                  _mainForm.CHN2LED.Enabled = false;
                  _mainForm.Label2CHNLED.Enabled = false;
                  _mainForm.MultiLED.ImageIndex = 2;
                  _mainForm.MultiLED.Enabled = false;
                  _mainForm.LabelMultiLED.Enabled = false;
                  break;
                default:
                  _mainForm.NoVideoLED.ImageIndex = 2;
                  _mainForm.NoVideoLED.Enabled = false;
                  _mainForm.LabelNoVideo.Enabled = false;
                  // With video present, IOState1 bit 3 says whether audio is present; if clear,
                  // the no-audio LED is lit and both channel LEDs are dimmed.
                  switch((rep1.IOState1 & 0x08) >> 3)
                  {
                    case 0:
                      _mainForm.NoAudioLED.ImageIndex = 1;
                      _mainForm.NoAudioLED.Enabled = true;
                      _mainForm.LabelNoAudio.Enabled = true;
                      _mainForm.CHN2LED.ImageIndex = 4;
                      _mainForm.CHN2LED.Enabled = false;
                      _mainForm.Label2CHNLED.Enabled = false;
                      _mainForm.MultiLED.ImageIndex = 2;
                      _mainForm.MultiLED.Enabled = false;
                      _mainForm.LabelMultiLED.Enabled = false;
                      break;
                    default:
                      // With audio present, IOState1 bit 2 picks the channel LED: clear lights the
                      // 2-channel LED, set lights the multichannel LED.
                      switch((rep1.IOState1 & 0x04) >> 2)
                      {
                        case 0:
                          _mainForm.NoAudioLED.ImageIndex = 0;
                          _mainForm.NoAudioLED.Enabled = false;
                          _mainForm.LabelNoAudio.Enabled = false;
                          _mainForm.CHN2LED.ImageIndex = 5;
                          _mainForm.CHN2LED.Enabled = true;
                          _mainForm.Label2CHNLED.Enabled = true;
                          _mainForm.MultiLED.ImageIndex = 2;
                          _mainForm.MultiLED.Enabled = false;
                          _mainForm.LabelMultiLED.Enabled = false;
                          break;    

                        default:
                          _mainForm.NoAudioLED.ImageIndex = 0;
                          _mainForm.NoAudioLED.Enabled = false;
                          _mainForm.LabelNoAudio.Enabled = false;
                          _mainForm.CHN2LED.ImageIndex = 4;
                          _mainForm.CHN2LED.Enabled = false;
                          _mainForm.Label2CHNLED.Enabled = false;    
                          _mainForm.MultiLED.ImageIndex = 3;
                          _mainForm.MultiLED.Enabled = true;
                          _mainForm.LabelMultiLED.Enabled = true;
                          break;    
                          
                      }
                      break;

                  }
                  // Still in the video-present branch, IOState1 bit 1 picks between the no-HDCP
                  // LED, bit clear, and the HDCP LED, bit set.
                  switch((rep1.IOState1 & 0x02) >> 1)
                  {
                    case 0:
                      _mainForm.NOHDCPVideoLED.ImageIndex = 1;
                      _mainForm.NOHDCPVideoLED.Enabled = true;
                      _mainForm.LabelNoHDCPVideo.Enabled = true;
                      _mainForm.HDCPVideoLED.ImageIndex = 0;
                      _mainForm.HDCPVideoLED.Enabled = false;
                      _mainForm.LabelHDCPVideo.Enabled = false;
                      break;
                    default:
                      _mainForm.NOHDCPVideoLED.ImageIndex = 0;
                      _mainForm.NOHDCPVideoLED.Enabled = false;
                      _mainForm.LabelNoHDCPVideo.Enabled = false;
                      _mainForm.HDCPVideoLED.ImageIndex = 1;
                      _mainForm.HDCPVideoLED.Enabled = true;
                      _mainForm.LabelHDCPVideo.Enabled = true;
                      break;
                  }
                  break;
              }

              // IOState2 bit 0 drives the power button state and label weight.
              switch(rep1.IOState2 & 0x01)
              {
                case 0:
                  _mainForm.PowerPB.Checked = false;
                  _mainForm.PowerPB.ImageIndex = 0;
                  _mainForm.LabelPowerButton.Font = new System.Drawing.Font(_mainForm.LabelPowerButton.Font, System.Drawing.FontStyle.Regular);
                  break;
                default:
                  _mainForm.PowerPB.Checked = true;
                  _mainForm.PowerPB.ImageIndex = 1;
                  _mainForm.LabelPowerButton.Font = new System.Drawing.Font(_mainForm.LabelPowerButton.Font, System.Drawing.FontStyle.Bold);
                  break;
              }


              // IOState2 bit 2 picks Stereo, bit clear, or Mono, bit set; Checked is true for
              // Stereo even though the label is then regular weight.
              switch((rep1.IOState2 & 0x04) >> 2)
              {
                case 0:
                  _mainForm.MonoPB.Checked = true;
                  _mainForm.MonoPB.ImageIndex = 0;
                  _mainForm.LabelMonoPB.Font = new System.Drawing.Font(_mainForm.LabelMonoPB.Font, System.Drawing.FontStyle.Regular);
                  _mainForm.LabelMonoPB.Text = "Stereo";
                  break;
                default:
                  _mainForm.MonoPB.Checked = false;
                  _mainForm.MonoPB.ImageIndex = 1;
                  _mainForm.LabelMonoPB.Font = new System.Drawing.Font(_mainForm.LabelMonoPB.Font, System.Drawing.FontStyle.Bold);
                  _mainForm.LabelMonoPB.Text = "Mono";
                  break;
              }

              // IOState2 bit 3 shows the front-panel lock state in the button and its label text.
              switch ((rep1.IOState2 & 0x08) >> 3) {
                case 0:
                  _mainForm.FPLockPB.Checked = false;
                  _mainForm.FPLockPB.ImageIndex = 0;
                  _mainForm.LabelFPLockPB.Font = new System.Drawing.Font(_mainForm.LabelFPLockPB.Font, System.Drawing.FontStyle.Regular);
                  _mainForm.LabelFPLockPB.Text = "FP UnLocked";
                  break;
                default:
                  _mainForm.FPLockPB.Checked = true;
                  _mainForm.FPLockPB.ImageIndex = 1;
                  _mainForm.LabelFPLockPB.Font = new System.Drawing.Font(_mainForm.LabelFPLockPB.Font, System.Drawing.FontStyle.Bold);
                  _mainForm.LabelFPLockPB.Text = "FP Locked";
                  break;
              } 

              // IOState2 bit 1 chooses between "HDMI Mode" and "ARC Mode".
              switch ((rep1.IOState2 & 0x02) >> 1) {
                case 0:
                  _mainForm.HDArcModePB.Checked = false;
                  _mainForm.HDArcModePB.ImageIndex = 0;
                  _mainForm.LabelHDArcModePB.Font = new System.Drawing.Font(_mainForm.LabelHDArcModePB.Font, System.Drawing.FontStyle.Regular);
                  _mainForm.LabelHDArcModePB.Text = "HDMI Mode";
                  break;
                default:
                  _mainForm.HDArcModePB.Checked = true;
                  _mainForm.HDArcModePB.ImageIndex = 1;
                  _mainForm.LabelHDArcModePB.Font = new System.Drawing.Font(_mainForm.LabelHDArcModePB.Font, System.Drawing.FontStyle.Bold);
                  _mainForm.LabelHDArcModePB.Text = "ARC Mode";
                  break;
              }
              
              // IOState4 bits 0 and 1 map to a list index: 0 and 2 both give index 0, 1 gives 1,
              // and 3 gives 2. The list is left alone while it is dropped down.
              if (!_mainForm.PGSenseList.DroppedDown) {

                switch (rep1.IOState4 & 0x03) {

                  case 0:
                  case 2:
                    _mainForm.PGSenseList.SelectedIndex = 0;
                    break;
                  case 1:
                    _mainForm.PGSenseList.SelectedIndex = 1;
                    break;
                  case 3:
                    _mainForm.PGSenseList.SelectedIndex = 2;
                    break;
                }
              }

              // IOState3 bit 4 shows autodetect; while it is on the ON and OFF buttons are
              // disabled, so they can only be pressed when autodetect is off.
              switch ((rep1.IOState3 & 0x10) >> 4)
              {
                case 0:
                  _mainForm.AutoDetectPB.Checked = false; 
                  _mainForm.AutoDetectPB.ImageIndex = 0; 
                  _mainForm.LabelAutoDetectPB.Font = new System.Drawing.Font(_mainForm.LabelAutoDetectPB.Font, System.Drawing.FontStyle.Regular);
                  _mainForm.LabelAutoDetectPB.Text = "Autodetect Off";
                  _mainForm.ONPB.Enabled = true;
                  _mainForm.OFFPB.Enabled = true;
                  break;
                default:
                  _mainForm.AutoDetectPB.Checked = true; 
                  _mainForm.AutoDetectPB.ImageIndex = 1; 
                  _mainForm.LabelAutoDetectPB.Font = new System.Drawing.Font(_mainForm.LabelAutoDetectPB.Font, System.Drawing.FontStyle.Bold);
                  _mainForm.LabelAutoDetectPB.Text = "AutoDetect On";
                  _mainForm.ONPB.Enabled = false;
                  _mainForm.OFFPB.Enabled = false;
                  break;
              }

              // IOState3 bit 6 checks ON when set and OFF when clear; one of the pair is always
              // checked.
              switch ((rep1.IOState3 & 0x40) >> 6)
              {
                case 0:
                  _mainForm.ONPB.Checked = false; 
                  _mainForm.ONPB.ImageIndex = 0; 
                  _mainForm.LabelONPB.Font = new System.Drawing.Font(_mainForm.LabelONPB.Font, System.Drawing.FontStyle.Regular );
                  _mainForm.OFFPB.Checked = true; 
                  _mainForm.OFFPB.ImageIndex = 2; 
                  _mainForm.LabelOFFPB.Font = new System.Drawing.Font(_mainForm.LabelOFFPB.Font, System.Drawing.FontStyle.Bold );
                  break;
                default:
                  _mainForm.ONPB.Checked = true; 
                  _mainForm.ONPB.ImageIndex = 1; 
                  _mainForm.LabelONPB.Font = new System.Drawing.Font(_mainForm.LabelONPB.Font, System.Drawing.FontStyle.Bold );        
                  _mainForm.OFFPB.Checked = false; 
                  _mainForm.OFFPB.ImageIndex = 0; 
                  _mainForm.LabelOFFPB.Font = new System.Drawing.Font(_mainForm.LabelOFFPB.Font, System.Drawing.FontStyle.Regular );        
                  break;
              }

              // IOState4 bits 2 and 3 give the autodetect type index 0 to 3 directly, skipped
              // while the list is open.
              if (!_mainForm.AutoDetectList.DroppedDown) {
                switch ((rep1.IOState4 & 0x0C) >> 2)
                {
                  case 0:
                    _mainForm.AutoDetectList.SelectedIndex = 0;
                    break;
                  case 1:
                    _mainForm.AutoDetectList.SelectedIndex = 1;
                    break;
                  case 2:
                    _mainForm.AutoDetectList.SelectedIndex = 2;
                    break;
                  case 3:
                    _mainForm.AutoDetectList.SelectedIndex = 3;
                    break;
                }
              }

              // IOState3 bit 3 shows the RS232 pass-through state.
              switch ((rep1.IOState3 & 0x08) >> 3)
              {
                case 0:
                  _mainForm.RS232PassThruPB.Checked = false; 
                  _mainForm.RS232PassThruPB.ImageIndex = 0; 
                  _mainForm.LabelRS232PassThruPB.Font = new System.Drawing.Font(_mainForm.LabelRS232PassThruPB.Font, System.Drawing.FontStyle.Regular);
                  _mainForm.LabelRS232PassThruPB.Text = "Pass-Thru Off";
                  break;
                default:
                  _mainForm.RS232PassThruPB.Checked = true; 
                  _mainForm.RS232PassThruPB.ImageIndex = 1; 
                  _mainForm.LabelRS232PassThruPB.Font = new System.Drawing.Font(_mainForm.LabelRS232PassThruPB.Font, System.Drawing.FontStyle.Bold);
                  _mainForm.LabelRS232PassThruPB.Text = "Pass-Thru On";
                  break;
              }

              // The address fields are refreshed only while LanUpdatePB is disabled; when it is
              // enabled they are left alone.
              if (!_mainForm.LanUpdatePB.Enabled) {
                
                bool ip;
                bool sn;
                bool gw; 
                
                // A group of four fields is left alone when any one of them has focus, so an
                // address being typed is not overwritten by the next report.
                ip = _mainForm.IP1.Focused | _mainForm.IP2.Focused | _mainForm.IP3.Focused | _mainForm.IP4.Focused;
                sn = _mainForm.SN1.Focused | _mainForm.SN2.Focused | _mainForm.SN3.Focused | _mainForm.SN4.Focused;
                gw = _mainForm.GW1.Focused | _mainForm.GW2.Focused | _mainForm.GW3.Focused | _mainForm.GW4.Focused;
                
                if (!ip) {
                  _mainForm.IP1.Value = rep1.IP[0];
                  _mainForm.IP2.Value = rep1.IP[1];
                  _mainForm.IP3.Value = rep1.IP[2];
                  _mainForm.IP4.Value = rep1.IP[3];
                }
                
                if (!sn) {
                  _mainForm.SN1.Value = rep1.SB[0];
                  _mainForm.SN2.Value = rep1.SB[1];
                  _mainForm.SN3.Value = rep1.SB[2];
                  _mainForm.SN4.Value = rep1.SB[3];
                }

                if (!gw) {
                  _mainForm.GW1.Value = rep1.GW[0];
                  _mainForm.GW2.Value = rep1.GW[1];
                  _mainForm.GW3.Value = rep1.GW[2];
                  _mainForm.GW4.Value = rep1.GW[3];
                }
              }

              // IOState3 bit 5 shows DHCP; when it is set all twelve address fields are disabled,
              // and when clear they are enabled for manual entry.
              switch ((rep1.IOState3 & 0x20) >> 5)
              {
                case 0:
                  _mainForm.DHCPPB.Checked = false; 
                  _mainForm.DHCPPB.ImageIndex = 0; 
                  _mainForm.LabelDHCPPB.Font = new System.Drawing.Font(_mainForm.LabelDHCPPB.Font, System.Drawing.FontStyle.Regular);
                  _mainForm.LabelDHCPPB.Text = "DHCP Off";
                  _mainForm.IP1.Enabled = true;
                  _mainForm.IP2.Enabled = true;
                  _mainForm.IP3.Enabled = true;
                  _mainForm.IP4.Enabled = true;
                  _mainForm.SN1.Enabled = true;
                  _mainForm.SN2.Enabled = true;
                  _mainForm.SN3.Enabled = true;
                  _mainForm.SN4.Enabled = true;

                  _mainForm.GW1.Enabled = true;
                  _mainForm.GW2.Enabled = true;
                  _mainForm.GW3.Enabled = true;
                  _mainForm.GW4.Enabled = true;

                  break;
                default:
                  _mainForm.DHCPPB.Checked = true; 
                  _mainForm.DHCPPB.ImageIndex = 1; 
                  _mainForm.LabelDHCPPB.Font = new System.Drawing.Font(_mainForm.LabelDHCPPB.Font, System.Drawing.FontStyle.Bold);
                  _mainForm.LabelDHCPPB.Text = "DCHP On";
                  _mainForm.IP1.Enabled = false;
                  _mainForm.IP2.Enabled = false;
                  _mainForm.IP3.Enabled = false;
                  _mainForm.IP4.Enabled = false;
                  _mainForm.SN1.Enabled = false;
                  _mainForm.SN2.Enabled = false;
                  _mainForm.SN3.Enabled = false;
                  _mainForm.SN4.Enabled = false;
                  
                  _mainForm.GW1.Enabled = false;
                  _mainForm.GW2.Enabled = false;
                  _mainForm.GW3.Enabled = false;
                  _mainForm.GW4.Enabled = false;

                  break;
               }

              // USBStatus bit 7 picks "Monitor HPD" when set and "Ignore HPD" when clear; the
              // label font is built from the volume-down label's font.
              switch ((rep1.USBStatus & 0x80) >> 7)
              {
                case 0:
                  _mainForm.SinkHPDEnable.Checked = false; 
                  _mainForm.SinkHPDEnable.ImageIndex = 0; 
                  _mainForm.LabelSinkHPDEnableButton.Font = new System.Drawing.Font(_mainForm.LabelLVolumeDownButton.Font, System.Drawing.FontStyle.Regular  );        
                  _mainForm.LabelSinkHPDEnableButton.Text = "Ignore HPD";
                  break;
                default:
                  _mainForm.SinkHPDEnable.Checked = true; 
                  _mainForm.SinkHPDEnable.ImageIndex = 1; 
                  _mainForm.LabelSinkHPDEnableButton.Font = new System.Drawing.Font(_mainForm.LabelLVolumeDownButton.Font, System.Drawing.FontStyle.Bold);        
                  _mainForm.LabelSinkHPDEnableButton.Text = "Monitor HPD";
                  break;
              }

              
              // Line-in percent is (ADCVol - 127) * 100 / -79 with integer division truncating
              // toward zero: 127 gives 0, 88 gives -3900 / -79 = 49, and 48 gives 100. The scroll
              // value is kept only while the control lacks focus; the text below is always
              // refreshed.
              if (!_mainForm.LRInScroll.Focused) 
                _mainForm.LRInScroll.Value = (((rep1.ADCVol - VOLUMEMAX) * 100) / (-79));

              _mainForm.VCLineIN.Text = ((((rep1.ADCVol - VOLUMEMAX) * 100) / (-79)).ToString() + "%" );

              // Line-out uses a span of 103 and the scroll is inverted: DAC2Vol 127 gives 0
              // percent and scroll 100, DAC2Vol 24 gives 100 percent and scroll 0. While the
              // scroll has focus only a marker line goes to the console.
              if (!_mainForm.LROutScroll.Focused) 
                _mainForm.LROutScroll.Value = 100 - (((rep1.DAC2Vol - VOLUMEMAX) * 100) / (-103));
              else
                System.Console.WriteLine("2\n");

              _mainForm.VCLineOUT.Text = ((((rep1.DAC2Vol - VOLUMEMAX) * 100) / (-103)).ToString() + "%" );

              // HDMI output follows the same inverted rule as line-out, but from DAC1Vol.
              if (!_mainForm.HDOutScroll.Focused) 
                _mainForm.HDOutScroll.Value = 100 - (((rep1.DAC1Vol - VOLUMEMAX) * 100) / (-103));
              else
                System.Console.WriteLine("1\n");

              _mainForm.VCHDMIOUT.Text = ((((rep1.DAC1Vol - VOLUMEMAX) * 100) / (-103)).ToString() + "%" );

              // The LR-HD scroll reads DAC1Vol as well but is not inverted, so it moves opposite
              // to HDOutScroll for the same byte.
              if (!_mainForm.LRHDOutScroll.Focused) 
                _mainForm.LRHDOutScroll.Value = (((rep1.DAC1Vol - VOLUMEMAX) * 100) / (-103));
              
              _mainForm.VCLRHDOUT.Text = ((((rep1.DAC1Vol - VOLUMEMAX) * 100) / (-103)).ToString() + "%" );


              // The text is rebuilt from empty on every call so earlier reset causes do not pile
              // up.
              _mainForm.ResetSource.Text = "";

              // When bit 1 is clear, each set bit is named from bit 7 down to bit 0; for example
              // 0x11 gives " 'Sft' 'HW'". When bit 1 is set only 'PoV' is shown, whatever the
              // other bits are.
              if ((rep1.ResetSource & 0x02) == 0) {
                for (var bit = 0x80; bit != 0; bit >>= 1) {

                  switch (rep1.ResetSource & bit) {
                    case 0x01:  
                      _mainForm.ResetSource.Text += " 'HW'";  
                      break;
                    case 0x02:
                      _mainForm.ResetSource.Text += " 'PoV'"; 
                      break;
                    case 0x04: 
                      _mainForm.ResetSource.Text += " 'Clk'"; 
                      break;
                    case 0x08: 
                      _mainForm.ResetSource.Text += " 'Dog'"; 
                      break;
                    case 0x10:
                      _mainForm.ResetSource.Text += " 'Sft'"; 
                      break;
                    case 0x20:
                      _mainForm.ResetSource.Text += " 'Cmp'"; 
                      break;
                    case 0x40:
                      _mainForm.ResetSource.Text += " 'Fsh'"; 
                      break;
                    case 0x80:
                      _mainForm.ResetSource.Text += " 'USB'"; 
                      break;
                  }
                }
              } else {
                _mainForm.ResetSource.Text += " 'PoV'";
              }
              // The raw byte is always added in hex, so 0x11 ends as " 'Sft' 'HW' (11)".
              _mainForm.ResetSource.Text += " (" + rep1.ResetSource.ToString("X2") + ")";

              // The numeric field is written only when it lacks focus and the value differs, so an
              // edit in progress is kept.
              if (!_mainForm.DeviceID.Focused)
              {
                if (rep1.DeviceID != _mainForm.DeviceID.Value)
                {
                  _mainForm.DeviceID.Value = rep1.DeviceID;
                }
              }
              
              // CurrentID is compared as text and rewritten only on change.
              if (rep1.CurrentDeviceID.ToString() != _mainForm.CurrentID.Text)
              {
                _mainForm.CurrentID.Text = rep1.CurrentDeviceID.ToString();
              }  
              
              // BaudRate counts from 1 and becomes a zero-based index, so 1 selects the first
              // entry; values larger than MaxDropDownItems are ignored.
              if (!_mainForm.RS232BaudRate.DroppedDown) {
                if (rep1.BaudRate <= _mainForm.RS232BaudRate.MaxDropDownItems)
                  _mainForm.RS232BaudRate.SelectedIndex = rep1.BaudRate - 1;
              }

              // Parity is already zero-based and is used as the index directly.
              if (!_mainForm.RS232Parity.DroppedDown) {
                if (rep1.Parity <= _mainForm.RS232Parity.MaxDropDownItems) 
                  _mainForm.RS232Parity.SelectedIndex = rep1.Parity;
              }

              // OCD peak is the 16-bit High << 8 | Low value; its percent divides by 6553.5, so
              // 3277 shows 50.0% and 6553 shows 100.0%.
              _mainForm.OCDAmplitude.Value = ( rep1.OCDLastPeakHigh << 8 | rep1.OCDLastPeakLow );
              _mainForm.OCDLastPeak.Text = (((rep1.OCDLastPeakHigh << 8 | rep1.OCDLastPeakLow)*100.0)/6553.50).ToString("F1") + "%";

              if ((rep1.IOState4 & 0x20) != 0)
                _mainForm.OCDAmplitude.ForeColor = System.Drawing.Color.Red;
              else
                _mainForm.OCDAmplitude.ForeColor = System.Drawing.Color.Lime;

              // The OCD timer value is shown two ways: percent of 65535 and seconds at 10000
              // counts per second, so 10000 shows 15.3% and 1.000 Seconds.
              _mainForm.OCDSettingLabel.Text = (((rep1.OCDTimerHigh << 8 | rep1.OCDTimerLow)*100.0)/65535.00).ToString("F1") + "% or " + (((rep1.OCDTimerHigh << 8 | rep1.OCDTimerLow)*1.0)/10000.0).ToString("F3") + " Seconds";

              if (!_mainForm.OCDTimer.Focused) {
                // The timer field holds counts divided by 10 with truncation, so 10000 becomes
                // 1000 and 10009 becomes 1000.
                _mainForm.OCDTimer.Value = ((rep1.OCDTimerHigh << 8) | rep1.OCDTimerLow) / 10;
              }

              // The 16-bit duck value is shifted right by 2 before use, so 0x0FFC becomes 1023,
              // which shows 100.0%; values above the control's Maximum leave it unchanged, but the
              // percent text is still written.
              if (((rep1.DuckValueHigh << 8 | rep1.DuckValueLow) >> 2) <= _mainForm.DuckValue.Maximum)
                _mainForm.DuckValue.Value = (rep1.DuckValueHigh << 8 | rep1.DuckValueLow) >> 2;
              _mainForm.DuckValuePeak.Text = ((((rep1.DuckValueHigh << 8 | rep1.DuckValueLow) >> 2)*100.0)/1023.0).ToString("F1") + "%";

              // The duck setting is not shifted: 1023 means 100.0%, and values above Maximum are
              // skipped.
              if (!_mainForm.DuckSetting.Focused) {
                if ((rep1.DuckSettingHigh << 8 | rep1.DuckSettingLow) <= _mainForm.DuckSetting.Maximum)
                  _mainForm.DuckSetting.Value = rep1.DuckSettingHigh << 8 | rep1.DuckSettingLow;
              }
              _mainForm.DuckSettingLabel.Text = (((rep1.DuckSettingHigh << 8 | rep1.DuckSettingLow)*100.0)/1023.0).ToString("F1") + "%";

              // The colour is chosen by these three tests in order: IOState4 bit 7 gives red,
              // IOState3 bit 1 then overrides with yellow, and lime is used only when both bits
              // are clear.
              if ((rep1.IOState4 & 0x80) != 0) {
                _mainForm.DuckValue.ForeColor = System.Drawing.Color.Red;
              } 

              if ((rep1.IOState3 & 0x02) != 0) {
                _mainForm.DuckValue.ForeColor = System.Drawing.Color.Yellow;
              }

              if (((rep1.IOState4 & 0x80) == 0) && ((rep1.IOState3 & 0x02) == 0)) {
                _mainForm.DuckValue.ForeColor = System.Drawing.Color.Lime;
              }

              // Page value uses the same shift by 2 and /1023 scale as the duck value.
              if (((rep1.PageValueHigh << 8 | rep1.PageValueLow) >> 2) <= _mainForm.PageValue.Maximum)
                _mainForm.PageValue.Value = (rep1.PageValueHigh << 8 | rep1.PageValueLow) >> 2;
              _mainForm.PageValuePeak.Text = ((((rep1.PageValueHigh << 8 | rep1.PageValueLow) >> 2)*100.0)/1023.0).ToString("F1") + "%";

              // Unlike the duck setting, a page setting above Maximum is clamped to Maximum
              // instead of skipped, while the percent text shows the raw value.
              if (!_mainForm.PageSetting.Focused) {
                if ((rep1.PageSettingHigh << 8 | rep1.PageSettingLow) <= _mainForm.PageSetting.Maximum)
                  _mainForm.PageSetting.Value = rep1.PageSettingHigh << 8 | rep1.PageSettingLow;
                else 
                  _mainForm.PageSetting.Value = _mainForm.PageSetting.Maximum;
              }

              _mainForm.PageSettingLabel.Text = (((rep1.PageSettingHigh << 8 | rep1.PageSettingLow)*100.0)/1023.0).ToString("F1") + "%";

              // IOState3 bit 2 colours the page value red; otherwise it is lime.
              if ((rep1.IOState3 & 0x04) != 0) {
                _mainForm.PageValue.ForeColor = System.Drawing.Color.Red;
              } else {
                _mainForm.PageValue.ForeColor = System.Drawing.Color.Lime;
              }

            // Set when the last rows of the 256-byte table arrive, so DecodeEDID runs once per
            // full table instead of once per chunk.
            bool Edid = false;

            fixed (byte* ptr2 = InputReport02) {

              INREPORT2 rep2;
              // Report 2 is read only in application mode by USBGetReport, so its bytes here come
              // from that same call.
              rep2 = (INREPORT2) Marshal.PtrToStructure(new IntPtr(ptr2), typeof(INREPORT2));

              // Markers that match no case, including a zero byte, leave all report-2 controls
              // unchanged.
              switch(rep2.Marker) {
                // Duck marker layout: byte 3 ducking volume, byte 4 auto-off delay, bytes 5 and 6
                // the auto-mute setting with byte 6 as the high byte, and byte 7 the auto-mute
                // delay.
                case (byte) BYTEUPDATE.DUCKMARKER: 
                  if (!_mainForm.DuckingVolume.Focused)
                    _mainForm.DuckingVolume.Value = InputReport02[3];
                  if (!_mainForm.AutoOffTimeDelay.Focused) 
                    _mainForm.AutoOffTimeDelay.Value = InputReport02[4];
                  // Percent is the 16-bit setting over 1023, so 0x03FF shows 100.0%; the text is
                  // written even when the control has focus.
                  _mainForm.AutoMuteSettingLabel.Text = ((((InputReport02[6] << 8 | InputReport02[5]))*100.0)/1023.0).ToString("F1") + "%";
                  if (!_mainForm.AutoMuteSetting.Focused) 
                    _mainForm.AutoMuteSetting.Value = InputReport02[6] << 8 | InputReport02[5];
                  if (!_mainForm.AutoMuteDelay.Focused) 
                    _mainForm.AutoMuteDelay.Value = InputReport02[7];
                  break;
                // String report: byte 3, which is also rep2.EDIDData, indexes ConfigString, byte 2
                // gives the string length and the text starts at byte 4. Updates are skipped while
                // ConfigUpdatePB is visible.
                case (byte) BYTEUPDATE.RS232MARKER: 
                  if (!(_mainForm.ConfigUpdatePB.Visible)) {
                    // A zero first character means the stored string is cleared, and the editor
                    // text too if that slot is selected in FunctionList.
                    if (InputReport02[4] == 0x0) {
                      if (_mainForm.FunctionList.SelectedIndex == (rep2.EDIDData))
                        _mainForm.ConfigRTB.Text = "";

                      _mainForm.ConfigString[InputReport02[3]] = "";

                    } else {

                      // Both the new bytes and the stored string pass through DecodeRS232String
                      // before comparing, so the slot is rewritten and the editor refreshed only
                      // when the decoded text differs.
                      var str1 = _mainForm.DecodeRS232String((Encoding.UTF7.GetString(InputReport02, 4, rep2.Offset)));
                      var str2 = _mainForm.DecodeRS232String(_mainForm.ConfigString[rep2.EDIDData]);

                      if (!str1.Equals(str2)) {
                        _mainForm.ConfigString[rep2.EDIDData] = str1;
                        if (rep2.EDIDData == (_mainForm.FunctionList.SelectedIndex)) {
                          _mainForm.GetStringContent(_mainForm.FunctionList.SelectedIndex);
                        }
                      }
                    }                    
                  }
                  break;
                // Table chunk: 32 data bytes from byte 3, written into the BinInfo grid as two
                // 16-byte rows.
                case (byte) BYTEUPDATE.EDIDMARKER:
                  
                  int eOffset = 0;

                  // The row pair is (Offset / 32) * 2: Offset 0 fills rows 0 and 1, Offset 224
                  // fills rows 14 and 15. Bytes 0 to 15 of the chunk go to the first row and 16 to
                  // 31 to the next, in columns 1 to 16 as two-digit hex.
                  for (i = 0; i < 32; i++) {
                    // 32 (32 byte packetsize) 
                    // which equals each section in report
                    // 128 each receiving report is one half of the edid or 128 bytes.
                    eOffset = ((rep2.Offset/32)*2);

                    if (i > 15) 
                      eOffset++;

                      _mainForm.BinInfo.Rows[eOffset].Cells[(i%16) + 1].Value = InputReport02[i+3].ToString("X2");
      
                      // Only the chunk that fills row 15 reaches columns 15 and 16 there, so Edid
                      // becomes true once per pass over the 16 rows, 256 bytes.
                      if((eOffset == 15) && ((i%16)+1 > 14))
                        Edid = true;                    
                  }

                  // The HDCP values follow the chunk: bytes 35 to 42 to AN, 43 to 47 to AKSV, 48
                  // to 52 to BKSV, 53 to BCAPS, then two-byte values for TX Ri, RX Ri and the
                  // success and failure counts. The builder is cleared between fields by setting
                  // Length to 0.
                  sb = new StringBuilder(32);

                  for(j = 35; j < 43; j++)
                    sb.Append(InputReport02[j].ToString("X2") + " ");
            
                  _mainForm.AN.Text = sb.ToString(); 

                  sb.Length = 0;
                  
                  for(int k = 43; k < 48; k++)
                    sb.Append(InputReport02[k].ToString("X2") + " ");

                  _mainForm.AKSV.Text = sb.ToString(); 
                  
                  sb.Length = 0;
                  
                  for(int l = 48; l < 53; l++)
                    sb.Append(InputReport02[l].ToString("X2") + " ");

                  _mainForm.BKSV.Text = sb.ToString(); 
                  
                  sb.Length = 0;

                  for(int m = 53; m < 54; m++)
                    sb.Append(InputReport02[m].ToString("X2") + " ");

                  _mainForm.BCAPS.Text = sb.ToString(); 

                  sb.Length = 0;
  
                  for(int n = 54; n < 56; n++)
                    sb.Append(InputReport02[n].ToString("X2"));            

                  // Tag stores "True" or "False" for whether TX Ri changed since the last report;
                  // the pass/fail logic below reads it back as a string.
                  _mainForm.TXRi.Tag = (_mainForm.TXRi.Text != sb.ToString()).ToString();
                  _mainForm.TXRi.Text = sb.ToString(); 
                  
                  sb.Length = 0;
                  
                  for(int o = 56; o < 58; o++)
                    sb.Append(InputReport02[o].ToString("X2"));

                  _mainForm.RXRi.Tag = (_mainForm.RXRi.Text != sb.ToString()).ToString();
                  _mainForm.RXRi.Text = sb.ToString(); 
                  
                  sb.Length = 0;
                  
                  for(int p = 58; p < 60; p++)
                    sb.Append(InputReport02[p].ToString("X2"));

                  _mainForm.HDCPSucess.Text = sb.ToString(); 

                  sb.Length = 0;
                  
                  for(int q = 60; q < 62; q++) 
                    sb.Append(InputReport02[q].ToString("X2"));

                  _mainForm.HDCPFailure.Text = sb.ToString(); 
                  
                  sb.Length = 0;

                  // Equal TX and RX Ri values always give PASS with default colours. When they
                  // differ: if IOState1 bit 4 is set and bit 1 is clear, the result is NO HDCP; if
                  // both bits are set, the label is left as it was; if bit 4 is clear, the current
                  // label text drives the next state.
                  if (_mainForm.TXRi.Text != _mainForm.RXRi.Text) {
                    if (((rep1.IOState1 & 0x10) >> 4) != 0) {
                      if (((rep1.IOState1 & 0x02) >> 1) == 0) {
                        _mainForm.HDCPPF.Font = new System.Drawing.Font(_mainForm.LabelHDCPDetect.Font, System.Drawing.FontStyle.Regular  );        
                        _mainForm.HDCPPF.Text = "NO HDCP";
                      } 
                    } else {
                      // Text-driven states: "NO HDCP" or "----" becomes FAIL only if TX Ri changed
                      // this report; FAIL stays FAIL and turns red; PASS drops to "----", so one
                      // mismatch after a pass does not show FAIL at once; any other text becomes
                      // "UNKN".
                      switch(_mainForm.HDCPPF.Text) {
                        case "NO HDCP":
                        case "----":
                          switch(_mainForm.TXRi.Tag.ToString()) {
                            case "False":
                              break;
                            case "True":
                              _mainForm.HDCPPF.Text = "FAIL";
                              break;
                          } 
                          break;
                        case "FAIL": 
                          _mainForm.HDCPPF.ForeColor = System.Drawing.Color.White; 
                          _mainForm.HDCPPF.BackColor = System.Drawing.Color.Red;
                          _mainForm.HDCPPF.Font = new System.Drawing.Font(_mainForm.LabelHDCPDetect.Font, System.Drawing.FontStyle.Bold);        
                          _mainForm.HDCPPF.Text = "FAIL";
                          break;
                        case "PASS":
                          _mainForm.HDCPPF.Font = new System.Drawing.Font(_mainForm.LabelHDCPDetect.Font, System.Drawing.FontStyle.Bold);        
                          _mainForm.HDCPPF.Text = "----";
                          break;
                        default:
                          _mainForm.HDCPPF.Text = "UNKN";
                          break;
                      }
                    }
                  } else {
                    _mainForm.HDCPPF.ForeColor = System.Drawing.SystemColors.ControlText;
                    _mainForm.HDCPPF.BackColor = System.Drawing.SystemColors.Control;
                    _mainForm.HDCPPF.Font = new System.Drawing.Font(_mainForm.LabelHDCPDetect.Font, System.Drawing.FontStyle.Regular  );        
                    _mainForm.HDCPPF.Text = "PASS";
                  }

                  // The node state texts from report 1 are copied to the second pair of labels
                  // only when a table chunk arrives.
                  _mainForm.Node1_.Text = _mainForm.Node1.Text;
                  _mainForm.Node0_.Text = _mainForm.Node0.Text;

                  break;
              }
          }

          // Runs after the fixed block has ended, once the whole last chunk is in the grid.
          if (Edid) 
	        _mainForm.DecodeEDID();

	        // Reaching here means every assignment succeeded, so any earlier error text is
	        // cleared.
	        _mainForm.LabelUSBError.Text = "";  
	        _mainForm.LabelUSBError.BackColor = System.Drawing.SystemColors.Control;           
         }  
      }
      } 
      catch (ArgumentOutOfRangeException e) {
        // Any ArgumentOutOfRangeException from a control assignment stops the refresh here,
        // leaving the remaining controls with their old values.
        _mainForm.LabelUSBError.BackColor = System.Drawing.Color.Red;  
        _mainForm.LabelUSBError.Text = e.ParamName;
      }
      finally { 
        // Cleared on every exit, including other exception types that pass through, so sends are
        // not blocked after a failed refresh.
        FormUpdating = false; 
      }
    }

    /// <summary>
    /// Must run before any other method, since they all write through _mainForm.
    /// </summary>
    public static void USBInit(Form1 mainForm) {
      _mainForm = mainForm;
    }

    /// <summary>
    /// Each step runs only if the previous one returned success; a handle that is still open
    /// after a failed step is closed anyway.
    /// </summary>
    public static void USBCloseDevice() {

      if ((SLAB_HID_DEVICE.Hid.IsOpened() > 0) && (USBClass.USBStatusCheck ((uint)SLAB_HID_DEVICE.Hid.FlushBuffers ()) == 0)) {
        _mainForm.Debug("Flushing Buffers\n");
        if (USBClass.USBStatusCheck ((uint)SLAB_HID_DEVICE.Hid.CancelIo ()) == 0) {
          _mainForm.Debug("Canceling I/O\n");
          if (USBClass.USBStatusCheck (SLAB_HID_DEVICE.Hid.Close ()) == 0) {
            _mainForm.Debug("Connection Closed\n");
          }
        }
      }
      // Runs whatever the steps above returned, so a handle still open after a failed flush or
      // cancel is closed without status checks.
      if (SLAB_HID_DEVICE.Hid.IsOpened() > 0)
        SLAB_HID_DEVICE.Hid.Close();
    }

    /// <summary>
    /// Sends the current contents of OutputReport03 to the device at one-based index DevIdx, then
    /// zeroes the buffer, so each caller must fill it again before the next send. Nothing is sent
    /// while FormUpdating is set or if Open fails.
    /// </summary>
    public static void USBSendReport(uint DevIdx) {

      if (FormUpdating == false) {

        _mainForm.Debug("USB Send Report Open - ");

        // The product id follows USBDeviceMode, so the send fails to open if the mode no longer
        // matches the attached device.
        if (USBClass.USBStatusCheck (SLAB_HID_DEVICE.Hid.Open (DevIdx - 1, HID_VID, (USBDeviceMode == (uint)DEVMODE.DEVMODE_APPLICATION) ? (UInt16)HID_PID : (UInt16)HID_BLPID, 512)) == 0) {
          
          SLAB_HID_DEVICE.Hid.SetTimeouts(1000, 1000);

          _mainForm.Debug("Output Report #3 - \n");
        
          // Restores the report id, since the loop below zeroes byte 0 along with the data.
          OutputReport03[0x00] = 0x03;
                   
          // The status only goes to the log and error label; the handle is closed next either way.
          USBClass.USBStatusCheck (SLAB_HID_DEVICE.Hid.SetOutputReport_Control(OutputReport03, OutputReport03Len));

          SLAB_HID_DEVICE.Hid.Close();

          _mainForm.Debug("Output Report #3 - \n");

          // The sent bytes are logged in hex and then cleared, byte 0 included.
          for (int i = 0; i < OutputReport03Len; i++) {
            _mainForm.Debug(OutputReport03[i].ToString("X2") + " ");
            OutputReport03[i] = 0;
          }

          _mainForm.Debug("\n");
        } 
      }   
    }

    /// <summary>
    /// Reads report 1, plus report 2 in application mode, then refreshes the form. Nothing is shown
    /// if Open or a read fails.
    /// </summary>
    public static void USBGetReport(uint DevIdx, int Ver) {

      _mainForm.Debug("USB Get Report Open - ");
      
      if (USBClass.USBStatusCheck (SLAB_HID_DEVICE.Hid.Open (DevIdx - 1, HID_VID, (USBDeviceMode == (uint)DEVMODE.DEVMODE_APPLICATION) ? (UInt16) HID_PID : (UInt16)HID_BLPID, 512)) == 0) {
    
        SLAB_HID_DEVICE.Hid.SetTimeouts(1000, 1000);

        // The three buffer lengths only go to the debug log; transfers use the fixed 63-byte
        // lengths.
        UInt32 inLength = SLAB_HID_DEVICE.Hid.GetInputReportBufferLength();
        _mainForm.Debug("\nInput Report Length " + inLength.ToString() + "\n");
        UInt32 outLength = SLAB_HID_DEVICE.Hid.GetOutputReportBufferLength();
        _mainForm.Debug("Output Report Length " + outLength.ToString() + "\n");
        UInt32 featureLength = SLAB_HID_DEVICE.Hid.GetFeatureReportBufferLength();
        _mainForm.Debug("Feature Report Length " + featureLength.ToString() + "\n\n");

        _mainForm.Debug("Input Report #1 - \n");
        
        // Byte 0 must hold the id of the report being requested.
        InputReport01[0x00] = 0x01;
      
        // USBStatusCheck returns the status unchanged, so status keeps the raw result code for the
        // test below.
        UInt32 status = USBClass.USBStatusCheck (SLAB_HID_DEVICE.Hid.GetInputReport_Control(InputReport01, InputReport01Len));

        // Taken before the status is checked, so a failed read leaves whatever byte 1 of the
        // buffer held.
        FWVersion = InputReport01[0x01];

        if (USBDeviceMode == (uint)DEVMODE.DEVMODE_APPLICATION) {
          _mainForm.Debug("Input Report #2 - \n");

          InputReport02[0x00] = 0x02;
      
          // The two results are OR-combined, so a failure in either read keeps status non-zero and
          // blocks the form update.
          status |= USBClass.USBStatusCheck (SLAB_HID_DEVICE.Hid.GetInputReport_Control(InputReport02, InputReport02Len));
        }

        SLAB_HID_DEVICE.Hid.Close();

        _mainForm.Debug("Input Report #1 - ");
        for (int i = 0; i < InputReport01Len; i++)
          _mainForm.Debug(InputReport01[i].ToString("X2") + " ");
        _mainForm.Debug("\n");

        if (USBDeviceMode == (uint)DEVMODE.DEVMODE_APPLICATION) {
          _mainForm.Debug("Input Report #2 - ");
          for (int j = 0; j < InputReport02Len; j++)
            _mainForm.Debug(InputReport02[j].ToString("X2") + " ");
        }
        _mainForm.Debug("\n\n");

        // UpdateForm runs only after both reads succeed, and runs with the handle already closed.
        if (status == 0) {
          USBGetSuccess = true;

          UpdateForm(Ver);
        }
      }
    }

    /// <summary>
    /// Reads only report 1 and does not touch the form; USBWaitReport1 calls it in its polling
    /// loop. USBGetSuccess is set when the read status is zero.
    /// </summary>
    public static void USBGetReport1(uint DevIdx, int Ver) {

      _mainForm.Debug("USB Get Report Open - ");
      
      if (USBClass.USBStatusCheck (SLAB_HID_DEVICE.Hid.Open (DevIdx - 1, HID_VID, (USBDeviceMode == (uint)DEVMODE.DEVMODE_APPLICATION) ? (UInt16) HID_PID : (UInt16)HID_BLPID, 512)) == 0) {
    
        SLAB_HID_DEVICE.Hid.SetTimeouts(1000, 1000);

        _mainForm.Debug("Input Report #1 - \n");
        
        InputReport01[0x00] = 0x01;
      
        UInt32 status = USBClass.USBStatusCheck (SLAB_HID_DEVICE.Hid.GetInputReport_Control(InputReport01, InputReport01Len));

        SLAB_HID_DEVICE.Hid.Close();

        _mainForm.Debug("Input Report #1 - ");
        for (int i = 0; i < InputReport01Len; i++)
          _mainForm.Debug(InputReport01[i].ToString("X2") + " ");
        _mainForm.Debug("\n\n");

        if (status == 0)
          USBGetSuccess = true;
      }
    }

    /// <summary>
    /// Polls report 1 about once per millisecond, up to 1000 times, and returns whether the device
    /// answered. In bootloader mode an answer is byte 1 equal to Command1 or Command2; in
    /// application mode it is bit 6 of byte 4 going set and then clear again. The device polled is
    /// SelectedUSBDevice.
    /// </summary>
    public static Boolean USBWaitReport1(uint DevIdx, int Command1, int Command2) {

      Boolean Replied = false;
      int Polls = 0;
      Boolean AckSeen = false;

      System.Console.WriteLine("Command - 0x{0:X2}", Command1);
     
      // Each pass sleeps 1 ms and then pumps window messages with DoEvents, so the form stays
      // responsive, and its handlers can run, while the loop waits.
      while ((Replied == false) && (Polls < 1000)) {

        Thread.Sleep(1);
        Application.DoEvents();
        Polls++;

        // Each poll opens, reads and closes the device again, so the total wait is longer than
        // 1000 ms.
        USBGetReport1(SelectedUSBDevice, Form1.FIRMWARE_VER);

        switch (USBDeviceMode) {

          case (uint)DEVMODE.DEVMODE_BOOTLOADER:
            // Either command number counts as a reply, so a caller can pass an expected result and
            // an alternative one.
            if (InputReport01[0x01] == Command1 || InputReport01[0x01] == Command2) {
              Replied = true;
            } 
            break;
          
          case (uint)DEVMODE.DEVMODE_APPLICATION:
              // Two stages: first wait until bit 6 of byte 4 (USBStatus) is seen set, then until
              // it is seen clear. A bit that is already clear on the first poll is not taken as a
              // reply.
              if (AckSeen == false) {
                if ((InputReport01[4] & 0x40) != 0) {
                  AckSeen = true;
                }
              } else {
                if ((InputReport01[4] & 0x40) == 0) {
                  Replied = true;
                }
              }              
              break;
        }
      }

      _mainForm.Debug("USBGetReport1 - " + Command1.ToString("X2") + " - " +  Command2.ToString("X2") + " - " + Replied.ToString() + "\n\n");
      DateTime dt = DateTime.Now;
      string str =dt.ToString("MM/dd/yy HH:mm:ss.fff") + " - USBGetReport1 - " + Command1.ToString("X2") + " - " + Command2.ToString("X2") + " - " + Replied.ToString() + " - " + InputReport01[4].ToString("X2") + " - " + Polls.ToString() + "\n\n";
      System.Console.WriteLine(str);

      // The loop ends only with Replied true or Polls at 1000, so this returns true exactly when a
      // reply was seen.
      if ((Replied == true) || (Polls < 1000))
        return (true);
      
      return (false);
    }

    /// <summary>
    /// Turns a HID library status code into a message in LabelUSBError and the debug log, then
    /// returns the same code so callers can test it against 0.
    /// </summary>
    public static UInt32 USBStatusCheck(UInt32 Status) {
      
      try {
        
        // Codes 0x01 to 0x0A and 0xFF throw inside the try only to reach the shared handler; zero
        // logs success, and any other code passes silently.
        switch(Status) {

          case 0x00: 
            _mainForm.Debug("HID DEVICE_SUCCESS\n");
            break;

          case 0x01: 
            throw new System.ArgumentException("HID Device NOT_FOUND");
            
          case 0x02: 
            throw new System.ArgumentException("HID Device NOT_OPENED");
            
          case 0x03: 
            throw new System.ArgumentException("HID Device ALREADY_OPENED");
            
          case 0x04: 
            throw new System.ArgumentException("HID Device TRANSFER_TIMEOUT");

          case 0x05: 
            throw new System.ArgumentException("HID Device TRANSFER_FAILED");
            
          case 0x06: 
            throw new System.ArgumentException("HID Device CANNOT_GET_HID_INFO");
          
          case 0x07: 
            throw new System.ArgumentException("HID Device HANDLE_ERROR");
            
          case 0x08: 
            throw new System.ArgumentException("HID Device INVALID_BUFFER_SIZE");
          
          case 0x09: 
            throw new System.ArgumentException("HID Device SYSTEM_CODE");

          case 0x0A: 
            throw new System.ArgumentException("HID Device UNSUPPORTED_FUNCTION");

          case 0xFF: 
            throw new System.ArgumentException("HID Device UNKNOWN_ERROR");
        }
        
      } catch(Exception e) { 
        // The error stays in the label until UpdateForm completes a refresh and clears it; no
        // exception leaves this method.
        _mainForm.LabelUSBError.Text = e.Message;
        _mainForm.Debug(_mainForm.LabelUSBError.Text + "\n");
      };

       return Status;
    }

    /// <summary>
    /// Decides which mode the attached device is in and picks device 1. Bootloader devices are
    /// counted first, so if both kinds are attached the bootloader wins.
    /// </summary>
    public static void USBConnectionCheck() {

      USBDevicesAttached = SLAB_HID_DEVICE.Hid.GetNumHidDevices(HID_VID, HID_BLPID);

      // With no bootloader device the mode is set to application even when the second count is
      // also zero, which is the state that the else branch below handles.
      if (USBDevicesAttached == 0) {
        USBDevicesAttached = SLAB_HID_DEVICE.Hid.GetNumHidDevices(HID_VID, HID_PID);
        USBDeviceMode = (uint) DEVMODE.DEVMODE_APPLICATION;
      } else {
        USBDeviceMode = (uint) DEVMODE.DEVMODE_BOOTLOADER;
      }

      // Reset in both paths; nothing here counts the devices found beyond USBDevicesAttached.
      LastUSBDevicesFound  = 0;

      byte fVer = 0;
      byte rVer = 0;
      int release = 0;

      // Only logs the library version and whether it is a release or debug build.
      SLAB_HID_DEVICE.Hid.GetHidLibraryVersion(ref fVer, ref rVer, ref release);
      _mainForm.Debug("DLL Version -  " + fVer.ToString() + "." + rVer.ToString() + ( (release != 0) ? " - Release\n" : " - Debug\n"));

      if (USBDevicesAttached > 0) {

        UInt16 PID = 0;
        UInt16 VID = 0;
        UInt16 Ver = 0;

        USBGetSuccess = false;
        // With one device this gives 1, and with more the next line also gives 1, so the first
        // device is always chosen.
        SelectedUSBDevice = USBDevicesAttached;

        if (USBDevicesAttached > 1) 
          SelectedUSBDevice = 1;

        // A non-zero result returns before the controls are enabled, leaving ControlsGroup as it
        // was.
        if (SLAB_HID_DEVICE.Hid.GetHidAttributes(SelectedUSBDevice - 1, HID_VID, (USBDeviceMode == (uint)DEVMODE.DEVMODE_APPLICATION) ? (UInt16) HID_PID : (UInt16)HID_BLPID, ref VID, ref PID, ref Ver) != 0)
          return;
    
        // Controls are enabled only for an application-mode device; bootloader mode leaves them as
        // they were.
        if (USBDeviceMode == (uint)DEVMODE.DEVMODE_APPLICATION)
          _mainForm.ControlsGroup.Enabled = true;

      } else {
        // With nothing attached, USBGetSuccess and SelectedUSBDevice are reset so later calls see
        // no device.
        USBGetSuccess       = false;
        LastUSBDevicesFound = 0;
        SelectedUSBDevice   = 0;
      }
    }
    
    /// <summary>
    /// Logs string types 1 to 6 of the device at one-based index DevIdx, using the same builder for
    /// each query.
    /// </summary>
    public static void USBGetStringInfo(uint DevIdx) {

      // Capacity 261 leaves room for the 260 characters the calls are allowed to write.
      StringBuilder szRetStr = new StringBuilder(261);

      if (SLAB_HID_DEVICE.SLABHIDDevice_DLL.HidDevice_GetHidString(DevIdx - 1, HID_VID, (USBDeviceMode == (uint) DEVMODE.DEVMODE_APPLICATION) ? (UInt16) HID_PID : (UInt16)HID_BLPID, 1, szRetStr, 260) == 0)
        _mainForm.Debug("String VID - " + szRetStr.AppendLine().ToString());
      else
        _mainForm.Debug("No VID String Found\n");
      
      if (SLAB_HID_DEVICE.SLABHIDDevice_DLL.HidDevice_GetHidString(DevIdx - 1, HID_VID, (USBDeviceMode == (uint) DEVMODE.DEVMODE_APPLICATION) ? (UInt16) HID_PID : (UInt16)HID_BLPID, 2, szRetStr, 260) == 0)
        _mainForm.Debug("String PID - " + szRetStr.AppendLine().ToString());
      else
        _mainForm.Debug("No PID String Found\n");

      if (SLAB_HID_DEVICE.SLABHIDDevice_DLL.HidDevice_GetHidString(DevIdx - 1, HID_VID, (USBDeviceMode == (uint) DEVMODE.DEVMODE_APPLICATION) ? (UInt16) HID_PID : (UInt16)HID_BLPID, 3, szRetStr, 260) == 0)
        _mainForm.Debug("String PATH - " + szRetStr.AppendLine().ToString());
      else
        _mainForm.Debug("No PATH String Found\n");

      if (SLAB_HID_DEVICE.SLABHIDDevice_DLL.HidDevice_GetHidString(DevIdx - 1, HID_VID, (USBDeviceMode == (uint) DEVMODE.DEVMODE_APPLICATION) ? (UInt16) HID_PID : (UInt16)HID_BLPID, 4, szRetStr, 260) == 0)
        _mainForm.Debug("String SERIAL - " + szRetStr.AppendLine().ToString());
      else
        _mainForm.Debug("No SERIAL String Found\n");

      if (SLAB_HID_DEVICE.SLABHIDDevice_DLL.HidDevice_GetHidString(DevIdx - 1, HID_VID, (USBDeviceMode == (uint) DEVMODE.DEVMODE_APPLICATION) ? (UInt16) HID_PID : (UInt16)HID_BLPID, 5, szRetStr, 260) == 0)
        _mainForm.Debug("String MANUFACTURER - " + szRetStr.AppendLine().ToString());
      else
        _mainForm.Debug("No MANUFACTURER String Found\n");

      if (SLAB_HID_DEVICE.SLABHIDDevice_DLL.HidDevice_GetHidString(DevIdx - 1, HID_VID, (USBDeviceMode == (uint) DEVMODE.DEVMODE_APPLICATION) ? (UInt16) HID_PID : (UInt16)HID_BLPID, 6, szRetStr, 260) == 0)
        _mainForm.Debug("PRODUCT String - " + szRetStr.AppendLine().ToString());
      else
        _mainForm.Debug("No PRODUCT String Found\n");
   }

    /// <summary>
    /// Loads an Intel HEX file into Memory and marks touched pages in PageFlags, returning false on
    /// a missing file, a line without ':', an unsupported record type, data outside the application
    /// range or a bad checksum. Malformed hex digits make Convert throw FormatException, which this
    /// method does not catch.
    /// </summary>
    public static Boolean ReadHexImage(string HexFile) {

      Boolean HexFlag = true;            
      
      if (System.IO.File.Exists(HexFile)) {
        try {
          using (StreamReader sr = new StreamReader(HexFile)) {
            string line;
            Byte Length = 0;
            Byte RC     = 0;
            UInt16 Address  = 0x0000;
            Byte Data   = 0xFF;
            Byte Checksum = 0;

            // Reading stops at end of file or as soon as HexFlag turns false; a break inside the
            // switch only leaves the switch, so this test ends the loop.
            while (((line = sr.ReadLine()) != null) && (HexFlag != false)) {
              if (line.StartsWith(":")) {
                Checksum = 0x00;
                // Fixed fields: two hex digits of length from column 1, four of address from 3,
                // two of record type from 7; data starts at column 9.
                Length = Convert.ToByte(line.Substring(1, 2), 16);
                Checksum += Length;
                Address = Convert.ToUInt16 (line.Substring(3, 4), 16);
                Checksum += (byte) (Address & 0xff);
                Checksum += (byte) (((Address >> 8) & 0xff));
                RC = Convert.ToByte(line.Substring(7, 2), 16);
                Checksum += RC;

                // Type 0 is data and type 1 end of file, which is accepted without stopping, so
                // later lines are still read; any other type fails the load.
                switch (RC)
                {
                  case 0x00 :  
                    for (int i = 0; i < Length; i++)
                    {
                      Data = Convert.ToByte(line.Substring((i*2) + 9, 2), 16);
                      // Each byte must lie from APP_START_ADDR, 6144, up to but not including
                      // MEMORY_SIZE, 132096; the address field is 16 bits, so only a record ending
                      // at or below 65535 + 255 can be given.
                      if ((((int) Address+i) < APP_START_ADDR) || (((int) Address+i) >= MEMORY_SIZE)) {
                    		HexFlag = false;
                        break;
                      }                          
                      Memory[Address+i] = Data;
                      // The page number is address / 512, so address 0x1800, 6144, marks page 12.
                      PageFlags[(int) (Address + i) / PAGE_SIZE] = 0x01;
                      Checksum += Data;
                    }                 
                    
                    // The break above leaves only the for loop; this break leaves the switch, and
                    // the while test then ends the read.
                    if (HexFlag == false) {
                      _mainForm.Debug("Data Out of Range in record...\n");
                      break;
                    }

                    // Length * 2 + 9 is the column just past the data. The sum of every byte in
                    // the record, checksum included, must be 0 modulo 256: for bytes 03 00 30 00
                    // 02 33 7A the sum is E2, so the checksum byte must be 1E.
                    Checksum += Convert.ToByte(line.Substring((Length*2)+9, 2), 16);

                    if (Checksum != 0) {
                      _mainForm.Debug("Invalid Checksum in record...\n");
                  		HexFlag = false;
                    }
                    break;

                  // End-of-file record; nothing is checked or stored.
                  case 0x01 : 
                    break;
                  default :
                    HexFlag = false;
                    break;
                }
             
              } else { 
                // A line without ':' fails the load at once, blank lines included.
                _mainForm.Debug("No ':' found in record...\n");
                HexFlag = false;
                break;
              }
            }
          }
        } catch (System.IO.FileNotFoundException) {
          // Only FileNotFoundException is caught; other I/O errors reach the caller.
          _mainForm.Debug("Unable to open file...\n");
          HexFlag = false;
        }
       
      } else {
        _mainForm.Debug("File doesn't exist...\n");
        HexFlag = false;
      }
      
      return HexFlag;
    }

    /// <summary>
    /// Loads a raw binary image into Memory starting at address 0, requiring the file size to be a
    /// multiple of 128 bytes.
    /// </summary>
    public static Boolean ReadBinImage(string BinFile) {

      Boolean BinFlag = true;

      if (System.IO.File.Exists(BinFile)) {
        try {
          using (var fStream = new BinaryReader(File.Open(BinFile, FileMode.Open))) {
            // Only the length is taken through this reader; the bytes are read below with
            // ReadAllBytes.
            FileLength = (int) fStream.BaseStream.Length;
            fStream.Close();

            // A size such as 1000 bytes fails here, while 1024 passes; FileLength is already set
            // to the rejected size.
            if ((FileLength % 128) != 0) {
              _mainForm.Debug("Filesize invalid...\n");
              BinFlag = false;
              return (BinFlag);
            }

            // Memory keeps at least MEMORY_SIZE bytes, so the page loops of a later update still
            // fit; a larger file grows it. PageFlags is not touched.
            Memory = new byte[Math.Max(MEMORY_SIZE, FileLength)];
            // The whole file lands at index 0, so a file smaller than MEMORY_SIZE leaves the rest
            // of the new array zero.
            System.IO.File.ReadAllBytes(BinFile).CopyTo(Memory, 0);
          }
        } catch (System.IO.FileNotFoundException) {
          _mainForm.Debug("Unable to open file...\n");
          BinFlag = false;
        }
       
      } else {
        _mainForm.Debug("File doesn't exist...\n");
        BinFlag = false;
      }
      
      return BinFlag;
    }
  }
}
