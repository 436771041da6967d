namespace GUI
{
  partial class Form1
  {
    /// <summary>
	/// Required method for Designer support - do not modify 
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeSystemTabs()
	{
      // LanUpdatePB draws from the same PBImageList as RS232PassThruPB and FPLockPB. Its 22 x 22
      // size matches theirs.
      this.LanUpdatePB.ImageList = this.PBImageList;
      this.LanUpdatePB.Location = new System.Drawing.Point(477, 23);
      this.LanUpdatePB.Margin = new System.Windows.Forms.Padding(0);
      this.LanUpdatePB.Name = "LanUpdatePB";
      this.LanUpdatePB.Size = new System.Drawing.Size(22, 22);
      this.LanUpdatePB.TabIndex = 50;
      this.LanUpdatePB.UseVisualStyleBackColor = true;
      this.LanUpdatePB.Click += new System.EventHandler(this.LanUpdatePB_Click);
      // 
      // LabelGateway
      // 
      this.LabelGateway.AutoSize = true;
      this.LabelGateway.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelGateway.Location = new System.Drawing.Point(6, 59);
      this.LabelGateway.Name = "LabelGateway";
      this.LabelGateway.Size = new System.Drawing.Size(45, 15);
      this.LabelGateway.TabIndex = 14;
      this.LabelGateway.Text = "Gateway";
      // 
      // GW4
      // 
      this.GW4.Enabled = false;
      // The octet columns sit at x 80, 138, 196 and 254, a 58-pixel step made of a 50-pixel box
      // and an 8-pixel gap. The IP, subnet mask and gateway rows use y 15, 34 and 55.
      this.GW4.Location = new System.Drawing.Point(254, 55);
      // The int array holds decimal's lo, mid, hi and flags words, so {255, 0, 0, 0} is 255 with
      // scale 0 and a positive sign. Maximum has to be raised here, before Value is assigned
      // below. Left at its default of 100, it would make the Value of 255 throw
      // ArgumentOutOfRangeException.
      this.GW4.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.GW4.Name = "GW4";
      this.GW4.Size = new System.Drawing.Size(50, 20);
      this.GW4.TabIndex = 13;
      this.GW4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // Value is assigned before ValueChanged is hooked up a few statements later, so this
      // starting 255 does not call IPGWSB_ValueChanged. Moving the subscription above this line
      // would make the handler run during construction.
      this.GW4.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
      // All twelve octet boxes (IP1 to IP4, SN1 to SN4, GW1 to GW4) raise the one
      // IPGWSB_ValueChanged handler. Anything it does must work out from sender which box changed,
      // or read all twelve.
      this.GW4.ValueChanged += new System.EventHandler(this.IPGWSB_ValueChanged);
      // 
      // GW3
      // 
      this.GW3.Enabled = false;
      this.GW3.Location = new System.Drawing.Point(196, 55);
      this.GW3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.GW3.Name = "GW3";
      this.GW3.Size = new System.Drawing.Size(50, 20);
      this.GW3.TabIndex = 12;
      this.GW3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.GW3.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.GW3.ValueChanged += new System.EventHandler(this.IPGWSB_ValueChanged);
      // 
      // GW2
      // 
      this.GW2.Enabled = false;
      this.GW2.Location = new System.Drawing.Point(138, 55);
      this.GW2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.GW2.Name = "GW2";
      this.GW2.Size = new System.Drawing.Size(50, 20);
      this.GW2.TabIndex = 11;
      this.GW2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.GW2.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.GW2.ValueChanged += new System.EventHandler(this.IPGWSB_ValueChanged);
      // 
      // GW1
      // 
      this.GW1.Enabled = false;
      this.GW1.Location = new System.Drawing.Point(80, 55);
      this.GW1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.GW1.Name = "GW1";
      this.GW1.Size = new System.Drawing.Size(50, 20);
      this.GW1.TabIndex = 10;
      this.GW1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.GW1.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.GW1.ValueChanged += new System.EventHandler(this.IPGWSB_ValueChanged);
      // 
      // LabelSubNetMask
      // 
      this.LabelSubNetMask.AutoSize = true;
      this.LabelSubNetMask.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelSubNetMask.Location = new System.Drawing.Point(6, 38);
      this.LabelSubNetMask.Name = "LabelSubNetMask";
      this.LabelSubNetMask.Size = new System.Drawing.Size(61, 15);
      this.LabelSubNetMask.TabIndex = 9;
      this.LabelSubNetMask.Text = "Subnet Mask";
      // 
      // SN4
      // 
      this.SN4.Enabled = false;
      this.SN4.Location = new System.Drawing.Point(254, 34);
      this.SN4.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.SN4.Name = "SN4";
      this.SN4.Size = new System.Drawing.Size(50, 20);
      this.SN4.TabIndex = 8;
      this.SN4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.SN4.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.SN4.ValueChanged += new System.EventHandler(this.IPGWSB_ValueChanged);
      // 
      // SN3
      // 
      this.SN3.Enabled = false;
      this.SN3.Location = new System.Drawing.Point(196, 34);
      this.SN3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.SN3.Name = "SN3";
      this.SN3.Size = new System.Drawing.Size(50, 20);
      this.SN3.TabIndex = 7;
      this.SN3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.SN3.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.SN3.ValueChanged += new System.EventHandler(this.IPGWSB_ValueChanged);
      // 
      // SN2
      // 
      this.SN2.Enabled = false;
      this.SN2.Location = new System.Drawing.Point(138, 34);
      this.SN2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.SN2.Name = "SN2";
      this.SN2.Size = new System.Drawing.Size(50, 20);
      this.SN2.TabIndex = 6;
      this.SN2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.SN2.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.SN2.ValueChanged += new System.EventHandler(this.IPGWSB_ValueChanged);
      // 
      // SN1
      // 
      this.SN1.Enabled = false;
      this.SN1.Location = new System.Drawing.Point(80, 34);
      this.SN1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.SN1.Name = "SN1";
      this.SN1.Size = new System.Drawing.Size(50, 20);
      this.SN1.TabIndex = 5;
      this.SN1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.SN1.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.SN1.ValueChanged += new System.EventHandler(this.IPGWSB_ValueChanged);
      // 
      // LabelIP
      // 
      this.LabelIP.AutoSize = true;
      this.LabelIP.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelIP.Location = new System.Drawing.Point(6, 19);
      this.LabelIP.Name = "LabelIP";
      this.LabelIP.Size = new System.Drawing.Size(52, 15);
      this.LabelIP.TabIndex = 4;
      this.LabelIP.Text = "IP Address";
      // 
      // IP4
      // 
      this.IP4.Enabled = false;
      this.IP4.Location = new System.Drawing.Point(254, 15);
      this.IP4.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.IP4.Name = "IP4";
      this.IP4.Size = new System.Drawing.Size(50, 20);
      this.IP4.TabIndex = 3;
      this.IP4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.IP4.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.IP4.ValueChanged += new System.EventHandler(this.IPGWSB_ValueChanged);
      // 
      // IP3
      // 
      this.IP3.Enabled = false;
      this.IP3.Location = new System.Drawing.Point(196, 15);
      this.IP3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.IP3.Name = "IP3";
      this.IP3.Size = new System.Drawing.Size(50, 20);
      this.IP3.TabIndex = 2;
      this.IP3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.IP3.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.IP3.ValueChanged += new System.EventHandler(this.IPGWSB_ValueChanged);
      // 
      // IP2
      // 
      this.IP2.Enabled = false;
      this.IP2.Location = new System.Drawing.Point(138, 15);
      this.IP2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.IP2.Name = "IP2";
      this.IP2.Size = new System.Drawing.Size(50, 20);
      this.IP2.TabIndex = 1;
      this.IP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.IP2.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.IP2.ValueChanged += new System.EventHandler(this.IPGWSB_ValueChanged);
      // 
      // IP1
      // 
      this.IP1.Enabled = false;
      this.IP1.Location = new System.Drawing.Point(80, 15);
      this.IP1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.IP1.Name = "IP1";
      this.IP1.Size = new System.Drawing.Size(50, 20);
      // Tab order runs IP1 to IP4 at 0 to 3, SN1 to SN4 at 5 to 8 and GW1 to GW4 at 10 to 13. The
      // row labels take 4, 9 and 14 but receive no focus, so Tab walks octet by octet, row by row.
      this.IP1.TabIndex = 0;
      this.IP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.IP1.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.IP1.ValueChanged += new System.EventHandler(this.IPGWSB_ValueChanged);
      // 
      // DeviceGroupBox
      // 
      this.DeviceGroupBox.Controls.Add(this.CurrentID);
      this.DeviceGroupBox.Controls.Add(this.DeviceID);
      this.DeviceGroupBox.Controls.Add(this.LabelCurrentDeviceID);
      this.DeviceGroupBox.Controls.Add(this.LabelDeviceID);
      this.DeviceGroupBox.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // DeviceGroupBox spans x 6 to 194 and MiscGroupBox starts at 198, leaving a 4-pixel gap.
      // MiscGroupBox ends at 520 (198 + 322), the same right edge as Serial2GroupBox (6 + 514).
      this.DeviceGroupBox.Location = new System.Drawing.Point(6, 76);
      this.DeviceGroupBox.Name = "DeviceGroupBox";
      this.DeviceGroupBox.Size = new System.Drawing.Size(188, 114);
      this.DeviceGroupBox.TabIndex = 6;
      this.DeviceGroupBox.TabStop = false;
      this.DeviceGroupBox.Text = "Device Info";
      // A group box raises MouseHover only while the pointer rests on the box itself. Over a child
      // control such as DeviceID, the child gets the mouse messages instead, so this tooltip
      // handler runs only from the frame and empty areas.
      this.DeviceGroupBox.MouseHover += new System.EventHandler(this.DeviceGroupKickToolTip);
      // 
      // CurrentID
      // 
      this.CurrentID.AutoSize = true;
      this.CurrentID.Location = new System.Drawing.Point(80, 44);
      this.CurrentID.Name = "CurrentID";
      this.CurrentID.Size = new System.Drawing.Size(10, 15);
      this.CurrentID.TabIndex = 3;
      this.CurrentID.Text = ".";
      // 
      // DeviceID
      // 
      this.DeviceID.Location = new System.Drawing.Point(80, 15);
      // DeviceID runs from 0 to 99, with Maximum 99 and the default Minimum of 0. No Value is set,
      // so it starts at 0.
      this.DeviceID.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
      this.DeviceID.Name = "DeviceID";
      this.DeviceID.Size = new System.Drawing.Size(102, 20);
      this.DeviceID.TabIndex = 2;
      this.DeviceID.ValueChanged += new System.EventHandler(this.DeviceID_ValueChanged);
      // 
      // LabelCurrentDeviceID
      // 
      this.LabelCurrentDeviceID.AutoSize = true;
      this.LabelCurrentDeviceID.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelCurrentDeviceID.Location = new System.Drawing.Point(6, 44);
      this.LabelCurrentDeviceID.Name = "LabelCurrentDeviceID";
      this.LabelCurrentDeviceID.Size = new System.Drawing.Size(53, 15);
      this.LabelCurrentDeviceID.TabIndex = 1;
      this.LabelCurrentDeviceID.Text = "Current ID#";
      // 
      // LabelDeviceID
      // 
      this.LabelDeviceID.AutoSize = true;
      this.LabelDeviceID.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelDeviceID.Location = new System.Drawing.Point(6, 19);
      this.LabelDeviceID.Name = "LabelDeviceID";
      this.LabelDeviceID.Size = new System.Drawing.Size(52, 15);
      this.LabelDeviceID.TabIndex = 0;
      this.LabelDeviceID.Text = "Device ID#";
      // 
      // Serial2GroupBox
      // 
      this.Serial2GroupBox.Controls.Add(this.LabelRS232PassThruPB);
      this.Serial2GroupBox.Controls.Add(this.LabelRS232Parity);
      this.Serial2GroupBox.Controls.Add(this.RS232PassThruPB);
      this.Serial2GroupBox.Controls.Add(this.LabelRS232BaudRate);
      this.Serial2GroupBox.Controls.Add(this.RS232Parity);
      this.Serial2GroupBox.Controls.Add(this.RS232BaudRate);
      this.Serial2GroupBox.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Serial2GroupBox.Location = new System.Drawing.Point(6, 2);
      this.Serial2GroupBox.Name = "Serial2GroupBox";
      this.Serial2GroupBox.Size = new System.Drawing.Size(514, 75);
      this.Serial2GroupBox.TabIndex = 4;
      this.Serial2GroupBox.TabStop = false;
      this.Serial2GroupBox.Text = "Serial #2 Output";
      // Same hover rule as DeviceGroupBox: the pointer must rest on the box, not on the combo
      // boxes or buttons inside it.
      this.Serial2GroupBox.MouseHover += new System.EventHandler(this.Serial2GroupKickToolTip);
      // 
      // LabelRS232PassThruPB
      // 
      this.LabelRS232PassThruPB.AutoSize = true;
      this.LabelRS232PassThruPB.BackColor = System.Drawing.Color.Transparent;
      this.LabelRS232PassThruPB.Cursor = System.Windows.Forms.Cursors.Hand;
      this.LabelRS232PassThruPB.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelRS232PassThruPB.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.LabelRS232PassThruPB.Location = new System.Drawing.Point(199, 19);
      this.LabelRS232PassThruPB.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
      this.LabelRS232PassThruPB.Name = "LabelRS232PassThruPB";
      this.LabelRS232PassThruPB.Size = new System.Drawing.Size(64, 15);
      this.LabelRS232PassThruPB.TabIndex = 47;
      this.LabelRS232PassThruPB.Text = "Pass-Thru Off";
      this.LabelRS232PassThruPB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // The caption label routes its clicks to the same handler as the image button beside it.
      // Clicking the text or the icon therefore has one effect, and the hand cursor on both
      // signals that.
      this.LabelRS232PassThruPB.Click += new System.EventHandler(this.RS232PassThruPB_Click);
      // 
      // LabelRS232Parity
      // 
      this.LabelRS232Parity.AutoSize = true;
      this.LabelRS232Parity.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelRS232Parity.Location = new System.Drawing.Point(6, 48);
      this.LabelRS232Parity.Name = "LabelRS232Parity";
      this.LabelRS232Parity.Size = new System.Drawing.Size(31, 15);
      this.LabelRS232Parity.TabIndex = 0;
      this.LabelRS232Parity.Text = "Parity";
      // 
      // RS232PassThruPB
      // 
      this.RS232PassThruPB.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
      this.RS232PassThruPB.Appearance = System.Windows.Forms.Appearance.Button;
      // With AutoCheck off, a click does not flip the checked state on its own. Any change of
      // state, caption or ImageIndex has to be made by RS232PassThruPB_Click.
      this.RS232PassThruPB.AutoCheck = false;
      this.RS232PassThruPB.AutoSize = true;
      this.RS232PassThruPB.BackColor = System.Drawing.Color.Transparent;
      this.RS232PassThruPB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.RS232PassThruPB.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.RS232PassThruPB.Cursor = System.Windows.Forms.Cursors.Hand;
      this.RS232PassThruPB.FlatAppearance.BorderColor = System.Drawing.Color.White;
      // Border size 0 and a transparent background for the checked, pressed and hover states leave
      // only the PBImageList image visible. The button gives no visual feedback of its own when
      // clicked.
      this.RS232PassThruPB.FlatAppearance.BorderSize = 0;
      this.RS232PassThruPB.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
      this.RS232PassThruPB.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      this.RS232PassThruPB.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      this.RS232PassThruPB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      // ImageIndex 0 selects the first image of PBImageList. That list is shared with FPLockPB and
      // LanUpdatePB, so reordering its images changes all three buttons.
      this.RS232PassThruPB.ImageIndex = 0;
      this.RS232PassThruPB.ImageList = this.PBImageList;
      this.RS232PassThruPB.Location = new System.Drawing.Point(179, 17);
      this.RS232PassThruPB.Margin = new System.Windows.Forms.Padding(0);
      this.RS232PassThruPB.Name = "RS232PassThruPB";
      this.RS232PassThruPB.Size = new System.Drawing.Size(22, 22);
      this.RS232PassThruPB.TabIndex = 48;
      this.RS232PassThruPB.UseVisualStyleBackColor = true;
      this.RS232PassThruPB.Click += new System.EventHandler(this.RS232PassThruPB_Click);
      // 
      // LabelRS232BaudRate
      // 
      this.LabelRS232BaudRate.AutoSize = true;
      this.LabelRS232BaudRate.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelRS232BaudRate.Location = new System.Drawing.Point(6, 21);
      this.LabelRS232BaudRate.Name = "LabelRS232BaudRate";
      this.LabelRS232BaudRate.Size = new System.Drawing.Size(28, 15);
      this.LabelRS232BaudRate.TabIndex = 0;
      this.LabelRS232BaudRate.Text = "Baud";
      // 
      // RS232Parity
      // 
      this.RS232Parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.RS232Parity.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.RS232Parity.FormattingEnabled = true;
      // Item order fixes the SelectedIndex each choice reports: None 0, Even 1, Odd 2. Reordering
      // the entries changes what any index-based code sees.
      this.RS232Parity.Items.AddRange(new object[] {
            "None",
            "Even",
            "Odd"});
      this.RS232Parity.Location = new System.Drawing.Point(41, 44);
      this.RS232Parity.MaxDropDownItems = 3;
      this.RS232Parity.Name = "RS232Parity";
      this.RS232Parity.Size = new System.Drawing.Size(121, 23);
      this.RS232Parity.TabIndex = 2;
      // SelectionChangeCommitted is raised only by a user choice. Setting SelectedIndex from code
      // to show a stored parity does not reach this handler.
      this.RS232Parity.SelectionChangeCommitted += new System.EventHandler(this.RS232Parity_SelectedIndexCommitted);
      // 
      // RS232BaudRate
      // 
      this.RS232BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.RS232BaudRate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.RS232BaudRate.FormattingEnabled = true;
      // The entries are strings, so reading SelectedItem or Text gives text such as "9600" that
      // must be parsed before use as a number. Order fixes SelectedIndex, from 1200 at 0 up to
      // 115200 at 7.
      this.RS232BaudRate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
      this.RS232BaudRate.Location = new System.Drawing.Point(41, 17);
      this.RS232BaudRate.Name = "RS232BaudRate";
      this.RS232BaudRate.Size = new System.Drawing.Size(121, 23);
      this.RS232BaudRate.TabIndex = 1;
      // This combo box hooks SelectedValueChanged, while RS232Parity hooks
      // SelectionChangeCommitted. SelectedValueChanged is raised both when the user picks an item
      // and when code sets the selection, so assigning SelectedIndex from code also runs
      // RS232BaudRate_SelectedIndexCommitted.
      this.RS232BaudRate.SelectedValueChanged += new System.EventHandler(this.RS232BaudRate_SelectedIndexCommitted);
      // 
      // MiscGroupBox
      // 
      this.MiscGroupBox.Controls.Add(this.LabelEncoderPageSensor);
      this.MiscGroupBox.Controls.Add(this.PGSenseList);
      this.MiscGroupBox.Controls.Add(this.LabelFPLockPB);
      this.MiscGroupBox.Controls.Add(this.FPLockPB);
      this.MiscGroupBox.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.MiscGroupBox.Location = new System.Drawing.Point(198, 76);
      this.MiscGroupBox.Name = "MiscGroupBox";
      this.MiscGroupBox.Size = new System.Drawing.Size(322, 114);
      this.MiscGroupBox.TabIndex = 4;
      this.MiscGroupBox.TabStop = false;
      this.MiscGroupBox.Text = "Miscellaneous";
      this.MiscGroupBox.MouseHover += new System.EventHandler(this.MiscGroupKickToolTip);
      // 
      // LabelEncoderPageSensor
      // 
      this.LabelEncoderPageSensor.AutoSize = true;
      this.LabelEncoderPageSensor.BackColor = System.Drawing.Color.Transparent;
      this.LabelEncoderPageSensor.Cursor = System.Windows.Forms.Cursors.Hand;
      this.LabelEncoderPageSensor.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelEncoderPageSensor.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.LabelEncoderPageSensor.Location = new System.Drawing.Point(215, 15);
      this.LabelEncoderPageSensor.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
      this.LabelEncoderPageSensor.Name = "LabelEncoderPageSensor";
      this.LabelEncoderPageSensor.Size = new System.Drawing.Size(97, 15);
      this.LabelEncoderPageSensor.TabIndex = 46;
      this.LabelEncoderPageSensor.Text = "Encoder/Page Sensor";
      this.LabelEncoderPageSensor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // PGSenseList
      // 
      this.PGSenseList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.PGSenseList.FormattingEnabled = true;
      // Index order is Encoder 0, Page Sensor 1, Contact 2. Reordering changes what
      // PGSenseList_SelectedIndexChanged receives.
      this.PGSenseList.Items.AddRange(new object[] {
            "Encoder",
            "Page Sensor",
            "Contact"});
      this.PGSenseList.Location = new System.Drawing.Point(227, 36);
      this.PGSenseList.MaxDropDownItems = 2;
      this.PGSenseList.Name = "PGSenseList";
      this.PGSenseList.Size = new System.Drawing.Size(79, 23);
      this.PGSenseList.TabIndex = 45;
      this.PGSenseList.SelectedIndexChanged += new System.EventHandler(this.PGSenseList_SelectedIndexChanged);
      // 
      // LabelFPLockPB
      // 
      this.LabelFPLockPB.AutoSize = true;
      this.LabelFPLockPB.BackColor = System.Drawing.Color.Transparent;
      this.LabelFPLockPB.Cursor = System.Windows.Forms.Cursors.Hand;
      this.LabelFPLockPB.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelFPLockPB.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.LabelFPLockPB.Location = new System.Drawing.Point(22, 19);
      this.LabelFPLockPB.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
      this.LabelFPLockPB.Name = "LabelFPLockPB";
      this.LabelFPLockPB.Size = new System.Drawing.Size(61, 15);
      this.LabelFPLockPB.TabIndex = 39;
      this.LabelFPLockPB.Text = "FP Unlocked";
      this.LabelFPLockPB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // As with the pass-through caption, clicking the "FP Unlocked" text calls the same handler
      // as the lock button.
      this.LabelFPLockPB.Click += new System.EventHandler(this.FPLockPB_Click);
      // 
      // FPLockPB
      // 
      this.FPLockPB.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
      this.FPLockPB.Appearance = System.Windows.Forms.Appearance.Button;
      // AutoCheck off: the checked state and image change only in FPLockPB_Click, never from the
      // click alone.
      this.FPLockPB.AutoCheck = false;
      this.FPLockPB.AutoSize = true;
      this.FPLockPB.BackColor = System.Drawing.Color.Transparent;
      this.FPLockPB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.FPLockPB.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.FPLockPB.Cursor = System.Windows.Forms.Cursors.Hand;
      this.FPLockPB.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.FPLockPB.FlatAppearance.BorderSize = 0;
      this.FPLockPB.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
      this.FPLockPB.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      this.FPLockPB.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      this.FPLockPB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.FPLockPB.ImageIndex = 0;
      this.FPLockPB.ImageList = this.PBImageList;
      this.FPLockPB.Location = new System.Drawing.Point(2, 17);
      this.FPLockPB.Margin = new System.Windows.Forms.Padding(0);
      this.FPLockPB.Name = "FPLockPB";
      this.FPLockPB.Size = new System.Drawing.Size(22, 22);
      this.FPLockPB.TabIndex = 40;
      this.FPLockPB.UseVisualStyleBackColor = true;
      this.FPLockPB.Click += new System.EventHandler(this.FPLockPB_Click);
      // 
      // SerialTab
      // 
      this.SerialTab.Controls.Add(this.CommandGroupBox);
      // Every tab page uses Location (4, 22) and Size 526 x 281. TabIndex 6, 7, 4 and 2 on the
      // pages does not set their order on the tab strip, which follows the order they are added to
      // TabPages.
      this.SerialTab.Location = new System.Drawing.Point(4, 22);
      this.SerialTab.Name = "SerialTab";
      this.SerialTab.Size = new System.Drawing.Size(526, 281);
      this.SerialTab.TabIndex = 6;
      this.SerialTab.Text = "COMMANDS";
      this.SerialTab.UseVisualStyleBackColor = true;
      // 
      // CommandGroupBox
      // 
      this.CommandGroupBox.BackColor = System.Drawing.Color.Transparent;
      // Children added first are in front. AutoDetectGroupBox (x 374 to 514) and ConfigRTB and
      // pnlSerial (x 6 to 361) do not overlap, so their order here affects only the Tab sequence
      // through TabIndex.
      this.CommandGroupBox.Controls.Add(this.AutoDetectGroupBox);
      this.CommandGroupBox.Controls.Add(this.ConfigUpdatePB);
      this.CommandGroupBox.Controls.Add(this.btnConfigClear);
      this.CommandGroupBox.Controls.Add(this.ConfigRTB);
      this.CommandGroupBox.Controls.Add(this.pnlSerial);
      this.CommandGroupBox.Controls.Add(this.SerialDelayTimeMM);
      // Children left at the default font inherit this 8.25-point Arial Narrow. Controls given an
      // explicit font, such as ConfigRTB in Courier New, keep their own.
      this.CommandGroupBox.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CommandGroupBox.ImeMode = System.Windows.Forms.ImeMode.Off;
      this.CommandGroupBox.Location = new System.Drawing.Point(6, 2);
      this.CommandGroupBox.Name = "CommandGroupBox";
      this.CommandGroupBox.Size = new System.Drawing.Size(530, 275);
      this.CommandGroupBox.TabIndex = 66;
      this.CommandGroupBox.TabStop = false;
      this.CommandGroupBox.Text = "Command Configuration";
      // 
      // AutoDetectGroupBox
      // 
      this.AutoDetectGroupBox.Controls.Add(this.LabelAutoOffTimeDelay);
      this.AutoDetectGroupBox.Controls.Add(this.AutoOffTimeDelay);
      this.AutoDetectGroupBox.Controls.Add(this.LabelAutoDetectList);
      this.AutoDetectGroupBox.Controls.Add(this.AutoDetectList);
      this.AutoDetectGroupBox.Controls.Add(this.LabelOFFPB);
      this.AutoDetectGroupBox.Controls.Add(this.OFFPB);
      this.AutoDetectGroupBox.Controls.Add(this.LabelONPB);
      this.AutoDetectGroupBox.Controls.Add(this.ONPB);
      this.AutoDetectGroupBox.Controls.Add(this.LabelAutoDetectPB);
      this.AutoDetectGroupBox.Controls.Add(this.AutoDetectPB);
      this.AutoDetectGroupBox.Location = new System.Drawing.Point(374, 10);
      this.AutoDetectGroupBox.Name = "AutoDetectGroupBox";
      this.AutoDetectGroupBox.Size = new System.Drawing.Size(140, 191);
      this.AutoDetectGroupBox.TabIndex = 78;
      this.AutoDetectGroupBox.TabStop = false;
      // 
      // LabelAutoOffTimeDelay
      // 
      this.LabelAutoOffTimeDelay.AutoSize = true;
      this.LabelAutoOffTimeDelay.BackColor = System.Drawing.Color.Transparent;
      this.LabelAutoOffTimeDelay.Cursor = System.Windows.Forms.Cursors.Hand;
      this.LabelAutoOffTimeDelay.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelAutoOffTimeDelay.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.LabelAutoOffTimeDelay.Location = new System.Drawing.Point(14, 140);
      this.LabelAutoOffTimeDelay.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
      this.LabelAutoOffTimeDelay.Name = "LabelAutoOffTimeDelay";
      this.LabelAutoOffTimeDelay.Size = new System.Drawing.Size(116, 15);
      this.LabelAutoOffTimeDelay.TabIndex = 77;
      this.LabelAutoOffTimeDelay.Text = "Video Auto Off Delay (min)";
      this.LabelAutoOffTimeDelay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // AutoOffTimeDelay
      // 
      this.AutoOffTimeDelay.Location = new System.Drawing.Point(54, 155);
      // Maximum 240 minutes is four hours, and Minimum stays at 0. Maximum is set before the Value
      // of 1, and the handler is hooked only after Value, so the starting value does not call
      // AutoOffDelayTime_ValueChanged.
      this.AutoOffTimeDelay.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
      this.AutoOffTimeDelay.Name = "AutoOffTimeDelay";
      this.AutoOffTimeDelay.Size = new System.Drawing.Size(42, 20);
      this.AutoOffTimeDelay.TabIndex = 76;
      this.AutoOffTimeDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.AutoOffTimeDelay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.AutoOffTimeDelay.ValueChanged += new System.EventHandler(this.AutoOffDelayTime_ValueChanged);
      // 
      // LabelAutoDetectList
      // 
      this.LabelAutoDetectList.AutoSize = true;
      this.LabelAutoDetectList.BackColor = System.Drawing.Color.Transparent;
      this.LabelAutoDetectList.Cursor = System.Windows.Forms.Cursors.Hand;
      this.LabelAutoDetectList.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelAutoDetectList.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.LabelAutoDetectList.Location = new System.Drawing.Point(35, 90);
      this.LabelAutoDetectList.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
      this.LabelAutoDetectList.Name = "LabelAutoDetectList";
      this.LabelAutoDetectList.Size = new System.Drawing.Size(65, 15);
      this.LabelAutoDetectList.TabIndex = 50;
      this.LabelAutoDetectList.Text = "Auto Detection";
      this.LabelAutoDetectList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // AutoDetectList
      // 
      this.AutoDetectList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.AutoDetectList.FormattingEnabled = true;
      // Index order is None 0, +5 1, Video 2, Contact 3. The SelectedIndexChanged handler sees
      // these positions, so inserting an entry shifts every later index.
      this.AutoDetectList.Items.AddRange(new object[] {
            "None",
            "+5",
            "Video",
            "Contact"});
      this.AutoDetectList.Location = new System.Drawing.Point(35, 108);
      this.AutoDetectList.MaxDropDownItems = 3;
      this.AutoDetectList.Name = "AutoDetectList";
      this.AutoDetectList.Size = new System.Drawing.Size(79, 23);
      this.AutoDetectList.TabIndex = 49;
      this.AutoDetectList.SelectedIndexChanged += new System.EventHandler(this.AutoDetectList_SelectedIndexChanged);
      // 
      // ConfigUpdatePB
      // 
      this.ConfigUpdatePB.BackColor = System.Drawing.Color.Transparent;
      this.ConfigUpdatePB.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ConfigUpdatePB.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ConfigUpdatePB.Location = new System.Drawing.Point(371, 240);
      this.ConfigUpdatePB.Name = "ConfigUpdatePB";
      this.ConfigUpdatePB.Size = new System.Drawing.Size(68, 23);
      this.ConfigUpdatePB.TabIndex = 68;
      // Tag holds the string "1", not a number, so code reading it has to compare or parse text.
      // SerialDelayInsertPB uses "3" and SerialInsertPB "1".
      this.ConfigUpdatePB.Tag = "1";
      this.ConfigUpdatePB.Text = "Update";
      this.ConfigUpdatePB.UseVisualStyleBackColor = false;
      // ConfigUpdatePB starts hidden. btnConfigClear sits 28 pixels above it at the same x 371,
      // both 68 x 23, under AutoDetectGroupBox, which ends at y 201.
      this.ConfigUpdatePB.Visible = false;
      this.ConfigUpdatePB.Click += new System.EventHandler(this.ConfigUpdate_Click);
      // 
      // btnConfigClear
      // 
      this.btnConfigClear.BackColor = System.Drawing.Color.Transparent;
      this.btnConfigClear.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnConfigClear.ForeColor = System.Drawing.SystemColors.ControlText;
      this.btnConfigClear.Location = new System.Drawing.Point(371, 212);
      this.btnConfigClear.Name = "btnConfigClear";
      this.btnConfigClear.Size = new System.Drawing.Size(68, 23);
      this.btnConfigClear.TabIndex = 67;
      this.btnConfigClear.Tag = "1";
      this.btnConfigClear.Text = "Clear";
      this.btnConfigClear.UseVisualStyleBackColor = false;
      this.btnConfigClear.Click += new System.EventHandler(this.btnConfigClear_Click);
      // 
      // ConfigRTB
      // 
      this.ConfigRTB.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ConfigRTB.Location = new System.Drawing.Point(6, 122);
      this.ConfigRTB.Name = "ConfigRTB";
      // ReadOnly with TabStop false makes the box display-only and keeps it out of the Tab
      // sequence, but code can still write to it. Courier New is fixed-width, so text laid out in
      // columns stays aligned.
      this.ConfigRTB.ReadOnly = true;
      this.ConfigRTB.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
      this.ConfigRTB.Size = new System.Drawing.Size(355, 141);
      this.ConfigRTB.TabIndex = 66;
      this.ConfigRTB.TabStop = false;
      this.ConfigRTB.Text = "";
      // 
      // pnlSerial
      // 
      this.pnlSerial.Controls.Add(this.SerialDelayInsertPB);
      this.pnlSerial.Controls.Add(this.SerialDelayTimeSS);
      this.pnlSerial.Controls.Add(this.LabelCommand);
      this.pnlSerial.Controls.Add(this.FunctionList);
      this.pnlSerial.Controls.Add(this.LabelSerialDelay);
      this.pnlSerial.Controls.Add(this.SerialCommand);
      this.pnlSerial.Controls.Add(this.SerialInsertPB);
      this.pnlSerial.Controls.Add(this.ProtocolList);
      this.pnlSerial.Controls.Add(this.LabelFunctionList);
      this.pnlSerial.Controls.Add(this.LabelProtocol);
      this.pnlSerial.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.pnlSerial.Location = new System.Drawing.Point(6, 20);
      this.pnlSerial.Name = "pnlSerial";
      this.pnlSerial.Size = new System.Drawing.Size(355, 96);
      this.pnlSerial.TabIndex = 36;
      // 
      // SerialDelayInsertPB
      // 
      this.SerialDelayInsertPB.BackColor = System.Drawing.Color.Transparent;
      this.SerialDelayInsertPB.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.SerialDelayInsertPB.ForeColor = System.Drawing.SystemColors.ControlText;
      this.SerialDelayInsertPB.Location = new System.Drawing.Point(208, 31);
      this.SerialDelayInsertPB.Name = "SerialDelayInsertPB";
      this.SerialDelayInsertPB.Size = new System.Drawing.Size(60, 23);
      this.SerialDelayInsertPB.TabIndex = 8;
      this.SerialDelayInsertPB.Tag = "3";
      this.SerialDelayInsertPB.Text = "Insert";
      this.SerialDelayInsertPB.UseVisualStyleBackColor = false;
      this.SerialDelayInsertPB.Visible = false;
      this.SerialDelayInsertPB.Click += new System.EventHandler(this.SerialDelayInsertPB_Click);
      // 
      // SerialDelayTimeSS
      // 
      this.SerialDelayTimeSS.Location = new System.Drawing.Point(228, 6);
      this.SerialDelayTimeSS.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
      // Minimum is set after Maximum and before Value. Raising Minimum to 1 moves the control's
      // current value from the default 0 up to 1, and the Value of 1 below stays inside the 1 to 6
      // range.
      this.SerialDelayTimeSS.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.SerialDelayTimeSS.Name = "SerialDelayTimeSS";
      this.SerialDelayTimeSS.Size = new System.Drawing.Size(42, 20);
      this.SerialDelayTimeSS.TabIndex = 7;
      this.SerialDelayTimeSS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.SerialDelayTimeSS.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // SerialDelayTimeSS, LabelSerialDelay, SerialDelayInsertPB and SerialDelayTimeMM all start
      // with Visible false. The delay controls appear only when code shows them.
      this.SerialDelayTimeSS.Visible = false;
      // 
      // LabelCommand
      // 
      this.LabelCommand.AutoSize = true;
      this.LabelCommand.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelCommand.Location = new System.Drawing.Point(0, 71);
      this.LabelCommand.Name = "LabelCommand";
      this.LabelCommand.Size = new System.Drawing.Size(50, 15);
      this.LabelCommand.TabIndex = 23;
      this.LabelCommand.Text = "Command";
      // 
      // FunctionList
      // 
      this.FunctionList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.FunctionList.FormattingEnabled = true;
      // ON is index 0 and OFF is index 1. SelectedIndexChanged fires for code-set selections as
      // well as user picks.
      this.FunctionList.Items.AddRange(new object[] {
            "ON",
            "OFF"});
      this.FunctionList.Location = new System.Drawing.Point(53, 4);
      this.FunctionList.MaxDropDownItems = 2;
      this.FunctionList.Name = "FunctionList";
      this.FunctionList.Size = new System.Drawing.Size(79, 23);
      this.FunctionList.TabIndex = 0;
      this.FunctionList.SelectedIndexChanged += new System.EventHandler(this.FunctionList_SelectedIndexChanged);
      // 
      // LabelSerialDelay
      // 
      this.LabelSerialDelay.AutoSize = true;
      this.LabelSerialDelay.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelSerialDelay.Location = new System.Drawing.Point(171, 7);
      this.LabelSerialDelay.Name = "LabelSerialDelay";
      this.LabelSerialDelay.Size = new System.Drawing.Size(55, 15);
      this.LabelSerialDelay.TabIndex = 52;
      this.LabelSerialDelay.Text = "Delay (sec)";
      this.LabelSerialDelay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.LabelSerialDelay.Visible = false;
      // 
      // SerialCommand
      // 
      this.SerialCommand.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.SerialCommand.Location = new System.Drawing.Point(53, 66);
      // MaxLength stops the user from typing or pasting more than 512 characters. Text assigned
      // from code is not cut to that length.
      this.SerialCommand.MaxLength = 512;
      this.SerialCommand.Name = "SerialCommand";
      this.SerialCommand.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.SerialCommand.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.SerialCommand.Size = new System.Drawing.Size(297, 20);
      this.SerialCommand.TabIndex = 3;
      // 
      // SerialInsertPB
      // 
      this.SerialInsertPB.BackColor = System.Drawing.Color.Transparent;
      this.SerialInsertPB.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.SerialInsertPB.ForeColor = System.Drawing.SystemColors.ControlText;
      this.SerialInsertPB.Location = new System.Drawing.Point(289, 31);
      this.SerialInsertPB.Name = "SerialInsertPB";
      this.SerialInsertPB.Size = new System.Drawing.Size(60, 23);
      this.SerialInsertPB.TabIndex = 5;
      this.SerialInsertPB.Tag = "1";
      this.SerialInsertPB.Text = "Insert";
      this.SerialInsertPB.UseVisualStyleBackColor = false;
      this.SerialInsertPB.Click += new System.EventHandler(this.SerialInsertPB_Click);
      // 
      // ProtocolList
      // 
      this.ProtocolList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.ProtocolList.FormattingEnabled = true;
      // Serial is index 0 and Delay is index 1. The delay controls hidden below sit in the same
      // panel as this list.
      this.ProtocolList.Items.AddRange(new object[] {
            "Serial",
            "Delay"});
      this.ProtocolList.Location = new System.Drawing.Point(56, 33);
      this.ProtocolList.MaxDropDownItems = 2;
      this.ProtocolList.Name = "ProtocolList";
      this.ProtocolList.Size = new System.Drawing.Size(79, 23);
      this.ProtocolList.TabIndex = 1;
      this.ProtocolList.SelectedIndexChanged += new System.EventHandler(this.ProtocolList_SelectedIndexChanged);
      // 
      // LabelFunctionList
      // 
      this.LabelFunctionList.BackColor = System.Drawing.Color.Transparent;
      this.LabelFunctionList.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelFunctionList.ForeColor = System.Drawing.SystemColors.ControlText;
      this.LabelFunctionList.Location = new System.Drawing.Point(0, 7);
      this.LabelFunctionList.Name = "LabelFunctionList";
      this.LabelFunctionList.Size = new System.Drawing.Size(57, 15);
      this.LabelFunctionList.TabIndex = 74;
      this.LabelFunctionList.Text = "Function";
      // 
      // LabelProtocol
      // 
      this.LabelProtocol.BackColor = System.Drawing.Color.Transparent;
      this.LabelProtocol.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelProtocol.ForeColor = System.Drawing.SystemColors.ControlText;
      this.LabelProtocol.Location = new System.Drawing.Point(0, 37);
      this.LabelProtocol.Name = "LabelProtocol";
      this.LabelProtocol.Size = new System.Drawing.Size(56, 15);
      this.LabelProtocol.TabIndex = 64;
      this.LabelProtocol.Text = "Protocol";
      // 
      // SerialDelayTimeMM
      // 
      this.SerialDelayTimeMM.Location = new System.Drawing.Point(257, 4);
      this.SerialDelayTimeMM.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
      this.SerialDelayTimeMM.Name = "SerialDelayTimeMM";
      this.SerialDelayTimeMM.Size = new System.Drawing.Size(19, 20);
      this.SerialDelayTimeMM.TabIndex = 6;
      this.SerialDelayTimeMM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.SerialDelayTimeMM.Visible = false;
      // 
      // EDIDTab
      // 
      this.EDIDTab.Controls.Add(this.EdidGroup);
      this.EDIDTab.Controls.Add(this.LabelLearnEDIDPB);
      this.EDIDTab.Controls.Add(this.LabelSrcHPD);
      this.EDIDTab.Controls.Add(this.LabelEmulatePB);
      this.EDIDTab.Controls.Add(this.SrcHPDPB);
      this.EDIDTab.Controls.Add(this.LabelBypassPB);
      this.EDIDTab.Controls.Add(this.LabelSinkHPDEnableButton);
      this.EDIDTab.Controls.Add(this.LabelVideoEDID);
      this.EDIDTab.Controls.Add(this.LearnEDIDPB);
      this.EDIDTab.Controls.Add(this.SinkHPDEnable);
      this.EDIDTab.Controls.Add(this.EmulatePB);
      this.EDIDTab.Controls.Add(this.LabelMisc);
      this.EDIDTab.Controls.Add(this.BypassPB);
      this.EDIDTab.Location = new System.Drawing.Point(4, 22);
      this.EDIDTab.Name = "EDIDTab";
      this.EDIDTab.Size = new System.Drawing.Size(526, 281);
      this.EDIDTab.TabIndex = 7;
      this.EDIDTab.Text = "EDID";
      this.EDIDTab.UseVisualStyleBackColor = true;
      // 
      // AdvancedTab
      // 
      this.AdvancedTab.Controls.Add(this.PageGroupBox);
      this.AdvancedTab.Controls.Add(this.DuckGroupBox);
      this.AdvancedTab.Controls.Add(this.OCDGroupBox);
      this.AdvancedTab.Location = new System.Drawing.Point(4, 22);
      this.AdvancedTab.Name = "AdvancedTab";
      this.AdvancedTab.Padding = new System.Windows.Forms.Padding(3);
      this.AdvancedTab.Size = new System.Drawing.Size(526, 281);
      this.AdvancedTab.TabIndex = 4;
      this.AdvancedTab.Text = "ADVANCED";
      this.AdvancedTab.UseVisualStyleBackColor = true;
      // 
      // PageGroupBox
      // 
      this.PageGroupBox.Controls.Add(this.LabelThreshold2);
      this.PageGroupBox.Controls.Add(this.PageSettingLabel);
      this.PageGroupBox.Controls.Add(this.PageValuePeak);
      this.PageGroupBox.Controls.Add(this.PageSetting);
      this.PageGroupBox.Controls.Add(this.PageValue);
      this.PageGroupBox.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.PageGroupBox.Location = new System.Drawing.Point(4, 95);
      this.PageGroupBox.Name = "PageGroupBox";
      this.PageGroupBox.Size = new System.Drawing.Size(522, 90);
      this.PageGroupBox.TabIndex = 0;
      this.PageGroupBox.TabStop = false;
      this.PageGroupBox.Text = "PageSense";
      // 
      // LabelThreshold2
      // 
      this.LabelThreshold2.AutoSize = true;
      this.LabelThreshold2.Location = new System.Drawing.Point(189, 13);
      this.LabelThreshold2.Name = "LabelThreshold2";
      this.LabelThreshold2.Size = new System.Drawing.Size(48, 15);
      this.LabelThreshold2.TabIndex = 18;
      this.LabelThreshold2.Text = "Threshold";
      // 
      // PageSettingLabel
      // 
      this.PageSettingLabel.AutoSize = true;
      this.PageSettingLabel.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.PageSettingLabel.Location = new System.Drawing.Point(409, 35);
      this.PageSettingLabel.Name = "PageSettingLabel";
      this.PageSettingLabel.Size = new System.Drawing.Size(10, 15);
      this.PageSettingLabel.TabIndex = 13;
      this.PageSettingLabel.Text = ".";
      // 
      // PageValuePeak
      // 
      this.PageValuePeak.AutoSize = true;
      this.PageValuePeak.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.PageValuePeak.Location = new System.Drawing.Point(409, 67);
      this.PageValuePeak.Name = "PageValuePeak";
      this.PageValuePeak.Size = new System.Drawing.Size(10, 15);
      this.PageValuePeak.TabIndex = 9;
      this.PageValuePeak.Text = ".";
      // 
      // PageSetting
      // 
      this.PageSetting.LargeChange = 1;
      // PageSetting and PageValue share x 7, width 395 and Maximum 1023, so a threshold and a
      // reading with the same number sit at the same horizontal position. Each pixel covers about
      // 2.6 units (1023 / 395).
      this.PageSetting.Location = new System.Drawing.Point(7, 32);
      this.PageSetting.Maximum = 1023;
      this.PageSetting.Name = "PageSetting";
      this.PageSetting.Size = new System.Drawing.Size(395, 20);
      this.PageSetting.TabIndex = 7;
      this.PageSetting.TabStop = true;
      this.PageSetting.ValueChanged += new System.EventHandler(this.PageSetting_ValueChanged);
      // 
      // PageValue
      // 
      this.PageValue.ForeColor = System.Drawing.Color.Lime;
      this.PageValue.Location = new System.Drawing.Point(7, 64);
      this.PageValue.Maximum = 1023;
      this.PageValue.Name = "PageValue";
      this.PageValue.Size = new System.Drawing.Size(395, 20);
      this.PageValue.Step = 1;
      this.PageValue.TabIndex = 0;
      // 
      // DuckGroupBox
      // 
      this.DuckGroupBox.Controls.Add(this.labelMuteDelay);
      this.DuckGroupBox.Controls.Add(this.labelSec);
      this.DuckGroupBox.Controls.Add(this.AutoMuteDelay);
      this.DuckGroupBox.Controls.Add(this.labelThreshold4);
      this.DuckGroupBox.Controls.Add(this.AutoMuteSettingLabel);
      this.DuckGroupBox.Controls.Add(this.AutoMuteSetting);
      this.DuckGroupBox.Controls.Add(this.labelThreshold1);
      this.DuckGroupBox.Controls.Add(this.LabelRatio);
      this.DuckGroupBox.Controls.Add(this.LabelPercent);
      this.DuckGroupBox.Controls.Add(this.DuckingVolume);
      this.DuckGroupBox.Controls.Add(this.DuckSettingLabel);
      this.DuckGroupBox.Controls.Add(this.DuckValuePeak);
      this.DuckGroupBox.Controls.Add(this.DuckSetting);
      this.DuckGroupBox.Controls.Add(this.DuckValue);
      this.DuckGroupBox.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.DuckGroupBox.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.DuckGroupBox.Location = new System.Drawing.Point(4, 5);
      this.DuckGroupBox.Name = "DuckGroupBox";
      this.DuckGroupBox.Size = new System.Drawing.Size(522, 90);
      this.DuckGroupBox.TabIndex = 0;
      this.DuckGroupBox.TabStop = false;
      // "&&" is drawn as a single ampersand. A lone "&" would be read as a mnemonic marker and not
      // shown.
      this.DuckGroupBox.Text = "Ducking && AutoMute";
      // 
      // labelMuteDelay
      // 
      this.labelMuteDelay.AutoSize = true;
      this.labelMuteDelay.Location = new System.Drawing.Point(448, 10);
      this.labelMuteDelay.Name = "labelMuteDelay";
      this.labelMuteDelay.Size = new System.Drawing.Size(72, 15);
      this.labelMuteDelay.TabIndex = 23;
      this.labelMuteDelay.Text = "AutoMute Delay";
      this.labelMuteDelay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // labelSec
      // 
      this.labelSec.AutoSize = true;
      this.labelSec.Location = new System.Drawing.Point(495, 27);
      this.labelSec.Name = "labelSec";
      this.labelSec.Size = new System.Drawing.Size(23, 15);
      this.labelSec.TabIndex = 22;
      this.labelSec.Text = "Sec";
      // 
      // AutoMuteDelay
      // 
      this.AutoMuteDelay.Location = new System.Drawing.Point(454, 26);
      this.AutoMuteDelay.Name = "AutoMuteDelay";
      this.AutoMuteDelay.Size = new System.Drawing.Size(42, 20);
      this.AutoMuteDelay.TabIndex = 21;
      this.AutoMuteDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.AutoMuteDelay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.AutoMuteDelay.ValueChanged += new System.EventHandler(this.AutoMuteDelay_ValueChanged);
      // 
      // labelThreshold4
      // 
      this.labelThreshold4.AutoSize = true;
      this.labelThreshold4.Location = new System.Drawing.Point(4, 23);
      this.labelThreshold4.Name = "labelThreshold4";
      this.labelThreshold4.Size = new System.Drawing.Size(89, 15);
      this.labelThreshold4.TabIndex = 20;
      this.labelThreshold4.Text = "AutoMute Threshold";
      this.labelThreshold4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // AutoMuteSettingLabel
      // 
      this.AutoMuteSettingLabel.AutoSize = true;
      this.AutoMuteSettingLabel.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.AutoMuteSettingLabel.Location = new System.Drawing.Point(407, 23);
      this.AutoMuteSettingLabel.Name = "AutoMuteSettingLabel";
      this.AutoMuteSettingLabel.Size = new System.Drawing.Size(10, 15);
      this.AutoMuteSettingLabel.TabIndex = 19;
      this.AutoMuteSettingLabel.Text = ".";
      // 
      // AutoMuteSetting
      // 
      this.AutoMuteSetting.LargeChange = 1;
      this.AutoMuteSetting.Location = new System.Drawing.Point(102, 25);
      this.AutoMuteSetting.Maximum = 1023;
      this.AutoMuteSetting.Name = "AutoMuteSetting";
      this.AutoMuteSetting.Size = new System.Drawing.Size(300, 10);
      this.AutoMuteSetting.TabIndex = 18;
      this.AutoMuteSetting.TabStop = true;
      this.AutoMuteSetting.ValueChanged += new System.EventHandler(this.AutoMuteSetting_ValueChanged);
      // 
      // labelThreshold1
      // 
      this.labelThreshold1.AutoSize = true;
      this.labelThreshold1.Location = new System.Drawing.Point(4, 45);
      this.labelThreshold1.Name = "labelThreshold1";
      this.labelThreshold1.Size = new System.Drawing.Size(84, 15);
      this.labelThreshold1.TabIndex = 17;
      this.labelThreshold1.Text = "Ducking Threshold";
      this.labelThreshold1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // LabelRatio
      // 
      this.LabelRatio.AutoSize = true;
      this.LabelRatio.Location = new System.Drawing.Point(448, 47);
      this.LabelRatio.Name = "LabelRatio";
      this.LabelRatio.Size = new System.Drawing.Size(64, 15);
      this.LabelRatio.TabIndex = 16;
      this.LabelRatio.Text = "Ducking Ratio";
      this.LabelRatio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // LabelPercent
      // 
      this.LabelPercent.AutoSize = true;
      this.LabelPercent.Location = new System.Drawing.Point(495, 64);
      this.LabelPercent.Name = "LabelPercent";
      this.LabelPercent.Size = new System.Drawing.Size(15, 15);
      this.LabelPercent.TabIndex = 15;
      this.LabelPercent.Text = "%";
      // 
      // DuckingVolume
      // 
      this.DuckingVolume.Location = new System.Drawing.Point(454, 63);
      this.DuckingVolume.Name = "DuckingVolume";
      this.DuckingVolume.Size = new System.Drawing.Size(42, 20);
      this.DuckingVolume.TabIndex = 8;
      this.DuckingVolume.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.DuckingVolume.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.DuckingVolume.ValueChanged += new System.EventHandler(this.DuckVolume_ValueChanged);
      // 
      // DuckSettingLabel
      // 
      this.DuckSettingLabel.AutoSize = true;
      this.DuckSettingLabel.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.DuckSettingLabel.Location = new System.Drawing.Point(407, 45);
      this.DuckSettingLabel.Name = "DuckSettingLabel";
      this.DuckSettingLabel.Size = new System.Drawing.Size(10, 15);
      this.DuckSettingLabel.TabIndex = 14;
      this.DuckSettingLabel.Text = ".";
      // 
      // DuckValuePeak
      // 
      this.DuckValuePeak.AutoSize = true;
      this.DuckValuePeak.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.DuckValuePeak.Location = new System.Drawing.Point(407, 66);
      this.DuckValuePeak.Name = "DuckValuePeak";
      this.DuckValuePeak.Size = new System.Drawing.Size(10, 15);
      this.DuckValuePeak.TabIndex = 10;
      this.DuckValuePeak.Text = ".";
      // 
      // DuckSetting
      // 
      this.DuckSetting.LargeChange = 1;
      this.DuckSetting.Location = new System.Drawing.Point(102, 47);
      this.DuckSetting.Maximum = 1023;
      this.DuckSetting.Name = "DuckSetting";
      this.DuckSetting.Size = new System.Drawing.Size(300, 10);
      this.DuckSetting.TabIndex = 6;
      this.DuckSetting.TabStop = true;
      this.DuckSetting.ValueChanged += new System.EventHandler(this.DuckSetting_ValueChanged);
      // 
      // DuckValue
      // 
      this.DuckValue.ForeColor = System.Drawing.Color.Lime;
      // DuckValue's Maximum must stay equal to the two threshold sliders' 1023, or the bar and the
      // sliders stop lining up.
      this.DuckValue.Location = new System.Drawing.Point(102, 63);
      this.DuckValue.Maximum = 1023;
      this.DuckValue.Name = "DuckValue";
      this.DuckValue.Size = new System.Drawing.Size(300, 20);
      this.DuckValue.Step = 1;
      this.DuckValue.TabIndex = 0;
      // 
      // OCDGroupBox
      // 
      this.OCDGroupBox.Controls.Add(this.LabelThreshold3);
      this.OCDGroupBox.Controls.Add(this.OCDSettingLabel);
      this.OCDGroupBox.Controls.Add(this.OCDTimer);
      this.OCDGroupBox.Controls.Add(this.OCDLastPeak);
      this.OCDGroupBox.Controls.Add(this.OCDAmplitude);
      this.OCDGroupBox.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.OCDGroupBox.Location = new System.Drawing.Point(4, 185);
      this.OCDGroupBox.Name = "OCDGroupBox";
      this.OCDGroupBox.Size = new System.Drawing.Size(522, 90);
      this.OCDGroupBox.TabIndex = 0;
      this.OCDGroupBox.TabStop = false;
      this.OCDGroupBox.Text = "Overcurrent";
      // 
      // LabelThreshold3
      // 
      this.LabelThreshold3.AutoSize = true;
      this.LabelThreshold3.Location = new System.Drawing.Point(189, 16);
      this.LabelThreshold3.Name = "LabelThreshold3";
      this.LabelThreshold3.Size = new System.Drawing.Size(48, 15);
      this.LabelThreshold3.TabIndex = 19;
      this.LabelThreshold3.Text = "Threshold";
      // 
      // OCDSettingLabel
      // 
      this.OCDSettingLabel.AutoSize = true;
      this.OCDSettingLabel.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.OCDSettingLabel.Location = new System.Drawing.Point(409, 35);
      this.OCDSettingLabel.Name = "OCDSettingLabel";
      this.OCDSettingLabel.Size = new System.Drawing.Size(10, 15);
      this.OCDSettingLabel.TabIndex = 12;
      this.OCDSettingLabel.Text = ".";
      // 
      // OCDTimer
      // 
      this.OCDTimer.LargeChange = 1;
      this.OCDTimer.Location = new System.Drawing.Point(7, 32);
      this.OCDTimer.Maximum = 6553;
      this.OCDTimer.Name = "OCDTimer";
      this.OCDTimer.Size = new System.Drawing.Size(395, 20);
      this.OCDTimer.TabIndex = 8;
      this.OCDTimer.TabStop = true;
      this.OCDTimer.ValueChanged += new System.EventHandler(this.OCDTimer_ValueChanged);
      // 
      // OCDLastPeak
      // 
      this.OCDLastPeak.AutoSize = true;
      this.OCDLastPeak.Font = new System.Drawing.Font("Arial Narrow", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.OCDLastPeak.Location = new System.Drawing.Point(409, 68);
      this.OCDLastPeak.Name = "OCDLastPeak";
      this.OCDLastPeak.Size = new System.Drawing.Size(10, 15);
      this.OCDLastPeak.TabIndex = 8;
      this.OCDLastPeak.Text = ".";
      // 
      // OCDAmplitude
      // 
      this.OCDAmplitude.ForeColor = System.Drawing.Color.Lime;
      this.OCDAmplitude.Location = new System.Drawing.Point(7, 65);
      // OCDAmplitude's Maximum has to match OCDTimer's 6553 for the two to stay aligned. A value
      // above 6553 cannot be assigned to it without an exception.
      this.OCDAmplitude.Maximum = 6553;
      this.OCDAmplitude.Name = "OCDAmplitude";
      this.OCDAmplitude.Size = new System.Drawing.Size(395, 20);
      this.OCDAmplitude.TabIndex = 5;
      // 
      // DebugTab
      // 
      this.DebugTab.BackColor = System.Drawing.Color.Transparent;
      // ADGroup is placed at y 169 and SystemLog is added after it, so wherever the two overlap,
      // ADGroup is in front.
      this.DebugTab.Controls.Add(this.ADGroup);
      this.DebugTab.Controls.Add(this.SystemLog);
      this.DebugTab.Location = new System.Drawing.Point(4, 22);
      this.DebugTab.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.DebugTab.Name = "DebugTab";
      this.DebugTab.Size = new System.Drawing.Size(526, 281);
      this.DebugTab.TabIndex = 2;
      this.DebugTab.Text = "DEBUG";
      this.DebugTab.UseVisualStyleBackColor = true;
      // 
      // ADGroup
      // 
      this.ADGroup.AutoSize = true;
      this.ADGroup.BackColor = System.Drawing.Color.Transparent;
      this.ADGroup.Controls.Add(this.Node1);
      this.ADGroup.Controls.Add(this.Node0);
      this.ADGroup.Controls.Add(this.GetInputReportButton);
      this.ADGroup.Controls.Add(this.Encryption);
      this.ADGroup.Controls.Add(this.SystemLogClearButton);
      this.ADGroup.Controls.Add(this.LabelEncryption);
      this.ADGroup.Controls.Add(this.LabelOutputEnabled);
      this.ADGroup.Controls.Add(this.LabelRST);
      this.ADGroup.Controls.Add(this.ResetSource);
      this.ADGroup.Controls.Add(this.LabelTimerInterval);
      this.ADGroup.Controls.Add(this.TimerInterval);
      this.ADGroup.Controls.Add(this.OutputEnabled);
      this.ADGroup.Location = new System.Drawing.Point(2, 169);
      this.ADGroup.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.ADGroup.Name = "ADGroup";
      this.ADGroup.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.ADGroup.Size = new System.Drawing.Size(521, 109);
      this.ADGroup.TabIndex = 48;
      this.ADGroup.TabStop = false;
      // 
      // Node1
      // 
      this.Node1.AutoSize = true;
      this.Node1.BackColor = System.Drawing.Color.Transparent;
      // Node1 and Node0 use bold text, stacked at y 56 and 74 in the same x 138 column. Node0 sits
      // below Node1.
      this.Node1.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Node1.Location = new System.Drawing.Point(138, 56);
      this.Node1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.Node1.Name = "Node1";
      this.Node1.Size = new System.Drawing.Size(10, 15);
      this.Node1.TabIndex = 67;
      this.Node1.Text = ".";
      this.Node1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // Node0
      // 
      this.Node0.AutoSize = true;
      this.Node0.BackColor = System.Drawing.Color.Transparent;
      this.Node0.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Node0.Location = new System.Drawing.Point(138, 74);
      this.Node0.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.Node0.Name = "Node0";
      this.Node0.Size = new System.Drawing.Size(10, 15);
      this.Node0.TabIndex = 66;
    }
  }
}
