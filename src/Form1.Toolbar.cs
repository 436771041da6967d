/*
 * Handles the form's toolbar and menu actions for a USB HID controller: saving and loading
 * configuration files, importing and exporting the 256-byte EDID block shown in the BinInfo grid,
 * and starting firmware updates through the bootloader. InitializeTable builds BinInfo as 16 rows
 * by 16 hex columns, and the save and export handlers read it in row-major order as the EDID
 * source. Each device command fills USBClass's shared OutputReport03 from index 1 and then calls
 * USBSendReport, so commands must be built and sent one at a time. Long operations run on the UI
 * thread, using Thread.Sleep for device timing and Application.DoEvents to repaint the status
 * labels. Errors turn LabelUSBError red and show a message there.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Xml;
using SLAB_HID_DEVICE;

using System.Diagnostics;

namespace GUI
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Detects a second copy of this program by counting running processes that share this
        /// executable's file name without its extension. When another copy is found, the user is
        /// told and Application.Exit asks the message loops to close; the method itself still
        /// returns normally to its caller.
        /// </summary>
        public void CheckInstance()
        {
            //Get reference to the current process.
            Process currentProcess = Process.GetCurrentProcess();
            //Retrieve the module name of the current process.
            string fileName = currentProcess.MainModule.ModuleName;
            // GetProcessesByName expects a name without the extension, so "App.exe" is reduced to
            // "App" before the lookup.
            string exeName = System.IO.Path.GetFileNameWithoutExtension(fileName);
            // The returned list includes the current process, so a count of 1 means this is the
            // only instance.
            Process[] runningProcesses = Process.GetProcessesByName(exeName);
            //Show an error message if there are two 
            //running instance.
            if (runningProcesses.Length > 1)
            {
                MessageBox.Show("This application is already running.");
                //Terminate the current instance of the process.
                Application.Exit();
            }
        }
        /// <summary>
        /// Rebuilds the BinInfo grid as the EDID editor: a grey label column followed by 16 data
        /// columns headed 00 to 0F, and 16 rows labelled 00 to 0F. This gives 256 cells, one per
        /// EDID byte, and the save and export handlers depend on that layout. Any exception is
        /// shown on LabelUSBError and not rethrown, so callers cannot tell that the grid was left
        /// partly built.
        /// </summary>
        public void InitializeTable()
        {
            try
            {
                // One style object is created here and assigned to the label cell of every row, so
                // the later WrapMode and BackColor changes to it affect every row label at once.
                DataGridViewCellStyle _CellStyle = new DataGridViewCellStyle();
                _CellStyle.Font = new Font(this.Font, FontStyle.Bold);
                // The data cells use a font one point smaller than the form font, with every other
                // font property copied, so that two hex digits fit in each narrow cell.
                Font _Font = new Font(this.Font.Name, this.Font.Size - 1, this.Font.Style, this.Font.Unit, this.Font.GdiCharSet, this.Font.GdiVerticalFont);
                // SuspendLayout holds off layout passes while dozens of columns and rows are
                // added; ResumeLayout(true) at the end performs a single layout pass.
                BinInfo.SuspendLayout();

                // Both clears come first so that calling this method again rebuilds the table
                // instead of adding to the old one.
                BinInfo.Columns.Clear();
                BinInfo.Rows.Clear();
                BinInfo.ColumnCount = 0;
                // Column 0 has an empty header and holds the row labels; data for EDID offset n
                // lives in column (n & 0x0F) + 1.
                BinInfo.Columns.Add("", "");
                // The width is divided by 17 because the label column and the 16 data columns
                // share the grid width equally.
                BinInfo.Columns[0].Width = (BinInfo.Width / 17);
                BinInfo.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
                BinInfo.Columns[0].DefaultCellStyle.BackColor = SystemColors.Control;
                BinInfo.Font = _CellStyle.Font;

                // Add Columns  to EDID table
                for (int i = 1; i < 17; i++)
                {
                    // Header text is the zero-based hex column index, so column 1 is headed "00"
                    // and column 16 is headed "0F".
                    BinInfo.Columns.Add("", (i - 1).ToString("X2"));
                    BinInfo.Columns[i].Width = (BinInfo.Width / 17);
                    BinInfo.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                // Add Rows to EDID table
                BinInfo.RowCount = 16;
                // The grid indexer takes column first, then row, so this selects the first data
                // cell, row 0 column 1, rather than a label cell.
                BinInfo.CurrentCell = BinInfo[1, 0];
                BinInfo.BeginEdit(true);
                for (int i = 0; i < 16; i++)
                {
                    // Each row's label cell shows the row number in hex; row r with column c holds
                    // EDID byte r * 16 + (c - 1), for example row 0x0A, column 0x04 is byte 0xA3.
                    BinInfo.Rows[i].Cells[0].Style = _CellStyle;
                    BinInfo.Rows[i].Cells[0].Value = i.ToString("X2");
                    BinInfo.Rows[i].Cells[0].Style.WrapMode = DataGridViewTriState.False;
                    BinInfo.Rows[i].Cells[0].Style.BackColor = SystemColors.Control;
                    BinInfo.Rows[i].DefaultCellStyle.Font = _Font;
                    // Height is divided by 17 to leave room for the header row above the 16 data
                    // rows.
                    BinInfo.Rows[i].Height = (int)(BinInfo.Height / 17);
                }
                // Clearing the selection and ending the edit begun above leaves the freshly built
                // grid with no highlighted cell.
                BinInfo.ClearSelection();
                BinInfo.EndEdit();
                BinInfo.ResumeLayout(true);
            }
            catch (Exception er)
            {
                LabelUSBError.BackColor = System.Drawing.Color.Red;
                LabelUSBError.Text = "EDID Init Error" + er.ToString();
            }
        }

        /// <summary>
        /// Writes the current configuration to a text file with one value per line: the product
        /// name, the software version, CFGDATASIZE config bytes taken from the last input report,
        /// 256 EDID bytes from the grid, 4 timer bytes, then two fixed-width strings. The open
        /// handler reads this same layout back. The file is opened only after all EDID cells have
        /// been parsed, so a bad cell leaves any existing file untouched.
        /// </summary>
        private void ToolBarSaveButton_Click(System.Object sender, System.EventArgs e)
        {
            int i = 0;
            // The buffer is sized for the whole data section, but only its first CFGDATASIZE + 256
            // bytes are filled here; the timer values and strings are written straight to the
            // file.
            byte[] Buffer = new byte[CFGDATASIZE + 256 + 4 + MAXCONFIGSTRINGSIZE];
            var saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            saveFileDialog1.Filter = "cfg files (*.cfg)|*.cfg|All files (*.*)|*.*";
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.RestoreDirectory = false;
            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    // Write Config data
                    i = 0;
                    for (; i < CFGDATASIZE; i++)
                    {
                        // InputReport01 is read from index 1, so its byte 0 is not saved;
                        // Buffer[0] receives InputReport01[1].
                        Buffer[i] = USBClass.InputReport01[i + 1];
                    }
                    int j = 0;
                    // Walks the 256 grid cells in row-major order: the low nibble of k picks the
                    // column, plus one to skip the label column, and j moves to the next row every
                    // 16 bytes. For example, k = 0x25 gives j = 2 and column 6.
                    for (int k = 0; k < 256; k++)
                    {
                        if (k != 0)
                        {
                            if ((k & 0x0F) == 0)
                            {
                                j++;
                            }
                        }
                        if (this.BinInfo.Rows[j].Cells[(k & 0x0F) + 1].Value == null)
                        {
                            // The single-string constructor sets ParamName, not Message, which is
                            // why the ArgumentOutOfRangeException handler below shows ParamName.
                            throw new System.ArgumentOutOfRangeException("Insufficient Data in EDID");
                        }
                        // byte.Parse with HexNumber accepts one or two hex digits; text that is
                        // not hex raises FormatException, and values above FF raise
                        // OverflowException, which falls through to the general handler.
                        Buffer[i++] = byte.Parse(this.BinInfo.Rows[j].Cells[(k & 0x0F) + 1].Value.ToString(), System.Globalization.NumberStyles.HexNumber);
                    }
                    // StreamWriter on a path replaces any existing file's contents.
                    using (var fileWriter = new System.IO.StreamWriter(saveFileDialog1.FileName))
                    {
                        // The first two lines are a header; the open handler rejects a file whose
                        // first line differs from PRODUCT_NAME and uses the second line to choose
                        // the data layout.
                        fileWriter.WriteLine(PRODUCT_NAME);
                        fileWriter.WriteLine(SOFTWARE_VERSION);		// version control
                        // i is reset because the loops above left it at CFGDATASIZE + 256; the two
                        // loops here replay the buffer from its start.
                        i = 0;
                        for (; i < CFGDATASIZE; i++)
                        {
                            fileWriter.WriteLine(Buffer[i].ToString("X2"));
                        }
                        // Save EDID Data
                        j = 0;
                        for (; j < 0x100; j++)
                        {
                            fileWriter.WriteLine(Buffer[i].ToString("X2"));
                            i++;
                        }
                        // Load 4 Timer parameters
                        fileWriter.WriteLine(System.Convert.ToByte(this.AutoOffTimeDelay.Value).ToString("X2"));
                        // The mute setting is split into two lines, low byte first, so 0x1234 is
                        // written as "34" and then "12"; the open handler rebuilds it in the same
                        // order.
                        fileWriter.WriteLine(System.Convert.ToByte(this.AutoMuteSetting.Value & 0xFF).ToString("X2"));
                        fileWriter.WriteLine(System.Convert.ToByte(this.AutoMuteSetting.Value >> 8).ToString("X2"));
                        fileWriter.WriteLine(System.Convert.ToByte(this.AutoMuteDelay.Value).ToString("X2"));

                        // Save two MAXCONFIGSTRINGSIZE strings
                        char[] Value = new char[MAXCONFIGSTRINGSIZE / 2];
                        // Each string takes MAXCONFIGSTRINGSIZE / 2 lines, one per character code,
                        // so both strings together fill the last MAXCONFIGSTRINGSIZE lines.
                        for (int k = 0; k < 2; k++)
                        {
                            Value = ConfigString[k].ToCharArray();
                            for (j = 0; j < Value.Length; j++)
                            {
                                // Each character is written as its code in hex, and a character
                                // above 255 makes Convert.ToByte throw.
                                fileWriter.WriteLine(System.Convert.ToByte(Value[j]).ToString("X2"));
                            }
                            // j carries on from the end of the string, so lines holding "00" pad a
                            // shorter string out to the fixed width.
                            for (; j < MAXCONFIGSTRINGSIZE / 2; j++)
                            {
                                fileWriter.WriteLine("00");
                            }
                        }
                    }
                }
                catch (DataException eData)
                {
                    LabelUSBError.BackColor = System.Drawing.Color.Red;
                    LabelUSBError.Text = eData.Message;
                }
                catch (FormatException eFormat)
                {
                    LabelUSBError.BackColor = System.Drawing.Color.Red;
                    LabelUSBError.Text = eFormat.Message;
                }
                catch (ArgumentOutOfRangeException eArgument)
                {
                    LabelUSBError.BackColor = System.Drawing.Color.Red;
                    LabelUSBError.Text = eArgument.ParamName;

                }
                catch (Exception)
                {
                    LabelUSBError.BackColor = System.Drawing.Color.Red;
                    LabelUSBError.Text = "Could Not Save File";
                }
            }
        }
        /// <summary>
        /// Loads a configuration file saved by the handler above and pushes it to the device in a
        /// fixed order. It sends the timer settings (not for V1.2 files), the two configuration
        /// strings, the CFGDATASIZE config block, the EDID in 32-byte blocks, then commands a write
        /// to NVM and a reboot. The device name and serial number in the file are replaced by the
        /// values currently shown in the form. timer1 is disabled during the transfer and
        /// re-enabled in finally on every path.
        /// </summary>
        private void ToolBarOpenButton_Click(object sender, System.EventArgs e)
        {
            string Line;
            int Index = 0;
            int ByteIndex = 0;
            string SwVersion = "";
            // The default size matches the save layout: CFGDATASIZE config bytes, 256 EDID bytes,
            // 4 timer bytes and MAXCONFIGSTRINGSIZE string bytes.
            byte[] Buffer = new byte[CFGDATASIZE + 256 + 4 + MAXCONFIGSTRINGSIZE];
            var openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            openFileDialog1.Filter = "cfg files (*.cfg)|*.cfg|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = false;

            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The wait label stays visible after an error; only its text is cleared in the
                // finally block.
                this.WaitMessage.Visible = true;
                Thread.Sleep(500);
                this.WaitMessage.Text = "Loading Configuration. One moment please....";
                try
                {
                    using (System.IO.StreamReader fileReader = new System.IO.StreamReader(openFileDialog1.FileName))   // Read cfg file
                    {
                        // Index counts every line read, while ByteIndex counts only data lines, so
                        // ByteIndex stays two behind Index once the header has been read.
                        while ((Line = fileReader.ReadLine()) != null)
                        {
                            switch (Index)
                            {
                                case 0:  // Check ProductString
                                    if (!Line.Equals(PRODUCT_NAME))
                                    {
                                        // The message is passed as ParamName, which the handler
                                        // below displays.
                                        throw new System.ArgumentOutOfRangeException("Invalid Product String - Expected " + PRODUCT_NAME);
                                    }
                                    break;
                                case 1: // Get SwVersion
                                    SwVersion = Line;
                                    // A version that differs from SOFTWARE_VERSION keeps the
                                    // default buffer size unless it is exactly "V1.2", which uses
                                    // a layout without timer bytes and with two 64-byte strings.
                                    if (!Line.Equals(SOFTWARE_VERSION))
                                    {
                                        switch (SwVersion)
                                        {
                                            case "V1.2":
                                                // V1.2 layout: CFGDATASIZE config bytes, 256 EDID
                                                // bytes, then two 64-character strings, CFGDATASIZE
                                                // + 384 bytes in all.
                                                Array.Resize(ref Buffer, CFGDATASIZE + 64 + 256 + 64);
                                                break;
                                        }
                                    }
                                    break;
                                default: // Get configuration file
                                    try
                                    {
                                        // A file with more data lines than the buffer holds makes
                                        // this index go out of range, and the general handler
                                        // reports it as a read failure.
                                        Buffer[ByteIndex] = (byte)Convert.ToInt32(Line, 16);
                                    }
                                    catch (FormatException)
                                    {
                                        // Conversion errors are rethrown with short messages so
                                        // the specific handlers below display text that means
                                        // something to the user.
                                        throw new System.FormatException("Invalid Data");
                                    }
                                    catch (OverflowException)
                                    {
                                        throw new System.Data.DataException("Data Out of Range");
                                    }
                                    ByteIndex++;
                                    break;
                            }
                            Index++;
                        }
                        // Every byte of the layout must be present; a shorter file is rejected
                        // here, before anything is sent to the device.
                        if (ByteIndex < Buffer.Length)
                        {
                            throw new System.ArgumentOutOfRangeException("Insufficient Data");
                        }
                        if (USBClass.FWVersion <= FIRMWARE_VER)	// Older firmware had 7 characters max name - 8th char is firmware version
                        {
                            Buffer[0] = (byte)USBClass.FWVersion;
                        }
                        for (int i = 0; i < MAXDEVNAMELENGTH; i++)
                        {
                            // The device name always comes from the form, written from buffer
                            // index 11. DeviceName.Text must hold at least MAXDEVNAMELENGTH
                            // characters, or indexing it throws and the general handler ends the
                            // load.
                            Buffer[i + 11] = ((byte)DeviceName.Text[i]);
                        }
                        for (int i = 0; i < MAXSERIALNUMBERLENGTH; i++)
                        {
                            // The serial number likewise comes from the form, starting at buffer
                            // index 21, and needs at least MAXSERIALNUMBERLENGTH characters.
                            Buffer[i + 21] = ((byte)SerialNumber.Text[i]);
                        }
                        // timer1 is stopped while the shared report buffers are in use here; the
                        // finally block restarts it.
                        this.timer1.Enabled = false;
                        // Default offsets for the current layout come from the device's
                        // byte-offset table; the V1.2 branch below replaces them with offsets
                        // inside the file data.
                        int ConfigOffset = (int)USBClass.BYTEOFFSETS.ONSTROFFSET;
                        int ExtOffset = (int)USBClass.BYTEOFFSETS.OFFSTROFFSET;
                        int ConfigSize = MAXCONFIGSTRINGSIZE;
                        // Only files in the current layout carry timer settings, and V1.2 files
                        // leave the device's timer values unchanged.
                        if (SwVersion != "V1.2")
                        {
                            //Set auto-off parameters
                            this.AutoOffTimeDelay.Value = Buffer[319];
                            // The ValueChanged handler is called directly after each value is set.
                            // DoEvents and a 250 ms pause then let the resulting device traffic
                            // finish before the next setting is sent.
                            AutoOffDelayTime_ValueChanged(sender, e);
                            Application.DoEvents();
                            Thread.Sleep(250);
                            //Set auto-mute parameters
                            this.AutoMuteSetting.Value = ((Buffer[321] << 8) | Buffer[320]);
                            AutoMuteSetting_ValueChanged(sender, e);
                            Application.DoEvents();
                            Thread.Sleep(250);
                            //Set auto-mute timeout parameters
                            this.AutoMuteDelay.Value = Buffer[322];
                            AutoMuteDelay_ValueChanged(sender, e);
                            Application.DoEvents();
                            Thread.Sleep(250);
                        }
                        else
                        {
                            // In V1.2 files the two strings follow the EDID directly, 64 bytes
                            // each, so the second string starts 64 bytes after the first.
                            ConfigOffset = CFGDATASIZE + 256;
                            ExtOffset = ConfigOffset + 64;
                            ConfigSize = 128;
                        }
                        // Each string is rebuilt from ConfigSize / 2 bytes, one character per
                        // byte; padding zeros stay in the string as NUL characters.
                        Char[] Value = new Char[ConfigSize / 2];
                        for (int i = 0; i < ConfigSize / 2; i++)
                        {
                            Value[i] = Convert.ToChar(Buffer[i + ConfigOffset]);
                        }
                        ConfigString[0] = new string(Value, 0, Value.Length);
                        for (int i = 0; i < ConfigSize / 2; i++)
                        {
                            Value[i] = Convert.ToChar(Buffer[i + ExtOffset]);
                        }
                        ConfigString[1] = new string(Value, 0, Value.Length);

                        WaitMessage.Text = "Writing Configuraton Strings...";   // write strings via firmware
                        Application.DoEvents();
                        // ConfigUpdate_Click sends ConfigString to the device, so both strings
                        // must be set before this call. They are emptied afterwards so that later
                        // calls do not send them again.
                        ConfigUpdate_Click(sender, e);
                        Application.DoEvents();
                        Thread.Sleep(250);      // wait for firmware NVM to stabilize
                        ConfigString[0] = "";
                        ConfigString[1] = "";

                        // Config block command layout: byte 1 is the command, byte 2 is the
                        // length, and bytes 3 onward are the data, taken from the start of the
                        // buffer.
                        USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.CFGCONFIG_UPDATE;
                        USBClass.OutputReport03[2] = CFGDATASIZE;
                        ByteIndex = 0;
                        for (; ByteIndex < CFGDATASIZE; ByteIndex++)
                        {
                            USBClass.OutputReport03[ByteIndex + 3] = Buffer[ByteIndex];
                        }
                        USBClass.USBSendReport(USBClass.SelectedUSBDevice);	// write configure state data
                        // USBWaitReport1 is called here before the next command reuses
                        // OutputReport03.
                        USBClass.USBWaitReport1(USBClass.SelectedUSBDevice, (int)USBClass.BYTEUPDATE.CFGCONFIG_UPDATE, (int)USBClass.BYTEUPDATE.CFGCONFIG_UPDATE);

                        WaitMessage.Text = "Writing Configuraton Data...";
                        Application.DoEvents();
                        Thread.Sleep(250);      // wait for firmware NVM to stabilize
                        // EDID bytes sit right after the config block in the buffer, so block data
                        // is read from CFGDATASIZE + Offset + j.
                        ByteIndex = CFGDATASIZE;	// Start of EDID data
                        // write EDID data in 32 byte blocks via firmware
                        int Offset = 0;
                        int j = 0;
                        // 256 bytes in 32-byte blocks makes 8 sends, with offsets 0, 32, …, 224.
                        // Each fits in the byte stored in report byte 2, and report byte 3 holds
                        // the block length.
                        for (; Offset < 0x100; Offset += 32)
                        {
                            USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.IMPORTEDID_UPDATE;
                            USBClass.OutputReport03[2] = (byte)Offset;
                            USBClass.OutputReport03[3] = 32;
                            j = 0;
                            for (; j < 32; j++)
                            {
                                // EDID block data starts at report byte 4, one byte later than the
                                // config data because of the extra offset byte.
                                USBClass.OutputReport03[j + 4] = Buffer[ByteIndex + j + Offset];
                            }
                            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
                            Thread.Sleep(250);      // wait for firmware NVM to stabilize
                        }
                        // Burn config and EDID data to NVM
                        WaitMessage.Text = "Writing EDID Data...";
                        Application.DoEvents();
                        // After the EDID blocks are loaded, a separate command tells the firmware
                        // to write the configuration and EDID to NVM, and the handler waits for
                        // the matching report.
                        USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.WRITEEDID_UPDATE;
                        USBClass.USBSendReport(USBClass.SelectedUSBDevice);             // Save to NVM
                        USBClass.USBWaitReport1(USBClass.SelectedUSBDevice, (int)USBClass.BYTEUPDATE.WRITEEDID_UPDATE, (int)USBClass.BYTEUPDATE.WRITEEDID_UPDATE);

                        Thread.Sleep(5000);                                     // wait for firmware NVM to stabilize

                        WaitMessage.Text = "Rebooting...";
                        Application.DoEvents();
                        // The reboot drops the device from the bus. Zeroing LastUSBDevicesFound
                        // makes the next detection pass enumerate again, and the mode is set to
                        // application to match what the device restarts into.
                        USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.REBOOT_UPDATE;
                        USBClass.USBSendReport(USBClass.SelectedUSBDevice);             // Reboot controller
                        USBClass.LastUSBDevicesFound = 0;                               // Force a detect
                        USBClass.USBDeviceMode = (uint)USBClass.DEVMODE.DEVMODE_APPLICATION;
                        this.WaitMessage.Visible = false;
                    }
                }
                catch (DataException eData)
                {
                    LabelUSBError.BackColor = System.Drawing.Color.Red;
                    LabelUSBError.Text = eData.Message;
                    // Each handler shows the same text on the label and in a message box, so the
                    // user sees the error even while the wait label covers the form.
                    MessageBox.Show(eData.Message, eData.Message, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                }
                catch (FormatException eFormat)
                {
                    LabelUSBError.BackColor = System.Drawing.Color.Red;
                    LabelUSBError.Text = eFormat.Message;
                    MessageBox.Show(eFormat.Message, eFormat.Message, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                }
                catch (ArgumentOutOfRangeException eArgument)
                {
                    LabelUSBError.BackColor = System.Drawing.Color.Red;
                    LabelUSBError.Text = eArgument.ParamName;
                    MessageBox.Show(eArgument.ParamName, eArgument.ParamName, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                }
                catch (Exception eFile)
                {
                    LabelUSBError.BackColor = System.Drawing.Color.Red;
                    LabelUSBError.Text = "Could Not Read File";
                    Console.WriteLine(eFile.ToString());
                    MessageBox.Show(eFile.ToString(), eFile.ToString(), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                }
                finally
                {
                    this.timer1.Enabled = true;
                    this.WaitMessage.Text = "";
                }
            }
        }

        /// <summary>
        /// Imports a 256-byte EDID from a file and sends it straight to the device in 32-byte
        /// blocks, then commands a write to NVM. An XML file must hold two text nodes of 256 hex
        /// digits each, and any other file is read as raw bytes, with files ending in .hex read
        /// that way too. The BinInfo grid is not updated here.
        /// </summary>
        private void ImportEDIDButton_Click(object sender, System.EventArgs e)
        {
            byte[] Buffer = new byte[256];
            var openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            openFileDialog1.Filter = "EDID files (*.bin;*.hex;*.xml)|*.bin;*.hex;*.xml|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = false;
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    if (openFileDialog1.FileName.ToLower().EndsWith("xml"))
                    {
                        using (XmlTextReader xmlreader = new XmlTextReader(openFileDialog1.FileName))
                        {
                            // DTDs are ignored and no resolver is set, so no external resource is
                            // fetched while the file is read.
                            xmlreader.DtdProcessing = DtdProcessing.Ignore;
                            xmlreader.XmlResolver = null;
                            int index = 0;
                            while (xmlreader.Read())
                            {
                                switch (xmlreader.NodeType)
                                {
                                    // Only text nodes carry data; element, attribute and
                                    // end-element nodes are passed over, and whitespace between
                                    // elements has its own node type so it never reaches this
                                    // case.
                                    case XmlNodeType.Text:
                                        // 256 hex digits make 128 bytes, half of the EDID.
                                        if (xmlreader.Value.Length != 256)
                                        {
                                            throw new System.ArgumentOutOfRangeException("Insufficient BlockSize");
                                        }
                                        for (int i = 0; i < xmlreader.Value.Length / 2; i++)
                                        {
                                            // Each pair of hex digits becomes one byte, so "00FF"
                                            // gives 0x00 and then 0xFF.
                                            Buffer[i + index] = Convert.ToByte(xmlreader.Value.Substring(i * 2, 2), 16);
                                        }
                                        // The first text node fills bytes 0 to 127, and later text
                                        // nodes are written from byte 128.
                                        index = 128;
                                        break;
                                    case XmlNodeType.Element:
                                        break;
                                    case XmlNodeType.Attribute:
                                        break;
                                    case XmlNodeType.EndElement:
                                        break;
                                }
                            }
                        }
                    }
                    else
                    {
                        // The file is opened read-only, and only its first 256 bytes are used even
                        // if it is longer.
                        using (BinaryReader fileReader = new BinaryReader(System.IO.File.Open(openFileDialog1.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read)))
                        {
                            // A file shorter than 256 bytes is refused.
                            if (fileReader.Read(Buffer, 0, 0x100) != 256)	// Read bin file
                            {
                                throw new System.ArgumentOutOfRangeException("Insufficient BinSize");
                            }
                        }
                    }
                    // Same 8-block transfer as in the configuration load, except that the data is
                    // read from the start of this 256-byte buffer.
                    int Offset = 0;
                    int j = 0;
                    for (; Offset < 0x100; Offset += 32)
                    {
                        USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.IMPORTEDID_UPDATE;
                        USBClass.OutputReport03[2] = (byte)Offset;
                        USBClass.OutputReport03[3] = 32;
                        j = 0;
                        for (; j < 32; j++)
                        {
                            USBClass.OutputReport03[j + 4] = Buffer[j + Offset];
                        }
                        USBClass.USBSendReport(USBClass.SelectedUSBDevice);
                        Thread.Sleep(500);		// data input buffer has size of one; so delay is required between sends.
                    }
                    // A single write command makes the firmware store the imported EDID in NVM;
                    // this handler does not wait for a reply.
                    USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.WRITEEDID_UPDATE;
                    USBClass.USBSendReport(USBClass.SelectedUSBDevice);                 // Save to NVM
                }
                catch (DataException eData)
                {
                    LabelUSBError.BackColor = System.Drawing.Color.Red;
                    LabelUSBError.Text = eData.Message;
                }
                catch (FormatException eFormat)
                {
                    LabelUSBError.BackColor = System.Drawing.Color.Red;
                    LabelUSBError.Text = eFormat.Message;
                }
                catch (ArgumentOutOfRangeException eArgument)
                {
                    LabelUSBError.BackColor = System.Drawing.Color.Red;
                    LabelUSBError.Text = eArgument.ParamName;
                }
                catch (Exception eFile)
                {
                    LabelUSBError.BackColor = System.Drawing.Color.Red;
                    LabelUSBError.Text = "Could not read file";
                    MessageBox.Show(eFile.ToString(), "File Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        /// <summary>
        /// Exports the EDID currently in the BinInfo grid as a 256-byte binary file. The grid is
        /// read in the same row-major order as the save handler, and the file is created only after
        /// every cell parses.
        /// </summary>
        private void ExportEDIDButton_Click(object sender, System.EventArgs e)
        {
            var saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "bin files (*.bin)|*.bin|All files (*.*)|*.*";
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.RestoreDirectory = false;
            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                byte[] Buffer = new byte[256];
                try
                {
                    int j = 0;
                    for (int i = 0; i < 256; i++)
                    {
                        if (i != 0)
                        {
                            if ((i & 0x0F) == 0)
                            {
                                j++;
                            }
                        }
                        // An empty cell has a null Value, and the call on it throws
                        // NullReferenceException, which the general handler reports as a failed
                        // save.
                        Buffer[i] = byte.Parse(this.BinInfo.Rows[j].Cells[(i & 0x0F) + 1].Value.ToString(), System.Globalization.NumberStyles.HexNumber);
                    }
                    // FileMode.Create replaces an existing file, so the result is always exactly
                    // the 256 bytes written.
                    using (var fileWriter = new System.IO.BinaryWriter(System.IO.File.Open(saveFileDialog1.FileName, System.IO.FileMode.Create)))
                    {
                        fileWriter.Write(Buffer);					// Write file
                    }
                }
                catch (DataException eData)
                {
                    LabelUSBError.BackColor = System.Drawing.Color.Red;
                    LabelUSBError.Text = eData.Message;
                }
                catch (FormatException eFormat)
                {
                    LabelUSBError.BackColor = System.Drawing.Color.Red;
                    LabelUSBError.Text = eFormat.Message;
                }
                catch (ArgumentOutOfRangeException eArgument)
                {
                    LabelUSBError.BackColor = System.Drawing.Color.Red;
                    LabelUSBError.Text = eArgument.ParamName;
                }
                catch (Exception)
                {
                    LabelUSBError.BackColor = System.Drawing.Color.Red;
                    LabelUSBError.Text = "Could not save file";
                }
            }
        }

        /// <summary>
        /// Flashes new controller firmware. The hex image is loaded into USBClass.Memory and
        /// checked for its device code and signature, the form's serial number is stamped into it,
        /// the device is switched into its bootloader, and frmUpgrade runs the transfer. Whatever
        /// happens, the trailing block resets the device out of bootloader mode, forces a new
        /// detection and re-enables the form. It does nothing unless the last USB read succeeded.
        /// </summary>
        private void firmwareUpdateToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (USBClass.USBGetSuccess != true)
            {
                return;
            }
            DialogResult Answer = MessageBox.Show("Update Firmware?", "Firmware Update", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (Answer == DialogResult.Yes)
            {
                var openFileDialog1 = new System.Windows.Forms.OpenFileDialog();	// Get Image File
                openFileDialog1.Filter = "Firmware files (*.hex;)|*.hex;|All files (*.*)|*.*";
                openFileDialog1.FilterIndex = 1;
                openFileDialog1.RestoreDirectory = false;
                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string strSerial;
                    try
                    {
                        int i, j;
                        for (i = 0; i < USBClass.MEMORY_SIZE; i++)
                            USBClass.Memory[i] = 0xff;
                        for (i = 0; i < USBClass.MEMORY_SIZE / USBClass.PAGE_SIZE; i++)
                            USBClass.PageFlags[i] = 0x00;
                        // Read hex image file into memory
                        if (USBClass.ReadHexImage(openFileDialog1.FileName) == true)
                        {
                            // Scans down from the top page for the highest page with a nonzero
                            // flag. If none is found the loop stops at page 0.
                            i = (USBClass.MEMORY_SIZE / USBClass.PAGE_SIZE) - 1;
                            for (; i > 0; i--)
                            {
                                if (USBClass.PageFlags[i] != 0x00)
                                {
                                    break;
                                }
                            }
                            int Index = i;
                            // The image is accepted only if its data ends exactly on the
                            // application's last page, where the trailer bytes are read from.
                            if (USBClass.APP_END_PAGE == Index)
                            {
                                // The last 4 bytes of that page hold a device code, a version byte
                                // split into high and low nibbles, and a 16-bit signature stored
                                // high byte first. For example, a version byte of 0x23 gives major
                                // 2 and minor 3, and signature bytes 0xAB, 0xCD give 0xABCD.
                                USBClass.DevCode = USBClass.Memory[((Index + 1) * USBClass.PAGE_SIZE) - 4];
                                USBClass.New_FW_HB = (USBClass.Memory[((Index + 1) * USBClass.PAGE_SIZE) - 3] >> 4);
                                USBClass.New_FW_LB = (USBClass.Memory[((Index + 1) * USBClass.PAGE_SIZE) - 3] & 0x0F);
                                USBClass.FileSig = ((USBClass.Memory[((Index + 1) * USBClass.PAGE_SIZE) - 2] << 8) | USBClass.Memory[((Index + 1) * USBClass.PAGE_SIZE) - 1]);

                                if ((USBClass.DevCode != USBClass.MCU_C8051F34X_64K) || (USBClass.FileSig != USBClass.REF_SIGNATURE))
                                {
                                    MessageBox.Show("The selected file is not recognized!", "Hex File Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                }
                                else
                                {
                                    try
                                    {
                                        // A numeric serial is read as seconds since the Unix epoch
                                        // and shown as a date-time followed by the raw serial in
                                        // brackets; any conversion failure falls back to the raw
                                        // text.
                                        strSerial = new DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(Convert.ToDouble(SerialNumber.Text)).ToString() + " - (" + SerialNumber.Text + ")";
                                    }
                                    catch
                                    {
                                        strSerial = SerialNumber.Text;
                                    }
                                    // Update serial number
                                    for (j = 0; j < MAXSERIALNUMBERLENGTH; j++)
                                    {
                                        // The serial is written 496 bytes into the last page and
                                        // followed by a zero byte. SerialNumber.Text needs at
                                        // least MAXSERIALNUMBERLENGTH characters.
                                        USBClass.Memory[(Index * USBClass.PAGE_SIZE) + 496 + j] = ((byte)SerialNumber.Text[j]);
                                    }
                                    USBClass.Memory[(Index * USBClass.PAGE_SIZE) + 496 + MAXSERIALNUMBERLENGTH] = 0x00;
                                    FormAccess(false);
                                    // The bootloader command makes the device re-enumerate under
                                    // the bootloader product ID, so detection is forced and
                                    // timer1_Tick is called straight away rather than waiting for
                                    // the timer.
                                    USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.BOOTLOADER;
                                    USBClass.USBSendReport(USBClass.SelectedUSBDevice);             // Switch device to Boot mode
                                    USBClass.LastUSBDevicesFound = 0;                               // Force a detect
                                    WaitMessage.Text = "One moment .... Waiting for driver to load!";
                                    WaitMessage.Visible = true;
                                    WaitMessage.Enabled = true;
                                    Thread.Sleep(100);
                                    this.timer1_Tick(sender, e);
                                    j = 0;
                                    // j counts 1 ms sleeps, so a dot is added about every 100 ms.
                                    // After about 3000 polls the user chooses to keep waiting,
                                    // which resets j, or to stop.
                                    while (Hid.GetNumHidDevices(USBClass.HID_VID, USBClass.HID_BLPID) == 0)// Wait for bootloader driver to finish loading
                                    {
                                        Thread.Sleep(1);
                                        if ((j++ % 100) == 0)
                                        {
                                            WaitMessage.Text += ".";
                                        }
                                        if (j > 3000)  // ~3 Second Timeout
                                        {
                                            DialogResult Response = MessageBox.Show("Click YES to continue waiting for driver?\n", "Continue Waiting?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                                            if (Response == DialogResult.No)
                                            {
                                                WaitMessage.Text = "Aborted waiting. Try again later after driver finishes loading.";
                                                Application.DoEvents();
                                                break;  // exit the wait
                                            }
                                            else
                                            {
                                                j = 0;  // restart the timer
                                                WaitMessage.Text = "One moment .... Waiting for driver to load!";
                                            }
                                        }
                                        Application.DoEvents();
                                    }
                                    FormAccess(false);
                                    LabelUSBError.Text = "";
                                    Application.DoEvents();
                                    // The bootloader is used only if it appeared; otherwise
                                    // nothing is flashed and the block at the end of the method
                                    // tries to reset the device.
                                    if (Hid.GetNumHidDevices(USBClass.HID_VID, USBClass.HID_BLPID) > 0)
                                    {
                                        WaitMessage.Text = "Entering Bootloader Mode";
                                        WaitMessage.Visible = true;			// Wait for Bootloader to start
                                        USBClass.USBDeviceMode = (uint)USBClass.DEVMODE.DEVMODE_BOOTLOADER;
                                        // In bootloader mode exactly one device is expected, so
                                        // the selected device becomes the number of devices
                                        // attached.
                                        USBClass.SelectedUSBDevice = USBClass.USBDevicesAttached;	// Only one device in this mode
                                        Thread.Sleep(500);
                                        USBClass.OutputReport03[1] = (byte)USBClass.BLBYTEUPDATE.CMD_GET_DEVICE_INFO;
                                        USBClass.USBSendReport(USBClass.SelectedUSBDevice);
                                        // After the device-info request, input report byte 6 holds
                                        // the running firmware version and byte 4 the bootloader
                                        // version, each as a nibble pair; a byte 4 of 0x12 is
                                        // shown as "V1.2".
                                        USBClass.USBGetReport1(USBClass.SelectedUSBDevice, FIRMWARE_VER);
                                        USBClass.Current_FW_HB = USBClass.InputReport01[6] >> 4;
                                        USBClass.Current_FW_LB = (USBClass.InputReport01[6] & 0x0F);
                                        this.WaitMessage.Text = "";
                                        // frmUpgrade is modal, so this handler waits here until
                                        // the upgrade dialog closes.
                                        using (var displayDialog = new frmUpgrade("Software - " + SOFTWARE_VERSION, "Bootloader - V" + (USBClass.InputReport01[4] >> 4).ToString("X") + "." + (USBClass.InputReport01[4] & 0x0F).ToString("X"), "Serial # - " + strSerial, "Firmware"))
                                        {
                                            displayDialog.ShowDialog();
                                        }
                                    }
                                    this.WaitMessage.Visible = false;
                                }
                            }
                            else
                            {
                                Application.DoEvents();
                                MessageBox.Show("Invalid file not supported!", "Hex File Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            }
                        }
                        else
                        {
                            Application.DoEvents();
                            MessageBox.Show("Invalid File!", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                    }
                    catch (DataException eData)
                    {
                        LabelUSBError.BackColor = System.Drawing.Color.Red;
                        LabelUSBError.Text = eData.Message;
                    }
                    catch (FormatException eFormat)
                    {
                        LabelUSBError.BackColor = System.Drawing.Color.Red;
                        LabelUSBError.Text = eFormat.Message;
                    }
                    catch (ArgumentOutOfRangeException eArgument)
                    {
                        LabelUSBError.BackColor = System.Drawing.Color.Red;
                        LabelUSBError.Text = eArgument.ParamName;
                    }
                    catch (Exception)
                    {
                        LabelUSBError.BackColor = System.Drawing.Color.Red;
                        LabelUSBError.Text = "Could not read file";
                    }
                }
            }
            // Also runs after any error or refusal above. If the device was left in bootloader
            // mode, it is sent a software reset and the handler polls about 1000 times for the
            // controller's normal product ID before continuing.
            if (USBClass.USBDeviceMode == (uint)USBClass.DEVMODE.DEVMODE_BOOTLOADER)    // Exit bootloader if still in bootloader mode
            {
                USBClass.OutputReport03[1] = (byte)USBClass.BLBYTEUPDATE.CMD_SW_RESET;
                USBClass.USBSendReport(USBClass.SelectedUSBDevice);
                USBClass.LastUSBDevicesFound = 0;                               // Force a detect
                USBClass.USBDeviceMode = (uint)USBClass.DEVMODE.DEVMODE_APPLICATION;
                Thread.Sleep(100);
                int Timeout = 0;
                while (Hid.GetNumHidDevices(USBClass.HID_VID, USBClass.HID_PID) == 0)		// wait for Controller driver to finish loading
                {
                    Thread.Sleep(1);
                    Application.DoEvents();
                    if (Timeout++ > 1000)  // ~1 Second timeout
                    {
                        break;	// exit the wait
                    }
                }
            }
            // A final forced detection and tick refresh the device state before the form is
            // re-enabled.
            USBClass.LastUSBDevicesFound = 0;  // Force a detect
            this.timer1_Tick(sender, e);
            FormAccess(true);
        }

        /// <summary>
        /// Flashes LAN firmware through the same bootloader path as the controller update. The
        /// binary image goes into USBClass.Memory, the device is switched to its bootloader, and
        /// frmUpgrade is opened with "LAN" as its last argument. The serial number is shown raw
        /// here, without the date conversion. As in the controller update, the trailing block
        /// resets the device if it is still in bootloader mode.
        /// </summary>
        private void lanUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strSerial = SerialNumber.Text;
            if (USBClass.USBGetSuccess != true)
            {
                return;
            }
            DialogResult Answer = MessageBox.Show("Update LAN Firmware?", "Lan Firmware Update", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (Answer == DialogResult.Yes)
            {
                var openFileDialog1 = new System.Windows.Forms.OpenFileDialog();	// Get Image File
                openFileDialog1.Filter = "Firmware files (*.bin;)|*.bin;|All files (*.*)|*.*";
                openFileDialog1.FilterIndex = 1;
                openFileDialog1.RestoreDirectory = false;
                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    try
                    {
                        int i;
                        for (i = 0; i < USBClass.MEMORY_SIZE; i++)
                        {
                            // Memory is zero-filled here, unlike the 0xFF fill used for the
                            // controller hex image.
                            USBClass.Memory[i] = 0x00;
                        }
                        // Read bin image file into memory
                        if (USBClass.ReadBinImage(openFileDialog1.FileName) == true)
                        {
                            FormAccess(false);
                            USBClass.OutputReport03[1] = (byte)USBClass.BYTEUPDATE.BOOTLOADER;
                            USBClass.USBSendReport(USBClass.SelectedUSBDevice);                 // Switch device to Boot mode
                            USBClass.LastUSBDevicesFound = 0;                                   // Force a detect
                            Thread.Sleep(100);
                            this.timer1_Tick(sender, e);
                            LabelUSBError.Text = "Waiting for Bootloader!";
                            i = 0;
                            // Polls about 10000 times, sleeping 1 ms each time, without prompting
                            // the user or calling DoEvents, so the form does not repaint during
                            // this wait.
                            while (Hid.GetNumHidDevices(USBClass.HID_VID, USBClass.HID_BLPID) == 0) // Wait for bootloader driver to finish loading
                            {
                                Thread.Sleep(1);
                                if (i++ > 10000)
                                {
                                    break;	// exit the wait
                                }
                            }
                            FormAccess(false);
                            LabelUSBError.Text = "";
                            if (Hid.GetNumHidDevices(USBClass.HID_VID, USBClass.HID_BLPID) > 0)
                            {
                                // Unlike the controller update, SelectedUSBDevice is left
                                // unchanged when switching to bootloader mode.
                                USBClass.USBDeviceMode = (uint)USBClass.DEVMODE.DEVMODE_BOOTLOADER;
                                USBClass.OutputReport03[1] = (byte)USBClass.BLBYTEUPDATE.CMD_GET_DEVICE_INFO;
                                USBClass.USBSendReport(USBClass.SelectedUSBDevice);
                                USBClass.USBGetReport1(USBClass.SelectedUSBDevice, FIRMWARE_VER);
                                USBClass.Current_FW_HB = USBClass.InputReport01[6] >> 4;
                                USBClass.Current_FW_LB = (USBClass.InputReport01[6] & 0x0F);
                                using (var displayDialog = new frmUpgrade("Software - " + SOFTWARE_VERSION, "Bootloader - V" + (USBClass.InputReport01[4] >> 4).ToString("X") + "." + (USBClass.InputReport01[4] & 0x0F).ToString("X"), "Serial # - " + strSerial, "LAN"))
                                {
                                    displayDialog.ShowDialog();
                                }
                            }
                            else
                            {
                                Application.DoEvents();
                                MessageBox.Show("Bootloader not running!", "Bootloader Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            }
                        }
                        else
                        {
                            Application.DoEvents();
                            MessageBox.Show("Binary File Error!", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                    }
                    catch (DataException eData)
                    {
                        LabelUSBError.BackColor = System.Drawing.Color.Red;
                        LabelUSBError.Text = eData.Message;
                    }
                    catch (FormatException eFormat)
                    {
                        LabelUSBError.BackColor = System.Drawing.Color.Red;
                        LabelUSBError.Text = eFormat.Message;
                    }
                    catch (ArgumentOutOfRangeException eArgument)
                    {
                        LabelUSBError.BackColor = System.Drawing.Color.Red;
                        LabelUSBError.Text = eArgument.ParamName;
                    }
                    catch (Exception)
                    {
                        LabelUSBError.BackColor = System.Drawing.Color.Red;
                        LabelUSBError.Text = "Could not read file";
                    }
                }
            }
            // Also runs after errors. This reset wait allows only about 200 polls before
            // continuing.
            if (USBClass.USBDeviceMode == (uint)USBClass.DEVMODE.DEVMODE_BOOTLOADER)    // Exit bootloader if still in bootloader mode
            {
                USBClass.OutputReport03[1] = (byte)USBClass.BLBYTEUPDATE.CMD_SW_RESET;
                USBClass.USBSendReport(USBClass.SelectedUSBDevice);
                USBClass.LastUSBDevicesFound = 0;                               // Force a detect
                USBClass.USBDeviceMode = (uint)USBClass.DEVMODE.DEVMODE_APPLICATION;
                Thread.Sleep(100);
                int Timeout = 0;
                while (Hid.GetNumHidDevices(USBClass.HID_VID, USBClass.HID_PID) == 0)		// wait for Controller driver to finish loading
                {
                    Thread.Sleep(1);
                    if (Timeout++ > 200) break;	// exit wait
                }
            }
            USBClass.LastUSBDevicesFound = 0;  // Force a detect
            this.timer1_Tick(sender, e);
            FormAccess(true);
        }
        /// <summary>
        /// Ends the application through Application.Exit, which closes the message loop and all
        /// open forms.
        /// </summary>
        private void ToolBarExitButton_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Application.Exit();
        }
    }
}
