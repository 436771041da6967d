/*
 * Finishes the window's setup. InitializeDebugTabs sets fonts, positions, sizes, texts, tab order
 * and event handlers for a small debug panel, an HDCP tab, two EDID tabs and the outer
 * ControlsGroup, then configures the form itself and ends layout suspension on every container it
 * names. Each control it touches is a Form1 field that must already be constructed, because every
 * assignment dereferences it and a null field would throw a NullReferenceException. Handlers are
 * only attached here; the methods they name run later, on clicks, value changes, form load and
 * form close. Its closing ResumeLayout and PerformLayout calls on the form mean that layout
 * changes made after it are no longer batched.
 */
namespace GUI
{
  partial class Form1
  {
    /// <summary>
	/// Required method for Designer support - do not modify 
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeDebugTabs()
	{
      // Node0 starts as a single dot centered in its bounds. It is a separate control from Node0_
      // on the HDCP tab, so setting one does not update the other.
      this.Node0.Text = ".";
      this.Node0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // GetInputReportButton
      // 
      this.GetInputReportButton.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // The debug buttons share one column at x = 300. Each is 23 pixels tall, so this button
      // spans y 14 to 37 and SystemLogClearButton at y 44 leaves a 7-pixel gap below it.
      this.GetInputReportButton.Location = new System.Drawing.Point(300, 14);
      this.GetInputReportButton.Name = "GetInputReportButton";
      this.GetInputReportButton.Size = new System.Drawing.Size(90, 23);
      // TabIndex values in this method run upward from 61 in declaration order, ending at 128 for
      // ControlsGroup. Tab order only compares controls inside the same parent, so the numbers
      // only need to increase within each container.
      this.GetInputReportButton.TabIndex = 61;
      this.GetInputReportButton.Text = "Get Report";
      this.GetInputReportButton.UseVisualStyleBackColor = true;
      // Attaching to Click means GetInputReportButton_Click runs on a mouse click or on keyboard
      // activation of the focused button. It does not run when the button is changed from code.
      this.GetInputReportButton.Click += new System.EventHandler(this.GetInputReportButton_Click);
      // 
      // Encryption
      // 
      this.Encryption.AutoSize = true;
      // The Encryption check box sits at x = 470 in the same column as OutputEnabled, one row
      // lower, so the two check boxes line up under each other.
      this.Encryption.Location = new System.Drawing.Point(470, 46);
      this.Encryption.Name = "Encryption";
      this.Encryption.Size = new System.Drawing.Size(15, 14);
      this.Encryption.TabIndex = 62;
      this.Encryption.UseVisualStyleBackColor = true;
      // The check box and its caption LabelEncryption are both hidden, so the user cannot toggle
      // it. Code can still set Checked, and that would raise the CheckedChanged handler wired on
      // the next line.
      this.Encryption.Visible = false;
      // CheckedChanged fires on every change of Checked, including changes made from code. This
      // differs from OutputEnabled, which listens to Click and ignores programmatic changes.
      this.Encryption.CheckedChanged += new System.EventHandler(this.Encryption_CheckChanged);
      // 
      // SystemLogClearButton
      // 
      this.SystemLogClearButton.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // This button is placed 30 pixels below GetInputReportButton and has the same 90 by 23 size,
      // so the two form one column of equal buttons.
      this.SystemLogClearButton.Location = new System.Drawing.Point(300, 44);
      this.SystemLogClearButton.Name = "SystemLogClearButton";
      this.SystemLogClearButton.Size = new System.Drawing.Size(90, 23);
      this.SystemLogClearButton.TabIndex = 63;
      this.SystemLogClearButton.Text = "Clear";
      this.SystemLogClearButton.UseVisualStyleBackColor = true;
      // SystemLogClearButton_Click also serves SystemLogClearButton1 on the HDCP tab. Any change
      // to that handler affects both Clear buttons, and code inside it cannot assume which button
      // raised it unless it checks the sender.
      this.SystemLogClearButton.Click += new System.EventHandler(this.SystemLogClearButton_Click);
      // 
      // LabelEncryption
      // 
      this.LabelEncryption.AutoSize = true;
      // A Transparent back color lets the caption show the parent's background instead of painting
      // its own box over it.
      this.LabelEncryption.BackColor = System.Drawing.Color.Transparent;
      this.LabelEncryption.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Captions sit at x = 405 and their check boxes at x = 470, one pixel lower (45 against 46,
      // and 17 against 18 for Output), which roughly lines up the text with the check glyph.
      this.LabelEncryption.Location = new System.Drawing.Point(405, 45);
      this.LabelEncryption.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.LabelEncryption.Name = "LabelEncryption";
      this.LabelEncryption.Size = new System.Drawing.Size(50, 15);
      this.LabelEncryption.TabIndex = 64;
      this.LabelEncryption.Text = "Encryption";
      // Hiding the caption together with the Encryption check box keeps the pair consistent;
      // showing only one of them would leave a caption with no control or an unlabeled box.
      this.LabelEncryption.Visible = false;
      // 
      // LabelOutputEnabled
      // 
      this.LabelOutputEnabled.AutoSize = true;
      this.LabelOutputEnabled.BackColor = System.Drawing.Color.Transparent;
      this.LabelOutputEnabled.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // LabelOutputEnabled sits on the row of GetInputReportButton (y 14 to 17), so the Output
      // caption reads beside the first button rather than beside Clear.
      this.LabelOutputEnabled.Location = new System.Drawing.Point(405, 17);
      this.LabelOutputEnabled.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.LabelOutputEnabled.Name = "LabelOutputEnabled";
      // With AutoSize true, a Label resizes itself to fit its Text and font, so this 30 by 15 Size
      // only holds until the text is measured. Every AutoSize label in this method behaves the
      // same way, including the 10 by 15 value labels.
      this.LabelOutputEnabled.Size = new System.Drawing.Size(30, 15);
      this.LabelOutputEnabled.TabIndex = 65;
      this.LabelOutputEnabled.Text = "Output";
      // 
      // LabelRST
      // 
      this.LabelRST.AutoSize = true;
      this.LabelRST.BackColor = System.Drawing.Color.Transparent;
      this.LabelRST.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // LabelRST at x = 8 and ResetSource at x = 72 form a caption and value pair, the same layout
      // used for Poll (ms) and TimerInterval on the next row.
      this.LabelRST.Location = new System.Drawing.Point(8, 18);
      this.LabelRST.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.LabelRST.Name = "LabelRST";
      this.LabelRST.Size = new System.Drawing.Size(60, 15);
      this.LabelRST.TabIndex = 66;
      this.LabelRST.Text = "Reset Source";
      // 
      // ResetSource
      // 
      this.ResetSource.AutoSize = true;
      this.ResetSource.BackColor = System.Drawing.Color.Transparent;
      // Value labels use the bold font and captions use the regular one, a convention followed on
      // every tab here. ResetSource starts with a dot rather than an empty string, so something is
      // visible before any other text is assigned.
      this.ResetSource.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ResetSource.Location = new System.Drawing.Point(72, 18);
      this.ResetSource.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.ResetSource.Name = "ResetSource";
      this.ResetSource.Size = new System.Drawing.Size(10, 15);
      this.ResetSource.TabIndex = 67;
      this.ResetSource.Text = ".";
      // 
      // LabelTimerInterval
      // 
      this.LabelTimerInterval.AutoSize = true;
      this.LabelTimerInterval.BackColor = System.Drawing.Color.Transparent;
      this.LabelTimerInterval.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // The Poll caption is at y = 40 and the spin box at y = 36. A 15-pixel label centered at
      // 47.5 and a 20-pixel box centered at 46 end up almost level.
      this.LabelTimerInterval.Location = new System.Drawing.Point(8, 40);
      this.LabelTimerInterval.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.LabelTimerInterval.Name = "LabelTimerInterval";
      this.LabelTimerInterval.Size = new System.Drawing.Size(45, 15);
      this.LabelTimerInterval.TabIndex = 68;
      this.LabelTimerInterval.Text = "Poll (ms)";
      // 
      // TimerInterval
      // 
      this.TimerInterval.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
      // Each decimal built from an int array is read as low, middle and high 32-bit words plus a
      // flags word. With flags 0, the scale is zero and the sign positive, so { 100, 0, 0, 0 } is
      // exactly 100. That makes the Increment 100.
      this.TimerInterval.Location = new System.Drawing.Point(72, 36);
      // Maximum 1000 caps the poll interval at one second. The up button adds Increment and stops
      // at Maximum, so from 100 the arrows step 200, 300 and so on up to 1000.
      this.TimerInterval.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
      // Minimum 1 keeps the interval above zero. Values typed by hand need not be multiples of
      // 100: typing 1 and pressing up gives 101.
      this.TimerInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.TimerInterval.Name = "TimerInterval";
      this.TimerInterval.Size = new System.Drawing.Size(60, 20);
      this.TimerInterval.TabIndex = 69;
      // Value is set only after Minimum and Maximum, so the 100 is checked against the final range
      // of 1 to 1000 and is accepted unchanged.
      this.TimerInterval.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
      // The handler is attached after Value is assigned, so the initial 100 does not raise
      // TimerInterval_ValueChanged. Only later changes, by the user or by code, reach it.
      this.TimerInterval.ValueChanged += new System.EventHandler(this.TimerInterval_ValueChanged);
      // 
      // OutputEnabled
      // 
      this.OutputEnabled.AutoSize = true;
      // OutputEnabled has no Checked assignment here, so it starts unchecked, the CheckBox
      // default.
      this.OutputEnabled.Location = new System.Drawing.Point(470, 18);
      this.OutputEnabled.Name = "OutputEnabled";
      this.OutputEnabled.Size = new System.Drawing.Size(15, 14);
      this.OutputEnabled.TabIndex = 70;
      this.OutputEnabled.UseVisualStyleBackColor = true;
      // Wiring Click rather than CheckedChanged means OutputEnabled_Click runs when the user
      // clicks the box or presses space on it. Setting Checked from code changes the box silently,
      // without calling the handler.
      this.OutputEnabled.Click += new System.EventHandler(this.OutputEnabled_Click);
      // 
      // SystemLog
      // 
      this.SystemLog.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // SystemLog fills most of its parent from (2, 2), 521 pixels wide and 165 tall. Its Courier
      // New font is monospaced, so text laid out in fixed-width columns stays aligned.
      this.SystemLog.Location = new System.Drawing.Point(2, 2);
      this.SystemLog.Name = "SystemLog";
      // ReadOnly stops the user from typing into the log, but code can still replace or append to
      // its Text.
      this.SystemLog.ReadOnly = true;
      this.SystemLog.Size = new System.Drawing.Size(521, 165);
      this.SystemLog.TabIndex = 71;
      // The log starts empty. The two Clear buttons share the handler whose name points at this
      // control.
      this.SystemLog.Text = "";
      // 
      // HDCPTab
      // 
      this.HDCPTab.BackColor = System.Drawing.Color.Transparent;
      // Controls are added as caption and value pairs, in row order from top to bottom, followed
      // by the two result labels and a Clear button. The order of Add also sets z-order, with
      // earlier controls in front.
      this.HDCPTab.Controls.Add(this.LabelHDCPDetect);
      this.HDCPTab.Controls.Add(this.HDCPPF);
      this.HDCPTab.Controls.Add(this.LabelAN);
      this.HDCPTab.Controls.Add(this.AN);
      this.HDCPTab.Controls.Add(this.LabelAKSV);
      this.HDCPTab.Controls.Add(this.AKSV);
      this.HDCPTab.Controls.Add(this.LabelBKSV);
      this.HDCPTab.Controls.Add(this.BKSV);
      this.HDCPTab.Controls.Add(this.LabelBCAPS);
      this.HDCPTab.Controls.Add(this.BCAPS);
      this.HDCPTab.Controls.Add(this.LabelTXRi);
      this.HDCPTab.Controls.Add(this.TXRi);
      this.HDCPTab.Controls.Add(this.LabelRXRi);
      this.HDCPTab.Controls.Add(this.RXRi);
      this.HDCPTab.Controls.Add(this.LabelNode0);
      this.HDCPTab.Controls.Add(this.Node0_);
      this.HDCPTab.Controls.Add(this.LabelNode1);
      this.HDCPTab.Controls.Add(this.Node1_);
      this.HDCPTab.Controls.Add(this.HDCPSucess);
      this.HDCPTab.Controls.Add(this.HDCPFailure);
      this.HDCPTab.Controls.Add(this.SystemLogClearButton1);
      // All three tab pages in this method use the same location (4, 22) and size 526 by 281, so
      // they share one client area.
      this.HDCPTab.Location = new System.Drawing.Point(4, 22);
      this.HDCPTab.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.HDCPTab.Name = "HDCPTab";
      this.HDCPTab.Size = new System.Drawing.Size(526, 281);
      this.HDCPTab.TabIndex = 72;
      this.HDCPTab.Text = "HDCP";
      // When visual styles are active, UseVisualStyleBackColor makes the page paint the themed
      // background, so the Transparent BackColor set above has no visible effect in that case.
      this.HDCPTab.UseVisualStyleBackColor = true;
      // 
      // LabelHDCPDetect
      // 
      this.LabelHDCPDetect.AutoSize = true;
      this.LabelHDCPDetect.BackColor = System.Drawing.Color.Transparent;
      this.LabelHDCPDetect.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Rows on this tab follow y = 12 + 22n, with captions at x = 12 and values at x = 90. For
      // example, row 0 is HDCP at y 12, row 7 is Node 0 at 12 + 154 = 166, and row 9 holds the
      // result labels at 210.
      this.LabelHDCPDetect.Location = new System.Drawing.Point(12, 12);
      this.LabelHDCPDetect.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.LabelHDCPDetect.Name = "LabelHDCPDetect";
      this.LabelHDCPDetect.Size = new System.Drawing.Size(20, 15);
      this.LabelHDCPDetect.TabIndex = 73;
      this.LabelHDCPDetect.Text = "HDCP";
      // 
      // HDCPPF
      // 
      this.HDCPPF.AutoSize = true;
      this.HDCPPF.BackColor = System.Drawing.Color.Transparent;
      this.HDCPPF.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // HDCPPF is the value for the HDCP caption in row 0. Like every value label on this tab, it
      // is bold, auto-sized and starts with empty text.
      this.HDCPPF.Location = new System.Drawing.Point(90, 12);
      this.HDCPPF.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.HDCPPF.Name = "HDCPPF";
      this.HDCPPF.Size = new System.Drawing.Size(10, 15);
      this.HDCPPF.TabIndex = 74;
      // With empty Text and AutoSize on, the label shrinks to almost nothing, so the row shows
      // only its caption until text is assigned.
      this.HDCPPF.Text = "";
      // 
      // LabelAN
      // 
      this.LabelAN.AutoSize = true;
      this.LabelAN.BackColor = System.Drawing.Color.Transparent;
      this.LabelAN.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Row 1 (y = 34) pairs the AN caption with the AN value label at x = 90.
      this.LabelAN.Location = new System.Drawing.Point(12, 34);
      this.LabelAN.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.LabelAN.Name = "LabelAN";
      this.LabelAN.Size = new System.Drawing.Size(10, 15);
      this.LabelAN.TabIndex = 75;
      this.LabelAN.Text = "AN";
      // 
      // AN
      // 
      this.AN.AutoSize = true;
      this.AN.BackColor = System.Drawing.Color.Transparent;
      this.AN.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.AN.Location = new System.Drawing.Point(90, 34);
      this.AN.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.AN.Name = "AN";
      this.AN.Size = new System.Drawing.Size(10, 15);
      this.AN.TabIndex = 76;
      this.AN.Text = "";
      // 
      // LabelAKSV
      // 
      this.LabelAKSV.AutoSize = true;
      this.LabelAKSV.BackColor = System.Drawing.Color.Transparent;
      this.LabelAKSV.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Row 2 (y = 56) holds AKSV and row 3 (y = 78) holds BKSV. Both values sit at x = 90 like
      // the other rows.
      this.LabelAKSV.Location = new System.Drawing.Point(12, 56);
      this.LabelAKSV.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.LabelAKSV.Name = "LabelAKSV";
      this.LabelAKSV.Size = new System.Drawing.Size(20, 15);
      this.LabelAKSV.TabIndex = 77;
      this.LabelAKSV.Text = "AKSV";
      // 
      // AKSV
      // 
      this.AKSV.AutoSize = true;
      this.AKSV.BackColor = System.Drawing.Color.Transparent;
      this.AKSV.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.AKSV.Location = new System.Drawing.Point(90, 56);
      this.AKSV.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.AKSV.Name = "AKSV";
      this.AKSV.Size = new System.Drawing.Size(10, 15);
      this.AKSV.TabIndex = 78;
      this.AKSV.Text = "";
      // 
      // LabelBKSV
      // 
      this.LabelBKSV.AutoSize = true;
      this.LabelBKSV.BackColor = System.Drawing.Color.Transparent;
      this.LabelBKSV.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelBKSV.Location = new System.Drawing.Point(12, 78);
      this.LabelBKSV.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.LabelBKSV.Name = "LabelBKSV";
      this.LabelBKSV.Size = new System.Drawing.Size(20, 15);
      this.LabelBKSV.TabIndex = 79;
      this.LabelBKSV.Text = "BKSV";
      // 
      // BKSV
      // 
      this.BKSV.AutoSize = true;
      this.BKSV.BackColor = System.Drawing.Color.Transparent;
      this.BKSV.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.BKSV.Location = new System.Drawing.Point(90, 78);
      this.BKSV.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.BKSV.Name = "BKSV";
      this.BKSV.Size = new System.Drawing.Size(10, 15);
      this.BKSV.TabIndex = 80;
      this.BKSV.Text = "";
      // 
      // LabelBCAPS
      // 
      this.LabelBCAPS.AutoSize = true;
      this.LabelBCAPS.BackColor = System.Drawing.Color.Transparent;
      this.LabelBCAPS.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Row 4 (y = 100) holds BCAPS, and rows 5 and 6 (y = 122 and 144) hold TX Ri and RX Ri.
      this.LabelBCAPS.Location = new System.Drawing.Point(12, 100);
      this.LabelBCAPS.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.LabelBCAPS.Name = "LabelBCAPS";
      this.LabelBCAPS.Size = new System.Drawing.Size(25, 15);
      this.LabelBCAPS.TabIndex = 81;
      this.LabelBCAPS.Text = "BCAPS";
      // 
      // BCAPS
      // 
      this.BCAPS.AutoSize = true;
      this.BCAPS.BackColor = System.Drawing.Color.Transparent;
      this.BCAPS.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.BCAPS.Location = new System.Drawing.Point(90, 100);
      this.BCAPS.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.BCAPS.Name = "BCAPS";
      this.BCAPS.Size = new System.Drawing.Size(10, 15);
      this.BCAPS.TabIndex = 82;
      this.BCAPS.Text = "";
      // 
      // LabelTXRi
      // 
      this.LabelTXRi.AutoSize = true;
      this.LabelTXRi.BackColor = System.Drawing.Color.Transparent;
      this.LabelTXRi.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelTXRi.Location = new System.Drawing.Point(12, 122);
      this.LabelTXRi.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.LabelTXRi.Name = "LabelTXRi";
      this.LabelTXRi.Size = new System.Drawing.Size(25, 15);
      this.LabelTXRi.TabIndex = 83;
      this.LabelTXRi.Text = "TX Ri";
      // 
      // TXRi
      // 
      this.TXRi.AutoSize = true;
      this.TXRi.BackColor = System.Drawing.Color.Transparent;
      this.TXRi.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.TXRi.Location = new System.Drawing.Point(90, 122);
      this.TXRi.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.TXRi.Name = "TXRi";
      this.TXRi.Size = new System.Drawing.Size(10, 15);
      this.TXRi.TabIndex = 84;
      this.TXRi.Text = "";
      // 
      // LabelRXRi
      // 
      this.LabelRXRi.AutoSize = true;
      this.LabelRXRi.BackColor = System.Drawing.Color.Transparent;
      this.LabelRXRi.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelRXRi.Location = new System.Drawing.Point(12, 144);
      this.LabelRXRi.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.LabelRXRi.Name = "LabelRXRi";
      this.LabelRXRi.Size = new System.Drawing.Size(25, 15);
      this.LabelRXRi.TabIndex = 85;
      this.LabelRXRi.Text = "RX Ri";
      // 
      // RXRi
      // 
      this.RXRi.AutoSize = true;
      this.RXRi.BackColor = System.Drawing.Color.Transparent;
      this.RXRi.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.RXRi.Location = new System.Drawing.Point(90, 144);
      this.RXRi.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.RXRi.Name = "RXRi";
      this.RXRi.Size = new System.Drawing.Size(10, 15);
      this.RXRi.TabIndex = 86;
      this.RXRi.Text = "";
      // 
      // LabelNode0
      // 
      this.LabelNode0.AutoSize = true;
      this.LabelNode0.BackColor = System.Drawing.Color.Transparent;
      this.LabelNode0.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelNode0.Location = new System.Drawing.Point(12, 166);
      this.LabelNode0.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.LabelNode0.Name = "LabelNode0";
      this.LabelNode0.Size = new System.Drawing.Size(30, 15);
      this.LabelNode0.TabIndex = 87;
      // The caption reads Node 0, but its value control is Node0_ with a trailing underscore, not
      // the Node0 set at the top of this method.
      this.LabelNode0.Text = "Node 0";
      // 
      // Node0_
      // 
      this.Node0_.AutoSize = true;
      this.Node0_.BackColor = System.Drawing.Color.Transparent;
      this.Node0_.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Node0_ is in row 7: 12 + 22 × 7 = 166. Node1_ below it is in row 8: 12 + 22 × 8 = 188.
      this.Node0_.Location = new System.Drawing.Point(90, 166);
      this.Node0_.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.Node0_.Name = "Node0_";
      this.Node0_.Size = new System.Drawing.Size(10, 15);
      this.Node0_.TabIndex = 88;
      this.Node0_.Text = "";
      // 
      // LabelNode1
      // 
      this.LabelNode1.AutoSize = true;
      this.LabelNode1.BackColor = System.Drawing.Color.Transparent;
      this.LabelNode1.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelNode1.Location = new System.Drawing.Point(12, 188);
      this.LabelNode1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.LabelNode1.Name = "LabelNode1";
      this.LabelNode1.Size = new System.Drawing.Size(30, 15);
      this.LabelNode1.TabIndex = 89;
      this.LabelNode1.Text = "Node 1";
      // 
      // Node1_
      // 
      this.Node1_.AutoSize = true;
      this.Node1_.BackColor = System.Drawing.Color.Transparent;
      this.Node1_.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Node1_.Location = new System.Drawing.Point(90, 188);
      this.Node1_.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.Node1_.Name = "Node1_";
      this.Node1_.Size = new System.Drawing.Size(10, 15);
      this.Node1_.TabIndex = 90;
      this.Node1_.Text = "";
      // 
      // HDCPSucess
      // 
      this.HDCPSucess.AutoSize = true;
      this.HDCPSucess.BackColor = System.Drawing.Color.Transparent;
      this.HDCPSucess.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // HDCPSucess takes row 9 (y = 210) in the value column with no caption beside it. Its green
      // fore color only shows once it is given text.
      this.HDCPSucess.Location = new System.Drawing.Point(90, 210);
      this.HDCPSucess.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.HDCPSucess.Name = "HDCPSucess";
      this.HDCPSucess.Size = new System.Drawing.Size(10, 15);
      this.HDCPSucess.TabIndex = 91;
      this.HDCPSucess.Text = "";
      this.HDCPSucess.ForeColor = System.Drawing.Color.Green;
      // 
      // HDCPFailure
      // 
      this.HDCPFailure.AutoSize = true;
      this.HDCPFailure.BackColor = System.Drawing.Color.Transparent;
      this.HDCPFailure.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // HDCPFailure shares row 9 but starts 100 pixels further right, at x = 190, so text in both
      // labels can appear side by side. It is drawn in red.
      this.HDCPFailure.Location = new System.Drawing.Point(190, 210);
      this.HDCPFailure.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.HDCPFailure.Name = "HDCPFailure";
      this.HDCPFailure.Size = new System.Drawing.Size(10, 15);
      this.HDCPFailure.TabIndex = 92;
      this.HDCPFailure.Text = "";
      this.HDCPFailure.ForeColor = System.Drawing.Color.Red;
      // 
      // SystemLogClearButton1
      // 
      this.SystemLogClearButton1.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // The Clear button ends at 420 + 90 = 510 horizontally and 240 + 23 = 263 vertically, inside
      // the 526 by 281 page, in its lower right corner.
      this.SystemLogClearButton1.Location = new System.Drawing.Point(420, 240);
      this.SystemLogClearButton1.Name = "SystemLogClearButton1";
      this.SystemLogClearButton1.Size = new System.Drawing.Size(90, 23);
      this.SystemLogClearButton1.TabIndex = 93;
      this.SystemLogClearButton1.Text = "Clear";
      this.SystemLogClearButton1.UseVisualStyleBackColor = true;
      // This second Clear button calls the same SystemLogClearButton_Click as the debug panel's
      // Clear button, so both run identical code.
      this.SystemLogClearButton1.Click += new System.EventHandler(this.SystemLogClearButton_Click);
      // 
      // EDID1Tab
      // 
      this.EDID1Tab.BackColor = System.Drawing.Color.Transparent;
      // EDID 1 uses the same caption and value pairing as the HDCP tab: ten rows, each added as a
      // label followed by its value.
      this.EDID1Tab.Controls.Add(this.LabelHeader);
      this.EDID1Tab.Controls.Add(this.HeaderPF);
      this.EDID1Tab.Controls.Add(this.LabelChecksum);
      this.EDID1Tab.Controls.Add(this.Checksum);
      this.EDID1Tab.Controls.Add(this.LabelMFGName);
      this.EDID1Tab.Controls.Add(this.MFGName);
      this.EDID1Tab.Controls.Add(this.LabelModel);
      this.EDID1Tab.Controls.Add(this.Model);
      this.EDID1Tab.Controls.Add(this.LabelSN);
      this.EDID1Tab.Controls.Add(this.SN);
      this.EDID1Tab.Controls.Add(this.LabelMFGWeek);
      this.EDID1Tab.Controls.Add(this.MFGWeek);
      this.EDID1Tab.Controls.Add(this.LabelMFGYear);
      this.EDID1Tab.Controls.Add(this.MFGYear);
      this.EDID1Tab.Controls.Add(this.LabelEDIDVersion);
      this.EDID1Tab.Controls.Add(this.EDIDVersion);
      this.EDID1Tab.Controls.Add(this.LabelInterface);
      this.EDID1Tab.Controls.Add(this.Interface);
      this.EDID1Tab.Controls.Add(this.LabelSize);
      this.EDID1Tab.Controls.Add(this.ImageSize);
      // This page has the same location and size as HDCPTab, so the two pages line up exactly
      // inside their tab control.
      this.EDID1Tab.Location = new System.Drawing.Point(4, 22);
      this.EDID1Tab.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.EDID1Tab.Name = "EDID1Tab";
      this.EDID1Tab.Size = new System.Drawing.Size(526, 281);
      this.EDID1Tab.TabIndex = 94;
      this.EDID1Tab.Text = "EDID 1";
      this.EDID1Tab.UseVisualStyleBackColor = true;
      // 
      // LabelHeader
      // 
      this.LabelHeader.AutoSize = true;
      this.LabelHeader.BackColor = System.Drawing.Color.Transparent;
      this.LabelHeader.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Rows on this tab are 24 pixels apart instead of 22: y = 12 + 24n. Header is row 0 at 12,
      // Checksum is row 1 at 36, and Size is row 9 at 12 + 216 = 228.
      this.LabelHeader.Location = new System.Drawing.Point(12, 12);
      this.LabelHeader.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.LabelHeader.Name = "LabelHeader";
      this.LabelHeader.Size = new System.Drawing.Size(30, 15);
      this.LabelHeader.TabIndex = 95;
      this.LabelHeader.Text = "Header";
      // 
      // HeaderPF
      // 
      this.HeaderPF.AutoSize = true;
      this.HeaderPF.BackColor = System.Drawing.Color.Transparent;
      this.HeaderPF.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // HeaderPF is the value for the Header row, placed in the same x = 90 value column as on the
      // HDCP tab.
      this.HeaderPF.Location = new System.Drawing.Point(90, 12);
      this.HeaderPF.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.HeaderPF.Name = "HeaderPF";
      this.HeaderPF.Size = new System.Drawing.Size(10, 15);
      this.HeaderPF.TabIndex = 96;
      this.HeaderPF.Text = "";
      // 
      // LabelChecksum
      // 
      this.LabelChecksum.AutoSize = true;
      this.LabelChecksum.BackColor = System.Drawing.Color.Transparent;
      this.LabelChecksum.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelChecksum.Location = new System.Drawing.Point(12, 36);
      this.LabelChecksum.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.LabelChecksum.Name = "LabelChecksum";
      this.LabelChecksum.Size = new System.Drawing.Size(40, 15);
      this.LabelChecksum.TabIndex = 97;
      this.LabelChecksum.Text = "Checksum";
      // 
      // Checksum
      // 
      this.Checksum.AutoSize = true;
      this.Checksum.BackColor = System.Drawing.Color.Transparent;
      this.Checksum.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // The Checksum value label starts empty in row 1, like the other value labels on this tab.
      this.Checksum.Location = new System.Drawing.Point(90, 36);
      this.Checksum.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.Checksum.Name = "Checksum";
      this.Checksum.Size = new System.Drawing.Size(10, 15);
      this.Checksum.TabIndex = 98;
      this.Checksum.Text = "";
      // 
      // LabelMFGName
      // 
      this.LabelMFGName.AutoSize = true;
      this.LabelMFGName.BackColor = System.Drawing.Color.Transparent;
      this.LabelMFGName.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelMFGName.Location = new System.Drawing.Point(12, 60);
      this.LabelMFGName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.LabelMFGName.Name = "LabelMFGName";
      this.LabelMFGName.Size = new System.Drawing.Size(25, 15);
      this.LabelMFGName.TabIndex = 99;
      // The caption text Maker differs from the control names LabelMFGName and MFGName, so
      // searching for the on-screen word will not find the control names.
      this.LabelMFGName.Text = "Maker";
      // 
      // MFGName
      // 
      this.MFGName.AutoSize = true;
      this.MFGName.BackColor = System.Drawing.Color.Transparent;
      this.MFGName.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.MFGName.Location = new System.Drawing.Point(90, 60);
      this.MFGName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.MFGName.Name = "MFGName";
      this.MFGName.Size = new System.Drawing.Size(10, 15);
      this.MFGName.TabIndex = 100;
      this.MFGName.Text = "";
      // 
      // LabelModel
      // 
      this.LabelModel.AutoSize = true;
      this.LabelModel.BackColor = System.Drawing.Color.Transparent;
      this.LabelModel.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelModel.Location = new System.Drawing.Point(12, 84);
      this.LabelModel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.LabelModel.Name = "LabelModel";
      this.LabelModel.Size = new System.Drawing.Size(25, 15);
      this.LabelModel.TabIndex = 101;
      this.LabelModel.Text = "Model";
      // 
      // Model
      // 
      this.Model.AutoSize = true;
      this.Model.BackColor = System.Drawing.Color.Transparent;
      this.Model.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Model.Location = new System.Drawing.Point(90, 84);
      this.Model.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.Model.Name = "Model";
      this.Model.Size = new System.Drawing.Size(10, 15);
      this.Model.TabIndex = 102;
      this.Model.Text = "";
      // 
      // LabelSN
      // 
      this.LabelSN.AutoSize = true;
      this.LabelSN.BackColor = System.Drawing.Color.Transparent;
      this.LabelSN.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelSN.Location = new System.Drawing.Point(12, 108);
      this.LabelSN.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.LabelSN.Name = "LabelSN";
      this.LabelSN.Size = new System.Drawing.Size(40, 15);
      this.LabelSN.TabIndex = 103;
      this.LabelSN.Text = "Serial #";
      // 
      // SN
      // 
      this.SN.AutoSize = true;
      this.SN.BackColor = System.Drawing.Color.Transparent;
      this.SN.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // SN is a value label in row 4 (y = 108). It is a different member from SN1 to SN4, whose
      // EndInit calls appear later in this method.
      this.SN.Location = new System.Drawing.Point(90, 108);
      this.SN.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.SN.Name = "SN";
      this.SN.Size = new System.Drawing.Size(10, 15);
      this.SN.TabIndex = 104;
      this.SN.Text = "";
      // 
      // LabelMFGWeek
      // 
      this.LabelMFGWeek.AutoSize = true;
      this.LabelMFGWeek.BackColor = System.Drawing.Color.Transparent;
      this.LabelMFGWeek.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelMFGWeek.Location = new System.Drawing.Point(12, 132);
      this.LabelMFGWeek.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.LabelMFGWeek.Name = "LabelMFGWeek";
      this.LabelMFGWeek.Size = new System.Drawing.Size(20, 15);
      this.LabelMFGWeek.TabIndex = 105;
      this.LabelMFGWeek.Text = "Week";
      // 
      // MFGWeek
      // 
      this.MFGWeek.AutoSize = true;
      this.MFGWeek.BackColor = System.Drawing.Color.Transparent;
      this.MFGWeek.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Week and Year are rows 5 and 6: 12 + 24 × 5 = 132 and 12 + 24 × 6 = 156.
      this.MFGWeek.Location = new System.Drawing.Point(90, 132);
      this.MFGWeek.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.MFGWeek.Name = "MFGWeek";
      this.MFGWeek.Size = new System.Drawing.Size(10, 15);
      this.MFGWeek.TabIndex = 106;
      this.MFGWeek.Text = "";
      // 
      // LabelMFGYear
      // 
      this.LabelMFGYear.AutoSize = true;
      this.LabelMFGYear.BackColor = System.Drawing.Color.Transparent;
      this.LabelMFGYear.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelMFGYear.Location = new System.Drawing.Point(12, 156);
      this.LabelMFGYear.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.LabelMFGYear.Name = "LabelMFGYear";
      this.LabelMFGYear.Size = new System.Drawing.Size(20, 15);
      this.LabelMFGYear.TabIndex = 107;
      this.LabelMFGYear.Text = "Year";
      // 
      // MFGYear
      // 
      this.MFGYear.AutoSize = true;
      this.MFGYear.BackColor = System.Drawing.Color.Transparent;
      this.MFGYear.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.MFGYear.Location = new System.Drawing.Point(90, 156);
      this.MFGYear.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.MFGYear.Name = "MFGYear";
      this.MFGYear.Size = new System.Drawing.Size(10, 15);
      this.MFGYear.TabIndex = 108;
      this.MFGYear.Text = "";
      // 
      // LabelEDIDVersion
      // 
      this.LabelEDIDVersion.AutoSize = true;
      this.LabelEDIDVersion.BackColor = System.Drawing.Color.Transparent;
      this.LabelEDIDVersion.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // Version and Interface take rows 7 and 8 at y = 180 and 204.
      this.LabelEDIDVersion.Location = new System.Drawing.Point(12, 180);
      this.LabelEDIDVersion.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.LabelEDIDVersion.Name = "LabelEDIDVersion";
      this.LabelEDIDVersion.Size = new System.Drawing.Size(35, 15);
      this.LabelEDIDVersion.TabIndex = 109;
      this.LabelEDIDVersion.Text = "Version";
      // 
      // EDIDVersion
      // 
      this.EDIDVersion.AutoSize = true;
      this.EDIDVersion.BackColor = System.Drawing.Color.Transparent;
      this.EDIDVersion.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.EDIDVersion.Location = new System.Drawing.Point(90, 180);
      this.EDIDVersion.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.EDIDVersion.Name = "EDIDVersion";
      this.EDIDVersion.Size = new System.Drawing.Size(10, 15);
      this.EDIDVersion.TabIndex = 110;
      this.EDIDVersion.Text = "";
      // 
      // LabelInterface
      // 
      this.LabelInterface.AutoSize = true;
      this.LabelInterface.BackColor = System.Drawing.Color.Transparent;
      this.LabelInterface.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelInterface.Location = new System.Drawing.Point(12, 204);
      this.LabelInterface.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.LabelInterface.Name = "LabelInterface";
      this.LabelInterface.Size = new System.Drawing.Size(45, 15);
      this.LabelInterface.TabIndex = 111;
      this.LabelInterface.Text = "Interface";
      // 
      // Interface
      // 
      this.Interface.AutoSize = true;
      this.Interface.BackColor = System.Drawing.Color.Transparent;
      this.Interface.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Interface.Location = new System.Drawing.Point(90, 204);
      this.Interface.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.Interface.Name = "Interface";
      this.Interface.Size = new System.Drawing.Size(10, 15);
      this.Interface.TabIndex = 112;
      this.Interface.Text = "";
      // 
      // LabelSize
      // 
      this.LabelSize.AutoSize = true;
      this.LabelSize.BackColor = System.Drawing.Color.Transparent;
      this.LabelSize.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelSize.Location = new System.Drawing.Point(12, 228);
      this.LabelSize.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.LabelSize.Name = "LabelSize";
      this.LabelSize.Size = new System.Drawing.Size(20, 15);
      this.LabelSize.TabIndex = 113;
      // The caption is LabelSize, but the value control is named ImageSize, not Size. A member
      // named Size would clash with the form's own Size property.
      this.LabelSize.Text = "Size";
      // 
      // ImageSize
      // 
      this.ImageSize.AutoSize = true;
      this.ImageSize.BackColor = System.Drawing.Color.Transparent;
      this.ImageSize.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // ImageSize is the last row: 12 + 24 × 9 = 228. That leaves room below it within the
      // 281-pixel page height.
      this.ImageSize.Location = new System.Drawing.Point(90, 228);
      this.ImageSize.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.ImageSize.Name = "ImageSize";
      this.ImageSize.Size = new System.Drawing.Size(10, 15);
      this.ImageSize.TabIndex = 114;
      this.ImageSize.Text = "";
      // 
      // EDID2Tab
      // 
      this.EDID2Tab.BackColor = System.Drawing.Color.Transparent;
      // EDID 2 mixes caption and value labels with four check lists. ColorEncoding and AnalogList
      // have no caption label of their own, and AnalogList is added last even though it is
      // configured after DPMSList.
      this.EDID2Tab.Controls.Add(this.LabelColorType);
      this.EDID2Tab.Controls.Add(this.ColorType);
      this.EDID2Tab.Controls.Add(this.LabelGamma);
      this.EDID2Tab.Controls.Add(this.Gamma);
      this.EDID2Tab.Controls.Add(this.LabelColorDepth);
      this.EDID2Tab.Controls.Add(this.ColorDepth);
      this.EDID2Tab.Controls.Add(this.ColorEncoding);
      this.EDID2Tab.Controls.Add(this.LabelDPMS);
      this.EDID2Tab.Controls.Add(this.DPMSList);
      this.EDID2Tab.Controls.Add(this.LabelEstTimingList);
      this.EDID2Tab.Controls.Add(this.EstTimingList);
      this.EDID2Tab.Controls.Add(this.AnalogList);
      this.EDID2Tab.Location = new System.Drawing.Point(4, 22);
      this.EDID2Tab.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.EDID2Tab.Name = "EDID2Tab";
      this.EDID2Tab.Size = new System.Drawing.Size(526, 281);
      this.EDID2Tab.TabIndex = 115;
      this.EDID2Tab.Text = "EDID 2";
      this.EDID2Tab.UseVisualStyleBackColor = true;
      // 
      // LabelColorType
      // 
      this.LabelColorType.AutoSize = true;
      this.LabelColorType.BackColor = System.Drawing.Color.Transparent;
      this.LabelColorType.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // The top three rows here use the 22-pixel spacing of the HDCP tab (12, 34, 56), not the
      // 24-pixel spacing of EDID 1.
      this.LabelColorType.Location = new System.Drawing.Point(12, 12);
      this.LabelColorType.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.LabelColorType.Name = "LabelColorType";
      this.LabelColorType.Size = new System.Drawing.Size(20, 15);
      this.LabelColorType.TabIndex = 116;
      this.LabelColorType.Text = "Type";
      // 
      // ColorType
      // 
      this.ColorType.AutoSize = true;
      this.ColorType.BackColor = System.Drawing.Color.Transparent;
      this.ColorType.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ColorType.Location = new System.Drawing.Point(90, 12);
      this.ColorType.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.ColorType.Name = "ColorType";
      this.ColorType.Size = new System.Drawing.Size(10, 15);
      this.ColorType.TabIndex = 117;
      this.ColorType.Text = "";
      // 
      // LabelGamma
      // 
      this.LabelGamma.AutoSize = true;
      this.LabelGamma.BackColor = System.Drawing.Color.Transparent;
      this.LabelGamma.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelGamma.Location = new System.Drawing.Point(12, 34);
      this.LabelGamma.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.LabelGamma.Name = "LabelGamma";
      this.LabelGamma.Size = new System.Drawing.Size(25, 15);
      this.LabelGamma.TabIndex = 118;
      this.LabelGamma.Text = "Gamma";
      // 
      // Gamma
      // 
      this.Gamma.AutoSize = true;
      this.Gamma.BackColor = System.Drawing.Color.Transparent;
      this.Gamma.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Gamma.Location = new System.Drawing.Point(90, 34);
      this.Gamma.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.Gamma.Name = "Gamma";
      this.Gamma.Size = new System.Drawing.Size(10, 15);
      this.Gamma.TabIndex = 119;
      this.Gamma.Text = "";
      // 
      // LabelColorDepth
      // 
      this.LabelColorDepth.AutoSize = true;
      this.LabelColorDepth.BackColor = System.Drawing.Color.Transparent;
      this.LabelColorDepth.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LabelColorDepth.Location = new System.Drawing.Point(12, 56);
      this.LabelColorDepth.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.LabelColorDepth.Name = "LabelColorDepth";
      this.LabelColorDepth.Size = new System.Drawing.Size(25, 15);
      this.LabelColorDepth.TabIndex = 120;
      this.LabelColorDepth.Text = "Depth";
      // 
      // ColorDepth
      // 
      this.ColorDepth.AutoSize = true;
      this.ColorDepth.BackColor = System.Drawing.Color.Transparent;
      this.ColorDepth.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ColorDepth.Location = new System.Drawing.Point(90, 56);
      this.ColorDepth.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.ColorDepth.Name = "ColorDepth";
      this.ColorDepth.Size = new System.Drawing.Size(10, 15);
      this.ColorDepth.TabIndex = 121;
      this.ColorDepth.Text = "";
      // 
      // ColorEncoding
      // 
      this.ColorEncoding.BackColor = System.Drawing.SystemColors.Control;
      // With CheckOnClick false, the first click only selects an item and a second click toggles
      // its check. The user can still change the checks, so these lists are not read-only
      // displays.
      this.ColorEncoding.CheckOnClick = false;
      this.ColorEncoding.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ColorEncoding.FormattingEnabled = true;
      // Checked state is tracked by item index, so the order of these three entries decides which
      // index stands for which encoding. Reordering them changes what any index-based check or
      // read means.
      this.ColorEncoding.Items.AddRange(new object[] {
            "RGB 4:4:4",
            "YCrCb 4:4:4",
            "YCrCb 4:2:2"});
      // ColorEncoding sits at y = 82, 26 pixels below the Depth row at 56, and is 50 pixels tall,
      // ending at 132 just above the DPMS caption at 140.
      this.ColorEncoding.Location = new System.Drawing.Point(12, 82);
      this.ColorEncoding.Name = "ColorEncoding";
      this.ColorEncoding.Size = new System.Drawing.Size(150, 50);
      this.ColorEncoding.TabIndex = 122;
      // 
      // LabelDPMS
      // 
      this.LabelDPMS.AutoSize = true;
      this.LabelDPMS.BackColor = System.Drawing.Color.Transparent;
      this.LabelDPMS.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // The DPMS caption at y = 140 sits directly above DPMSList at 158, leaving 18 pixels for the
      // 15-pixel caption.
      this.LabelDPMS.Location = new System.Drawing.Point(12, 140);
      this.LabelDPMS.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.LabelDPMS.Name = "LabelDPMS";
      this.LabelDPMS.Size = new System.Drawing.Size(20, 15);
      this.LabelDPMS.TabIndex = 123;
      this.LabelDPMS.Text = "DPMS";
      // 
      // DPMSList
      // 
      this.DPMSList.BackColor = System.Drawing.SystemColors.Control;
      this.DPMSList.CheckOnClick = false;
      this.DPMSList.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.DPMSList.FormattingEnabled = true;
      // As with ColorEncoding, entry positions are the indices: Standby is 0, Suspend is 1 and
      // Active Off is 2.
      this.DPMSList.Items.AddRange(new object[] {
            "Standby",
            "Suspend",
            "Active Off"});
      // DPMSList spans y 158 to 208, six pixels above AnalogList at 214.
      this.DPMSList.Location = new System.Drawing.Point(12, 158);
      this.DPMSList.Name = "DPMSList";
      this.DPMSList.Size = new System.Drawing.Size(150, 50);
      this.DPMSList.TabIndex = 124;
      // 
      // AnalogList
      // 
      this.AnalogList.BackColor = System.Drawing.SystemColors.Control;
      this.AnalogList.CheckOnClick = false;
      this.AnalogList.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.AnalogList.FormattingEnabled = true;
      // AnalogList has five entries, more than the three in the other small lists, so it is given
      // a height of 64 instead of 50.
      this.AnalogList.Items.AddRange(new object[] {
            "Configurable",
            "Separate Sync",
            "Composite Sync",
            "Sync on Green",
            "Serration"});
      // The list ends at 214 + 64 = 278, just inside the 281-pixel page.
      this.AnalogList.Location = new System.Drawing.Point(12, 214);
      this.AnalogList.Name = "AnalogList";
      this.AnalogList.Size = new System.Drawing.Size(150, 64);
      this.AnalogList.TabIndex = 125;
      // 
      // LabelEstTimingList
      // 
      this.LabelEstTimingList.AutoSize = true;
      this.LabelEstTimingList.BackColor = System.Drawing.Color.Transparent;
      this.LabelEstTimingList.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // The established timings caption and list occupy a second column at x = 180, to the right
      // of the 150-pixel-wide small lists that end at x = 162.
      this.LabelEstTimingList.Location = new System.Drawing.Point(180, 12);
      this.LabelEstTimingList.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.LabelEstTimingList.Name = "LabelEstTimingList";
      this.LabelEstTimingList.Size = new System.Drawing.Size(95, 15);
      this.LabelEstTimingList.TabIndex = 126;
      this.LabelEstTimingList.Text = "Established Timings";
      // 
      // EstTimingList
      // 
      this.EstTimingList.BackColor = System.Drawing.SystemColors.Control;
      this.EstTimingList.CheckOnClick = false;
      this.EstTimingList.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.EstTimingList.FormattingEnabled = true;
      // The 24 entries follow the EDID established-timings bit order: three bytes of eight bits,
      // each read from the most significant bit down. Index i therefore matches byte i / 8, bit 7
      // − i % 8. For example, index 11, 1024x768 @ 87Hz(I), is byte 1, bit 4, and index 16,
      // 1152x870, is byte 2, bit 7. Indices 17 to 23 are Manufacturer 6 down to 0.
      this.EstTimingList.Items.AddRange(new object[] {
            "720x400 @ 70Hz",
            "720x400 @ 88Hz",
            "640x480 @ 60Hz",
            "640x480 @ 67Hz",
            "640x480 @ 72Hz",
            "640x480 @ 75Hz",
            "800x600 @ 56Hz",
            "800x600 @ 60Hz",
            "800x600 @ 72Hz",
            "800x600 @ 75Hz",
            "832x624 @ 75Hz",
            "1024x768 @ 87Hz(I)",
            "1024x768 @ 60Hz",
            "1024x768 @ 70Hz",
            "1024x768 @ 75Hz",
            "1280x1024 @ 75Hz",
            "1152x870 @ 75Hz",
            "Manufacturer 6",
            "Manufacturer 5",
            "Manufacturer 4",
            "Manufacturer 3",
            "Manufacturer 2",
            "Manufacturer 1",
            "Manufacturer 0"});
      this.EstTimingList.Location = new System.Drawing.Point(180, 30);
      this.EstTimingList.Name = "EstTimingList";
      // The list is 330 by 244 pixels, from y 30 to 274 inside the page. When its items overflow
      // one column's height, MultiColumn flows them into further columns instead of scrolling
      // vertically.
      this.EstTimingList.Size = new System.Drawing.Size(330, 244);
      this.EstTimingList.TabIndex = 127;
      this.EstTimingList.MultiColumn = true;
      // Two 160-pixel columns fill 320 of the 330-pixel width, so two columns are visible side by
      // side. Any further column is reached by horizontal scrolling.
      this.EstTimingList.ColumnWidth = 160;
      // 
      // SerialNumber
      // 
      this.SerialNumber.TextBox.MinimumSize = new System.Drawing.Size(74, 0);
      // 
      // DeviceName
      // 
      this.DeviceName.TextBox.MinimumSize = new System.Drawing.Size(64, 0);
      // 
      // ControlsGroup
      // 
      this.ControlsGroup.BackColor = System.Drawing.Color.Transparent;
      // ControlsGroup contains StatusBoxGroup and SystemGroup. It is the only one of the form's
      // four top-level children that is configured in this method.
      this.ControlsGroup.Controls.Add(this.StatusBoxGroup);
      this.ControlsGroup.Controls.Add(this.SystemGroup);
      // Starting at (3, 25) with size 663 by 342, the group ends at x 666 and y 367 inside the 669
      // by 411 client area. That leaves 3 pixels on the right and 44 pixels below.
      this.ControlsGroup.Location = new System.Drawing.Point(3, 25);
      this.ControlsGroup.Name = "ControlsGroup";
      this.ControlsGroup.Size = new System.Drawing.Size(663, 342);
      this.ControlsGroup.TabIndex = 128;
      // With TabStop false, the group box itself is skipped when tabbing, and focus goes straight
      // to the controls inside it.
      this.ControlsGroup.TabStop = false;
      // 
      // Form1
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      // With Dpi scaling against a 96 by 96 baseline, controls are scaled by the ratio of the
      // screen's DPI to 96. At 144 DPI the factor is 1.5, so the 669 by 411 client area becomes
      // about 1003 by 616.
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.ClientSize = new System.Drawing.Size(669, 411);
      // Adding to Controls in this order sets z-order, with ControlsGroup in front and StatusStrip
      // at the back. The order matters if any of these controls overlap or dock.
      this.Controls.Add(this.ControlsGroup);
      this.Controls.Add(this.WaitMessage);
      this.Controls.Add(this.ToolBar);
      this.Controls.Add(this.StatusStrip);
      // A FixedSingle border stops the user from resizing the window by dragging. Turning off
      // MaximizeBox also removes maximizing, so the fixed pixel layout above stays at its designed
      // size.
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.Name = "Form1";
      // CenterScreen opens the window centered on the current display, and the title on the next
      // lines is the fixed window text.
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "NORBETRA-AMP";
      // Form1_Load runs once, just before the form is first shown, after this whole method has
      // completed. Form1_FormClosed runs after the window has closed.
      this.Load += new System.EventHandler(this.Form1_Load);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
      // ResumeLayout(false) turns layout logic back on without laying out pending changes at once.
      // The PerformLayout after it then forces one layout pass for the container.
      this.StatusStrip.ResumeLayout(false);
      this.StatusStrip.PerformLayout();
      this.ToolBar.ResumeLayout(false);
      this.ToolBar.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.BinInfo)).EndInit();
      // EdidGroup, like several containers below, is resumed without its own PerformLayout call,
      // so it gets no explicit layout pass here.
      this.EdidGroup.ResumeLayout(false);
      this.ControlGroup.ResumeLayout(false);
      this.ControlGroup.PerformLayout();
      this.GroupBoxAmpPower.ResumeLayout(false);
      this.GroupBoxAmpPower.PerformLayout();
      this.GroupBoxAudioMix.ResumeLayout(false);
      this.GroupBoxAudioMix.PerformLayout();
      this.GroupBoxOutputVolume.ResumeLayout(false);
      this.GroupBoxOutputVolume.PerformLayout();
      this.GroupBoxLineInputGain.ResumeLayout(false);
      this.GroupBoxLineInputGain.PerformLayout();
      this.StatusBoxGroup.ResumeLayout(false);
      this.StatusBoxGroup.PerformLayout();
      this.SystemGroup.ResumeLayout(false);
      // SystemTabs and its pages are resumed in turn. The pages are only resumed, with no
      // PerformLayout of their own.
      this.SystemTabs.ResumeLayout(false);
      this.AudioTab.ResumeLayout(false);
      this.CommunicationsTab.ResumeLayout(false);
      this.LANGroupBox.ResumeLayout(false);
      this.LANGroupBox.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.GW4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.GW3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.GW2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.GW1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.SN4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.SN3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.SN2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.SN1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.IP4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.IP3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.IP2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.IP1)).EndInit();
      // The EndInit calls just above close initialization for the GW, SN and IP numbered controls
      // through their ISupportInitialize interface, before their parent DeviceGroupBox is resumed.
      this.DeviceGroupBox.ResumeLayout(false);
      this.DeviceGroupBox.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.DeviceID)).EndInit();
      this.Serial2GroupBox.ResumeLayout(false);
      this.Serial2GroupBox.PerformLayout();
      this.MiscGroupBox.ResumeLayout(false);
      this.MiscGroupBox.PerformLayout();
      this.SerialTab.ResumeLayout(false);
      this.CommandGroupBox.ResumeLayout(false);
      this.CommandGroupBox.PerformLayout();
      this.AutoDetectGroupBox.ResumeLayout(false);
      this.AutoDetectGroupBox.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.AutoOffTimeDelay)).EndInit();
      // pnlSerial is resumed and laid out after the AutoOffTimeDelay EndInit and before the two
      // serial delay controls end their own initialization.
      this.pnlSerial.ResumeLayout(false);
      this.pnlSerial.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.SerialDelayTimeSS)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.SerialDelayTimeMM)).EndInit();
      this.EDIDTab.ResumeLayout(false);
      this.AdvancedTab.ResumeLayout(false);
      this.PageGroupBox.ResumeLayout(false);
      this.PageGroupBox.PerformLayout();
      this.DuckGroupBox.ResumeLayout(false);
      this.DuckGroupBox.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.AutoMuteDelay)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.DuckingVolume)).EndInit();
      // OCDGroupBox is resumed after the EndInit calls for AutoMuteDelay and DuckingVolume, which
      // sit in the AdvancedTab section alongside it.
      this.OCDGroupBox.ResumeLayout(false);
      this.OCDGroupBox.PerformLayout();
      this.DebugTab.ResumeLayout(false);
      this.DebugTab.PerformLayout();
      this.ADGroup.ResumeLayout(false);
      this.ADGroup.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.TimerInterval)).EndInit();
      // TimerInterval's EndInit, just above, finishes its deferred initialization. Its Value of
      // 100 already lies within 1 to 1000, so nothing is clamped. The three tabs built in this
      // method are then resumed and laid out.
      this.HDCPTab.ResumeLayout(false);
      this.HDCPTab.PerformLayout();
      this.EDID1Tab.ResumeLayout(false);
      this.EDID1Tab.PerformLayout();
      this.EDID2Tab.ResumeLayout(false);
      this.EDID2Tab.PerformLayout();
      // ControlsGroup is resumed after its children's groups, so their own layouts have already
      // run when the outer group is released.
      this.ControlsGroup.ResumeLayout(false);
      // The form is resumed last, and PerformLayout then runs a final layout pass over the whole
      // window before it is shown.
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
