/*
 * Shows a fixed-size dialog with the executable's product name and the software, firmware and
 * serial strings passed in. The OK button is also the AcceptButton, so Enter presses it, and it
 * ends a modal ShowDialog with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GUI
{
    public class frmAbout : System.Windows.Forms.Form
    {
        // Form Variables
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label LabelAboutTitle;
        private System.Windows.Forms.Label LabelAboutSoftware;
        private System.Windows.Forms.Label LabelAboutFirmware;
        private System.Windows.Forms.Label LabelAboutSerial;
        internal System.Windows.Forms.Button AboutOKButton;

        /// <summary>
        /// The three strings go into the labels unchanged. InitializeComponent must run first,
        /// because the label fields are null until it creates them.
        /// </summary>
        public frmAbout(string SWVer, string FWVer, string SN)
        {
            InitializeComponent();

            // The title comes from the ProductName in the executable's version resource, not from
            // a parameter.
            LabelAboutTitle.Text = System.Diagnostics.FileVersionInfo.GetVersionInfo(Application.ExecutablePath).ProductName;
            LabelAboutSoftware.Text = SWVer;
            LabelAboutFirmware.Text = FWVer;
            LabelAboutSerial.Text = SN;
        }

        #region Windows Form Code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.LabelAboutTitle = new System.Windows.Forms.Label();
            this.LabelAboutSoftware = new System.Windows.Forms.Label();
            this.LabelAboutFirmware = new System.Windows.Forms.Label();
            this.LabelAboutSerial = new System.Windows.Forms.Label();
            this.AboutOKButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LabelAboutTitle
            // 
            this.LabelAboutTitle.AutoSize = true;
            this.LabelAboutTitle.BackColor = System.Drawing.Color.Transparent;
            this.LabelAboutTitle.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAboutTitle.Location = new System.Drawing.Point(10, 8);
            this.LabelAboutTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LabelAboutTitle.Name = "LabelAboutTitle";
            this.LabelAboutTitle.Size = new System.Drawing.Size(16, 24);
            this.LabelAboutTitle.TabIndex = 17;
            this.LabelAboutTitle.Text = ".";
            // 
            // LabelAboutSoftware
            // 
            this.LabelAboutSoftware.AutoSize = true;
            this.LabelAboutSoftware.BackColor = System.Drawing.Color.Transparent;
            this.LabelAboutSoftware.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAboutSoftware.Location = new System.Drawing.Point(12, 44);
            this.LabelAboutSoftware.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LabelAboutSoftware.Name = "LabelAboutSoftware";
            this.LabelAboutSoftware.Size = new System.Drawing.Size(10, 14);
            this.LabelAboutSoftware.TabIndex = 18;
            this.LabelAboutSoftware.Text = ".";
            // 
            // LabelAboutFirmware
            // 
            this.LabelAboutFirmware.AutoSize = true;
            this.LabelAboutFirmware.BackColor = System.Drawing.Color.Transparent;
            this.LabelAboutFirmware.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAboutFirmware.Location = new System.Drawing.Point(12, 60);
            this.LabelAboutFirmware.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LabelAboutFirmware.Name = "LabelAboutFirmware";
            this.LabelAboutFirmware.Size = new System.Drawing.Size(10, 14);
            this.LabelAboutFirmware.TabIndex = 22;
            this.LabelAboutFirmware.Text = ".";
            // 
            // LabelAboutSerial
            // 
            this.LabelAboutSerial.AutoSize = true;
            this.LabelAboutSerial.BackColor = System.Drawing.Color.Transparent;
            this.LabelAboutSerial.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAboutSerial.Location = new System.Drawing.Point(12, 76);
            this.LabelAboutSerial.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LabelAboutSerial.Name = "LabelAboutSerial";
            this.LabelAboutSerial.Size = new System.Drawing.Size(10, 14);
            this.LabelAboutSerial.TabIndex = 23;
            this.LabelAboutSerial.Text = ".";
            // 
            // AboutOKButton
            // 
            this.AboutOKButton.AutoSize = true;
            this.AboutOKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.AboutOKButton.Location = new System.Drawing.Point(339, 100);
            this.AboutOKButton.Margin = new System.Windows.Forms.Padding(2);
            this.AboutOKButton.Name = "AboutOKButton";
            this.AboutOKButton.Size = new System.Drawing.Size(46, 23);
            this.AboutOKButton.TabIndex = 13;
            this.AboutOKButton.Text = "OK";
            this.AboutOKButton.UseVisualStyleBackColor = true;
            // 
            // frmAbout
            // 
            this.AcceptButton = this.AboutOKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(389, 130);
            this.ControlBox = false;
            this.Controls.Add(this.LabelAboutTitle);
            this.Controls.Add(this.LabelAboutSoftware);
            this.Controls.Add(this.LabelAboutFirmware);
            this.Controls.Add(this.LabelAboutSerial);
            this.Controls.Add(this.AboutOKButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "frmAbout";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

    }
}
