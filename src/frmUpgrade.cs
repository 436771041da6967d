/*
 * Runs a dialog that uploads an image to a USB device through the static USBClass, either as
 * verified flash pages or as a stream of 128-byte XMODEM blocks, with the mode chosen by the
 * update button's text. A click goes to UpdateFirmware, which may ask the user about the version
 * and then calls WriteFlashMemory or WriteXMODEMMemory. Each command is built in
 * USBClass.OutputReport03 and sent, and the device's reply is read from USBClass.InputReport01
 * after USBWaitReport1. Image bytes come from USBClass.Memory. All work runs on the UI thread,
 * with DoEvents and short sleeps so the dialog keeps repainting. FormInit must have been called
 * first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;

namespace GUI
{
    public class frmUpgrade : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared by every instance. UpdateFirmware reads its timer1 in both transfer paths, so it
        /// must be set through FormInit before any update is clicked.
        /// </summary>
        private static Form1 _mainForm;

        public static void FormInit(Form1 mainForm)
        {
            _mainForm = mainForm;
        }

        /// <summary>
        /// Version as an integer of tenths, parsed in the constructor: the text "Bootloader - V1.5"
        /// becomes 1.5 × 10 = 15.
        /// </summary>
        public int FirmwareVersion;

        // Form Variables
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label LabelUpgradeTitle;
        private System.Windows.Forms.Label LabelUpgradeDescription;
        private System.Windows.Forms.Label LabelUpgradeVersion;
        private System.Windows.Forms.Label LabelUpgradeFirmware;
        private System.Windows.Forms.Label LabelSerialTimeStamp;
        private System.Windows.Forms.LinkLabel UpgradeWebLink;
        internal System.Windows.Forms.Button UpgradeOKButton;
        private System.Windows.Forms.Label LabelUpgradeText;
        /// <summary>
        /// Its text, "Update " followed by the constructor's Type, is passed to UpdateFirmware and
        /// selects the transfer path.
        /// </summary>
        private System.Windows.Forms.Button FirmwareUpdate;
        /// <summary>
        /// Maximum is shared state. WriteXMODEMMemory sets it to the block count, and
        /// WriteFlashMemory divides whatever value is current by the number of pages.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar;

        #region USB Application Specific Functions

        public frmUpgrade(string SWVer, string FWVer, string SN, string Type)
        {
            InitializeComponent();

            FirmwareUpdate.Text = "Update " + Type;

            // ProductName and LegalCopyright are read from the running executable's version
            // resource, not passed in.
            LabelUpgradeTitle.Text = System.Diagnostics.FileVersionInfo.GetVersionInfo(Application.ExecutablePath).ProductName;
            LabelUpgradeVersion.Text = SWVer;
            LabelUpgradeDescription.Text = System.Diagnostics.FileVersionInfo.GetVersionInfo(Application.ExecutablePath).LegalCopyright;
            LabelUpgradeText.Text = "Warning: Do Not Power Off Device during the upgrade.\r\nUnplug all LAN cables before upgrading.\r\n" +
                                            "\r\nClick '" + FirmwareUpdate.Text + "' when ready.";

            // The firmware and serial labels are filled only when a device is attached; otherwise
            // they keep the designer's "." text.
            if (USBClass.USBDevicesAttached > 0)
            {
                LabelUpgradeFirmware.Text = FWVer;
                LabelSerialTimeStamp.Text = SN;
            }
            FirmwareVersion = Convert.ToInt16(Convert.ToDouble(FWVer.Replace("Bootloader - V", "")) * 10);
            UpgradeOKButton.Visible = true;

        }

        /// <summary>
        /// Runs the whole upload on the UI thread. It returns at once when USBClass.USBGetSuccess
        /// is false.
        /// </summary>
        private void FirmwareUpdate_Click(object sender, EventArgs e)
        {
            if (!USBClass.USBGetSuccess)
                return;

            // ControlBox is false and UpgradeOKButton is the only button that closes the dialog.
            // Hiding both buttons therefore stops the dialog from being dismissed or the upload
            // restarted mid-transfer.
            FirmwareUpdate.Visible = false;
            UpgradeOKButton.Visible = false;

            if (UpdateFirmware(FirmwareUpdate.Text))
            {
                // The reset command is sent only after a successful update. The 100 ms sleep
                // follows before Close is shown again.
                USBClass.OutputReport03[1] = (byte)USBClass.BLBYTEUPDATE.CMD_SW_RESET;    //Reboot microcontroller
                USBClass.USBSendReport(USBClass.SelectedUSBDevice);
                USBClass.LastUSBDevicesFound = 0;
                Thread.Sleep(100);
            }

            UpgradeOKButton.Visible = true;
        }


        #endregion

        /// <summary>
        /// Returns false if the user declines a version prompt, or if a transfer fails or throws.
        /// Any other Type matches no case, so it returns true without sending anything.
        /// </summary>
        public bool UpdateFirmware(string Type)
        {
            bool retVal = true;
            DialogResult result;

            progressBar.Value = 0;

            // The version checks apply only to the flash path. The LAN path skips them.
            if (Type != "Update LAN")
            {
                //check if there is version number in the willData to upload
                if (USBClass.New_FW_HB == 15 && USBClass.New_FW_LB == 15)
                {
                    result = MessageBox.Show("The file you are trying to upload does not have a valid version number.\n" +
                       "Do you want to proceed?", "File Error", MessageBoxButtons.YesNo);
                    if (result == DialogResult.No)
                        retVal = false;
                }

                else if (((USBClass.New_FW_HB << 8) + USBClass.New_FW_LB) < ((USBClass.Current_FW_HB << 8) + USBClass.Current_FW_LB))
                {
                    // No downgrade prompt is shown when the current combined value is exactly
                    // 0xFF.
                    if (((USBClass.Current_FW_HB << 8) + USBClass.Current_FW_LB) != 0xFF)
                    {
                        result = MessageBox.Show("You are trying to update the firmware with an older version.\n" +
                          "Are you sure you want to replace Version (" + USBClass.Current_FW_HB.ToString("X") + "." + USBClass.Current_FW_LB.ToString("X") + ") with Version(" + USBClass.New_FW_HB.ToString("X") + "." + USBClass.New_FW_LB.ToString("X") + ")?", "Warning", MessageBoxButtons.YesNo);
                        if (result == DialogResult.No)
                            retVal = false;
                    }
                }
            }



            if (retVal == true)
            {
                LabelUpgradeText.Text = "Uploading Firmware Image...";
                // DoEvents repaints the status text before the blocking transfer starts.
                Application.DoEvents();
                Thread.Sleep(5); // allow screen to update


                switch (Type)
                {
                    case "Update LAN":
                        try
                        {
                            // The transfers also pump messages with DoEvents, so timer1 stays
                            // disabled throughout. The finally block re-enables it whether the
                            // transfer succeeds, fails or throws.
                            _mainForm.timer1.Enabled = false;

                            Stopwatch stopwatch = new Stopwatch();
                            stopwatch.Start();

                            if (WriteXMODEMMemory() == true)
                            {
                                progressBar.Value = progressBar.Maximum;
                                // Elapsed seconds use integer division, so 2,999 ms shows as 2.
                                LabelUpgradeText.Text = "Binary Uploaded - " + Convert.ToInt16(stopwatch.ElapsedMilliseconds / 1000).ToString() + " Seconds";
                            }
                            else retVal = false;
                            stopwatch.Stop();
                        }
                        catch
                        {
                            LabelUpgradeText.Text = "Exception during Upload";
                            retVal = false;
                        }
                        finally
                        { _mainForm.timer1.Enabled = true; }

                        break;

                    case "Update Firmware":
                        try
                        {
                            _mainForm.timer1.Enabled = false;
                            if (WriteFlashMemory() == true)
                            {
                                progressBar.Value = progressBar.Maximum;
                                LabelUpgradeText.Text = "Firmware Uploaded";
                                // The lock result changes only the final punctuation of the status
                                // text. It does not affect the return value.
                                if (LockFlashPage() == true)
                                    LabelUpgradeText.Text = "Firmware Uploaded!";
                                else
                                    LabelUpgradeText.Text = "Firmware Uploaded.";
                            }
                            else retVal = false;
                        }
                        catch
                        {
                            LabelUpgradeText.Text = "Exception during Upload";
                            retVal = false;
                        }
                        finally
                        { _mainForm.timer1.Enabled = true; }
                        break;
                        


                }
            }
            
            
            return retVal;
        }

        /// <summary>
        /// The last application page is erased before any write, and the signature is written only
        /// after every flagged page has been written and verified. A run that stops early therefore
        /// leaves that page erased.
        /// </summary>
        public bool WriteFlashMemory()
        {

            int Units = 0;

            //    Erase Page to Load Firmware
            USBClass.pageCRC = 0x00;
            if (ErasePage(USBClass.APP_END_PAGE) != true)
            {
                LabelUpgradeText.Text = "Error Erasing Signature";
                return false;
            }

            // Only pages whose PageFlags entry is non-zero are written. This loop counts them to
            // size the progress step.
            for (byte nPage = USBClass.APP_START_PAGE; nPage <= USBClass.APP_END_PAGE; nPage++)
            {
                if (USBClass.PageFlags[nPage] != 0) Units++;

            }

            // Integer division: with Maximum 100 and 7 flagged pages, Step is 14, and seven steps
            // reach 98. The caller then sets Value to Maximum.
            progressBar.Step = progressBar.Maximum / Units;

            for (byte nPage = USBClass.APP_START_PAGE; nPage <= USBClass.APP_END_PAGE; nPage++)
            {
                if (USBClass.PageFlags[nPage] != 0)
                {
                    if (WritePage(nPage) != true)
                    {
                        LabelUpgradeText.Text = "Error Writing Page " + nPage.ToString();
                        return false;
                    }
                    // WritePage has already retried on a CRC mismatch. This second check catches a
                    // page that still fails after those retries.
                    if (USBClass.pageCRC != CheckSoftwareCRCPage(nPage))
                    {
                        LabelUpgradeText.Text = "CRC Mismatch on Page " + nPage.ToString();
                        return false;
                    }

                    // The guard keeps Value at or below Maximum, because the ProgressBar rejects a
                    // value above its Maximum.
                    if ((progressBar.Value + progressBar.Step) <= progressBar.Maximum)
                        progressBar.Value += progressBar.Step;

                }
            }

            if (WriteSignature() != true)
            {
                LabelUpgradeText.Text = "Error Writing Signature";
                return false;
            }


            // A device-info request is sent last, with no wait for its reply.
            USBClass.OutputReport03[1] = (byte)USBClass.BLBYTEUPDATE.CMD_GET_DEVICE_INFO;
            USBClass.USBSendReport(USBClass.SelectedUSBDevice); 
            


            return true;
        }

        /// <summary>
        /// Sends CMD_LOCK with byte 2 set to 0x85 and returns the result of waiting for a CMD_LOCK
        /// reply.
        /// </summary>
        private bool LockFlashPage()
        {
            USBClass.OutputReport03[1] = (byte)USBClass.BLBYTEUPDATE.CMD_LOCK;
            USBClass.OutputReport03[2] = 0x85;
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);
            return USBClass.USBWaitReport1(USBClass.SelectedUSBDevice, (int)USBClass.BLBYTEUPDATE.CMD_LOCK, (int)USBClass.BLBYTEUPDATE.CMD_LOCK);
        }

        /// <summary>
        /// Only byte 2, the page number, is set besides the command. Any other bytes left in
        /// OutputReport03 by earlier commands are sent unchanged.
        /// </summary>
        public bool ErasePage(byte page)
        {
            USBClass.OutputReport03[1] = (byte)USBClass.BLBYTEUPDATE.CMD_ERASE_PAGE;	//Erase Page
            USBClass.OutputReport03[2] = page;
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);

            return USBClass.USBWaitReport1(USBClass.SelectedUSBDevice, (int)USBClass.BLBYTEUPDATE.CMD_ERASE_PAGE, (int)USBClass.BLBYTEUPDATE.CMD_ERASE_PAGE);
        }

        public bool WriteSignature()
        {
            // Bytes 8 and 9 carry fixed values. CMD_WRITE_SIGNATURE and CMD_SIGNATURE_UN_ERASED
            // are passed to the wait as its two reply codes.
            USBClass.OutputReport03[1] = (byte)USBClass.BLBYTEUPDATE.CMD_WRITE_SIGNATURE;	//Write Signature
            USBClass.OutputReport03[8] = 0x4D;
            USBClass.OutputReport03[9] = 0x4C;
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);

            return USBClass.USBWaitReport1(USBClass.SelectedUSBDevice, (int)USBClass.BLBYTEUPDATE.CMD_WRITE_SIGNATURE, (int)USBClass.BLBYTEUPDATE.CMD_SIGNATURE_UN_ERASED);
        }

        /// <summary>
        /// A 512-byte page is sent as 9 chunks: 8 × 58 bytes plus a final 48 bytes (8 × 58 + 48 =
        /// 512). The whole page is erased and rewritten on each attempt. Writing stops after 3 failed
        /// erases or CRC mismatches.
        /// </summary>
        private bool WritePage(byte page)
        {

            // The first eight chunks carry 58 bytes each, at offsets 0 to 406 within the page;
            // chunk 8 carries 48 bytes from offset 464.
            const int NumBytes = 58;
            const int NumBytes2 = 48;
            bool retVal = false;
            byte i;
            byte errorCount=0;
            do
            {
                if (ErasePage(page) == true)
                {
                    for (i = 0; i < 0x09; i++)
                    {
                        USBClass.OutputReport03[1] = (byte)USBClass.BLBYTEUPDATE.CMD_WRITE_PAGE;	//Program Page
                        USBClass.OutputReport03[2] = page;  //Page number
                        USBClass.OutputReport03[3] = i;     //Chunk number
                        System.Buffer.BlockCopy(USBClass.Memory, (page * USBClass.PAGE_SIZE) + (i * NumBytes),
                            USBClass.OutputReport03, 4, ((i != 0x08) ? NumBytes : NumBytes2));
                        USBClass.USBSendReport(USBClass.SelectedUSBDevice);

                        // The first eight chunks wait for CMD_OK; the last waits for CMD_CRC,
                        // which carries the device's CRC of the page.
                        retVal = USBClass.USBWaitReport1(USBClass.SelectedUSBDevice, ((i != 0x08) ? (byte)USBClass.BLBYTEUPDATE.CMD_OK : (byte)USBClass.BLBYTEUPDATE.CMD_CRC), ((i != 0x08) ? (byte)USBClass.BLBYTEUPDATE.CMD_OK : (byte)USBClass.BLBYTEUPDATE.CMD_CRC));

                        if (i == 0x08)
                        {
                            if (retVal == true)
                                USBClass.pageCRC = ((USBClass.InputReport01[2] << 8) + USBClass.InputReport01[3]);

                        }
                        System.Windows.Forms.Application.DoEvents();
                        // DoEvents and the 20 ms sleep keep the UI responsive and space the chunks
                        // apart.
                        System.Threading.Thread.Sleep(20);
                    }

                    // Whether an attempt succeeds depends only on this CRC comparison.
                    if (USBClass.pageCRC != CheckSoftwareCRCPage(page))
                    {
                        Console.WriteLine("CRC Didn't Match - Page " + page.ToString());
                        errorCount++;
                        retVal = false;
                    }
                    else retVal = true;
                }
                else
                {
                    errorCount++;
                    retVal = false;
                }

            } while ((errorCount<3) && (!retVal));

            return retVal;
        }

        /// <summary>
        /// Runs UpdateCRC over all PAGE_SIZE bytes of the page in USBClass.Memory, starting from 0.
        /// The result must match the value the device computes for the same page.
        /// </summary>
        private int CheckSoftwareCRCPage(byte page)
        {
            int crc = 0;

            for (int i = 0; i < USBClass.PAGE_SIZE; i++)
            {
                crc = UpdateCRC(crc, USBClass.Memory[page * USBClass.PAGE_SIZE + i]);
            }
            return crc;
        }

        /// <summary>
        /// Processes one byte of a bit-reflected CRC-16 using 0x8408, the reversed form of
        /// polynomial 0x1021. Example: UpdateCRC(0, 0x01) yields 0x1189.
        /// </summary>
        private int UpdateCRC(int crc, byte newByte)
        {
            bool newBit;

            crc = (crc ^ newByte);
            for (byte i = 0; i < 0x08; i++)
            {
                if ((crc & 0x01) > 0) { newBit = true; } else newBit = false;
                crc = crc >> 1;
                if (newBit == true) { crc = crc ^ (0x8408); }

            }

            return crc;
        }

        public bool WriteXMODEMMemory()
        {
            const int MaxWaits = 5;
            int retCount;
            bool retVal = false;

            USBClass.OutputReport03[1] = (byte)USBClass.BLBYTEUPDATE.CMD_XMODEM_SYNC;
            USBClass.USBSendReport(USBClass.SelectedUSBDevice);


            // The wait runs at most five times. When all five fail, retCount reaches 0, so the
            // check below reports "Canceled during SYNC"; a CAN reply does the same.
            retCount = MaxWaits;
            do
            {
                retVal = USBClass.USBWaitReport1(USBClass.SelectedUSBDevice, (int)USBClass.BLBYTEUPDATE.CMD_XMODEM_NAK, (int)USBClass.BLBYTEUPDATE.CMD_XMODEM_CAN);
                if (retVal) break;
            } while (--retCount > 0);


            if ((USBClass.InputReport01[1] != (byte)USBClass.BLBYTEUPDATE.CMD_XMODEM_CAN) && (retCount > 0))
            {

                // Integer division into 128-byte blocks: a FileLength of 1024 gives 8 blocks.
                int TotalBlocks = (USBClass.FileLength / 128);

                // Block numbers start at 1 and are sent as their low byte, so they wrap after 255
                // to 0, following the modulo-256 numbering of XMODEM.
                uint BlockCount = 1;          //start at 1
                UInt32 Errors = 0;

                progressBar.Maximum = TotalBlocks;
                progressBar.Step = 1;



                try
                {
                    Stopwatch myStopWatch = new Stopwatch();
                    double bytesSent;
                    double Elapsed;
                    string BPS;
                    int thisBlock = 0;
                    while (thisBlock < TotalBlocks)
                    {
                        // bytesSent is reset on every pass and set to thisBlock × 128, while the
                        // stopwatch keeps running. The rate is therefore the bytes before this
                        // block over the total time: block 50 after 10 s gives 6400 / 10 = 640
                        // B/s.
                        bytesSent = 0;
                        Elapsed = 0;
                        myStopWatch.Start();


                        // The final argument is always 0, so each packet's offset byte is just its
                        // position within the block.
                        if (WriteBlock(thisBlock, (byte)(BlockCount & 0xFF), 0) != true)
                        {
                            LabelUpgradeText.Text = "Error Writing Block #" + thisBlock.ToString();
                            return false;
                        }

                        USBClass.OutputReport03[1] = (byte)USBClass.BLBYTEUPDATE.CMD_XMODEM_WRITE;
                        USBClass.OutputReport03[2] = (byte)(BlockCount & 0xFF);
                        USBClass.USBSendReport(USBClass.SelectedUSBDevice);
                        retCount = MaxWaits;
                        do
                        {

                            retVal = USBClass.USBWaitReport1(USBClass.SelectedUSBDevice, (int)USBClass.BLBYTEUPDATE.CMD_XMODEM_ACK, (int)USBClass.BLBYTEUPDATE.CMD_XMODEM_CAN);
                            if (retVal) break;
                        } while (--retCount > 0);


                        // The progress bar advances after each wait, including one that ends in
                        // NAK.
                        if ((progressBar.Value + progressBar.Step) <= progressBar.Maximum)
                            progressBar.Value += progressBar.Step;

                        switch (USBClass.InputReport01[1])
                        {
                            case (byte)USBClass.BLBYTEUPDATE.CMD_XMODEM_ACK:          //Ack
                                bytesSent += Convert.ToDouble(thisBlock * 128);
                                Elapsed = Convert.ToDouble(myStopWatch.ElapsedMilliseconds) / 1000;
                                if (myStopWatch.ElapsedMilliseconds == 0) BPS = "0";
                                else BPS = (bytesSent / Elapsed).ToString("0");
                                // Percent uses the block index before it is incremented: block 50
                                // of 200 shows 25%.
                                LabelUpgradeText.Text = Convert.ToInt16((Convert.ToDouble(thisBlock) / Convert.ToDouble(USBClass.FileLength / 128) * 100)).ToString()
                                    + "% Complete - " + BPS + " Bytes/Sec - "
                                    + Convert.ToInt16(myStopWatch.ElapsedMilliseconds / 1000).ToString() + " Seconds";
                                break;

                            case (byte)USBClass.BLBYTEUPDATE.CMD_XMODEM_NAK:          //Nak
                                // Errors counts NAKs across the whole transfer and is never reset
                                // per block, so the second NAK anywhere ends the upload.
                                Errors++;
                                if (Errors == 2)
                                {   //Quit after X retries
                                    LabelUpgradeText.Text = "Maximum Retries Exceeded";
                                    return false;

                                }
                                else
                                {
                                    LabelUpgradeText.Text = "Retrying Block #" + thisBlock.ToString();
                                    // continue skips the increments below, so the same block and
                                    // block number are sent again.
                                    continue;
                                }

                            case (byte)USBClass.BLBYTEUPDATE.CMD_XMODEM_CAN:          //Can
                            // CMD_XMODEM_CAN, and any reply code other than ACK or NAK, ends the
                            // transfer.
                            default:
                                LabelUpgradeText.Text = "Canceled during Upgrade";
                                return false;
                        }
                        thisBlock++;
                        BlockCount = BlockCount + 1;

                    }

                    USBClass.OutputReport03[1] = (byte)USBClass.BLBYTEUPDATE.CMD_XMODEM_EOT;
                    USBClass.USBSendReport(USBClass.SelectedUSBDevice);
                    // The wait's return value is ignored; success is decided only by the reply
                    // code checked below.
                    USBClass.USBWaitReport1(USBClass.SelectedUSBDevice, (int)USBClass.BLBYTEUPDATE.CMD_XMODEM_ACK, (int)USBClass.BLBYTEUPDATE.CMD_FAILED);

                    myStopWatch.Stop();
                    myStopWatch.Reset();

                    if (USBClass.InputReport01[1] == (byte)USBClass.BLBYTEUPDATE.CMD_XMODEM_ACK)
                        return true;
                    else
                    {
                        LabelUpgradeText.Text = "EOT Not Acknowledged";
                        return false;
                    }

                }
                catch (Exception)
                {
                    LabelUpgradeText.Text = "Exception during Upload";
                    return false;
                }

            }


            LabelUpgradeText.Text = "Canceled during SYNC";
            return false;
        }

        /// <summary>
        /// Sends one 128-byte block as three packets of 58, 58 and 12 bytes, then decides from the
        /// reply to the third packet. A NAK or an unknown code resends all three packets, up to two
        /// rounds; CAN returns false at once.
        /// </summary>
        private bool WriteBlock(int Block, byte Blk, int Chunk)
        {
            const int NumBytes = 58;
            const int NumBytes2 = 12;
            byte i;
            byte Errors = 0;

            try
            {
                do
                {
                    //send the 3 packets that make up a firmware update block
                    for (i = 0; i < 3; i++)
                    {
                        USBClass.OutputReport03[1] = (byte)USBClass.BLBYTEUPDATE.CMD_XMODEM_CHUNK;                                    //STX
                        // This length byte also serves as the copy count on the next line.
                        USBClass.OutputReport03[2] = (i != 2) ? (byte)NumBytes : (byte)NumBytes2;    //N
                        USBClass.OutputReport03[3] = (byte)((i * NumBytes) + Chunk);
                        System.Buffer.BlockCopy(USBClass.Memory, (Block * 128) + (i * NumBytes),
                            USBClass.OutputReport03, 4, USBClass.OutputReport03[2]);
                        USBClass.USBSendReport(USBClass.SelectedUSBDevice);

                        bool retVal = false;
                        int retCount = 5;
                        do
                        {
                            // The wait results for each packet are not checked; only the reply
                            // byte left after the third packet is used.
                            retVal = USBClass.USBWaitReport1(USBClass.SelectedUSBDevice, (int)USBClass.BLBYTEUPDATE.CMD_OK, (int)USBClass.BLBYTEUPDATE.CMD_OK);
                            if (retVal) break;
                        } while (--retCount > 0);

                        //read ACK

                    }
                    switch (USBClass.InputReport01[1])
                    {
                        case (byte)USBClass.BLBYTEUPDATE.CMD_OK:          //Current Packet
                            return true;

                        case (byte)USBClass.BLBYTEUPDATE.CMD_XMODEM_ACK:          //Ack - All packets have been received
                            return true;

                        case (byte)USBClass.BLBYTEUPDATE.CMD_XMODEM_NAK:          //Nak - Resend last packets
                        // Unlike WriteXMODEMMemory, unknown reply codes here are grouped with NAK
                        // and retried rather than treated as a cancel.
                        default:
                            Errors++;
                            break;                                                        //try again

                        case (byte)USBClass.BLBYTEUPDATE.CMD_XMODEM_CAN:          //Can - Abort
                            return false;
                    }

                } while (Errors < 2);

                return false;

            }
            catch (Exception)
            {
                LabelUpgradeText.Text = "Exception during Block Write";
                return false;
            }

        }


        #region Windows Form Code
        /// <summary>
        /// Disposes the designer's component container, if one was created, before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: it creates the controls, loads images and the icon from the form's
        /// resources, and wires FirmwareUpdate's Click handler. It must run before the constructor
        /// sets any label text.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpgrade));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.LabelUpgradeTitle = new System.Windows.Forms.Label();
            this.LabelUpgradeDescription = new System.Windows.Forms.Label();
            this.LabelUpgradeVersion = new System.Windows.Forms.Label();
            this.LabelUpgradeFirmware = new System.Windows.Forms.Label();
            this.LabelSerialTimeStamp = new System.Windows.Forms.Label();
            this.UpgradeWebLink = new System.Windows.Forms.LinkLabel();
            this.UpgradeOKButton = new System.Windows.Forms.Button();
            this.LabelUpgradeText = new System.Windows.Forms.Label();
            this.FirmwareUpdate = new System.Windows.Forms.Button();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(9, 2);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(186, 33);
            this.pictureBox1.TabIndex = 22;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox2.ErrorImage = null;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(10, 39);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(154, 129);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 23;
            this.pictureBox2.TabStop = false;
            // 
            // LabelUpgradeTitle
            // 
            this.LabelUpgradeTitle.AutoSize = true;
            this.LabelUpgradeTitle.BackColor = System.Drawing.Color.Transparent;
            this.LabelUpgradeTitle.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelUpgradeTitle.Location = new System.Drawing.Point(176, 8);
            this.LabelUpgradeTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LabelUpgradeTitle.Name = "LabelUpgradeTitle";
            this.LabelUpgradeTitle.Size = new System.Drawing.Size(16, 24);
            this.LabelUpgradeTitle.TabIndex = 17;
            this.LabelUpgradeTitle.Text = ".";
            // 
            // LabelUpgradeDescription
            // 
            this.LabelUpgradeDescription.AutoSize = true;
            this.LabelUpgradeDescription.BackColor = System.Drawing.Color.Transparent;
            this.LabelUpgradeDescription.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelUpgradeDescription.Location = new System.Drawing.Point(170, 37);
            this.LabelUpgradeDescription.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LabelUpgradeDescription.Name = "LabelUpgradeDescription";
            this.LabelUpgradeDescription.Size = new System.Drawing.Size(10, 15);
            this.LabelUpgradeDescription.TabIndex = 14;
            this.LabelUpgradeDescription.Text = ".";
            // 
            // LabelUpgradeVersion
            // 
            this.LabelUpgradeVersion.AutoSize = true;
            this.LabelUpgradeVersion.BackColor = System.Drawing.Color.Transparent;
            this.LabelUpgradeVersion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelUpgradeVersion.Location = new System.Drawing.Point(170, 54);
            this.LabelUpgradeVersion.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LabelUpgradeVersion.Name = "LabelUpgradeVersion";
            this.LabelUpgradeVersion.Size = new System.Drawing.Size(10, 14);
            this.LabelUpgradeVersion.TabIndex = 18;
            this.LabelUpgradeVersion.Text = ".";
            // 
            // LabelUpgradeFirmware
            // 
            this.LabelUpgradeFirmware.AutoSize = true;
            this.LabelUpgradeFirmware.BackColor = System.Drawing.Color.Transparent;
            this.LabelUpgradeFirmware.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelUpgradeFirmware.Location = new System.Drawing.Point(170, 70);
            this.LabelUpgradeFirmware.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LabelUpgradeFirmware.Name = "LabelUpgradeFirmware";
            this.LabelUpgradeFirmware.Size = new System.Drawing.Size(10, 14);
            this.LabelUpgradeFirmware.TabIndex = 22;
            this.LabelUpgradeFirmware.Text = ".";
            // 
            // LabelSerialTimeStamp
            // 
            this.LabelSerialTimeStamp.AutoSize = true;
            this.LabelSerialTimeStamp.BackColor = System.Drawing.Color.Transparent;
            this.LabelSerialTimeStamp.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSerialTimeStamp.Location = new System.Drawing.Point(170, 86);
            this.LabelSerialTimeStamp.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LabelSerialTimeStamp.Name = "LabelSerialTimeStamp";
            this.LabelSerialTimeStamp.Size = new System.Drawing.Size(10, 14);
            this.LabelSerialTimeStamp.TabIndex = 23;
            this.LabelSerialTimeStamp.Text = ".";
            // 
            // UpgradeWebLink
            // 
            this.UpgradeWebLink.AutoSize = true;
            this.UpgradeWebLink.BackColor = System.Drawing.Color.Transparent;
            this.UpgradeWebLink.Location = new System.Drawing.Point(240, 152);
            this.UpgradeWebLink.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.UpgradeWebLink.Name = "UpgradeWebLink";
            this.UpgradeWebLink.Size = new System.Drawing.Size(145, 13);
            this.UpgradeWebLink.TabIndex = 20;
            this.UpgradeWebLink.TabStop = true;
            this.UpgradeWebLink.Text = "http://www.vendor.example";
            // 
            // UpgradeOKButton
            // 
            this.UpgradeOKButton.AutoSize = true;
            this.UpgradeOKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.UpgradeOKButton.Location = new System.Drawing.Point(339, 8);
            this.UpgradeOKButton.Margin = new System.Windows.Forms.Padding(2);
            this.UpgradeOKButton.Name = "UpgradeOKButton";
            this.UpgradeOKButton.Size = new System.Drawing.Size(46, 23);
            this.UpgradeOKButton.TabIndex = 13;
            this.UpgradeOKButton.Text = "Close";
            this.UpgradeOKButton.UseVisualStyleBackColor = true;
            // 
            // LabelUpgradeText
            // 
            this.LabelUpgradeText.BackColor = System.Drawing.Color.Transparent;
            this.LabelUpgradeText.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LabelUpgradeText.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelUpgradeText.Location = new System.Drawing.Point(10, 180);
            this.LabelUpgradeText.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LabelUpgradeText.Name = "LabelUpgradeText";
            this.LabelUpgradeText.Size = new System.Drawing.Size(375, 70);
            this.LabelUpgradeText.TabIndex = 24;
            // 
            // FirmwareUpdate
            // 
            this.FirmwareUpdate.Location = new System.Drawing.Point(173, 125);
            this.FirmwareUpdate.Margin = new System.Windows.Forms.Padding(2);
            this.FirmwareUpdate.Name = "FirmwareUpdate";
            this.FirmwareUpdate.Size = new System.Drawing.Size(63, 40);
            this.FirmwareUpdate.TabIndex = 68;
            this.FirmwareUpdate.Text = "Update Firmware";
            this.FirmwareUpdate.UseVisualStyleBackColor = true;
            this.FirmwareUpdate.Click += new System.EventHandler(this.FirmwareUpdate_Click);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(10, 257);
            this.progressBar.Margin = new System.Windows.Forms.Padding(2);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(375, 18);
            this.progressBar.TabIndex = 69;
            // 
            // frmUpgrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(389, 280);
            this.ControlBox = false;
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.FirmwareUpdate);
            this.Controls.Add(this.LabelUpgradeText);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.LabelSerialTimeStamp);
            this.Controls.Add(this.LabelUpgradeTitle);
            this.Controls.Add(this.LabelUpgradeFirmware);
            this.Controls.Add(this.LabelUpgradeDescription);
            this.Controls.Add(this.LabelUpgradeVersion);
            this.Controls.Add(this.UpgradeWebLink);
            this.Controls.Add(this.UpgradeOKButton);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "frmUpgrade";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Upgrade EMX-AMP";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

    }
}
