namespace Piktogramy
{
    partial class OptionsDlg
    {
        private System.ComponentModel.Container components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsDlg));
            this.pVideo = new System.Windows.Forms.Panel();
            this.pBoxClose = new System.Windows.Forms.PictureBox();
            this.pCalibStop = new System.Windows.Forms.PictureBox();
            this.pCalibStart = new System.Windows.Forms.PictureBox();
            this.pVideoBorder = new System.Windows.Forms.Panel();
            this.rbRegionFull = new System.Windows.Forms.RadioButton();
            this.rbRegionClose = new System.Windows.Forms.RadioButton();
            this.tBarPreset = new System.Windows.Forms.TrackBar();
            this.calibOptions = new System.Windows.Forms.GroupBox();
            this.lblPresetValue = new System.Windows.Forms.Label();
            this.lblPreset = new System.Windows.Forms.Label();
            this.lblRegion = new System.Windows.Forms.Label();
            this.sertingOptions = new System.Windows.Forms.GroupBox();
            this.lblGestureVal = new System.Windows.Forms.Label();
            this.lblMoveVal = new System.Windows.Forms.Label();
            this.lblMove = new System.Windows.Forms.Label();
            this.lblMoveDef = new System.Windows.Forms.Label();
            this.tBarGestrure = new System.Windows.Forms.TrackBar();
            this.tBarMove = new System.Windows.Forms.TrackBar();
            this.lblWarning = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pCalibStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pCalibStart)).BeginInit();
            this.pVideoBorder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tBarPreset)).BeginInit();
            this.calibOptions.SuspendLayout();
            this.sertingOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tBarGestrure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBarMove)).BeginInit();
            this.SuspendLayout();
            // 
            // pVideo
            // 
            this.pVideo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pVideo.BackColor = System.Drawing.Color.Transparent;
            this.pVideo.Location = new System.Drawing.Point(5, 5);
            this.pVideo.Name = "pVideo";
            this.pVideo.Size = new System.Drawing.Size(352, 288);
            this.pVideo.TabIndex = 0;
            // 
            // pBoxClose
            // 
            this.pBoxClose.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pBoxClose.BackColor = System.Drawing.Color.Transparent;
            this.pBoxClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pBoxClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxClose.Image = ((System.Drawing.Image)(resources.GetObject("pBoxClose.Image")));
            this.pBoxClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pBoxClose.Location = new System.Drawing.Point(730, 485);
            this.pBoxClose.Name = "pBoxClose";
            this.pBoxClose.Size = new System.Drawing.Size(140, 100);
            this.pBoxClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBoxClose.TabIndex = 3;
            this.pBoxClose.TabStop = false;
            this.pBoxClose.MouseLeave += new System.EventHandler(this.pBoxClose_MouseLeave);
            this.pBoxClose.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pBoxClose_MouseClick);
            this.pBoxClose.MouseEnter += new System.EventHandler(this.pBoxClose_MouseEnter);
            // 
            // pCalibStop
            // 
            this.pCalibStop.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pCalibStop.BackColor = System.Drawing.Color.Transparent;
            this.pCalibStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pCalibStop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pCalibStop.Image = ((System.Drawing.Image)(resources.GetObject("pCalibStop.Image")));
            this.pCalibStop.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pCalibStop.Location = new System.Drawing.Point(584, 485);
            this.pCalibStop.Name = "pCalibStop";
            this.pCalibStop.Size = new System.Drawing.Size(140, 100);
            this.pCalibStop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pCalibStop.TabIndex = 3;
            this.pCalibStop.TabStop = false;
            this.pCalibStop.Visible = false;
            this.pCalibStop.MouseLeave += new System.EventHandler(this.pBoxClose_MouseLeave);
            this.pCalibStop.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pCalibStop_MouseClick);
            this.pCalibStop.MouseEnter += new System.EventHandler(this.pBoxClose_MouseEnter);
            // 
            // pCalibStart
            // 
            this.pCalibStart.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pCalibStart.BackColor = System.Drawing.Color.Transparent;
            this.pCalibStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pCalibStart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pCalibStart.Image = ((System.Drawing.Image)(resources.GetObject("pCalibStart.Image")));
            this.pCalibStart.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pCalibStart.Location = new System.Drawing.Point(438, 485);
            this.pCalibStart.Name = "pCalibStart";
            this.pCalibStart.Size = new System.Drawing.Size(140, 100);
            this.pCalibStart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pCalibStart.TabIndex = 3;
            this.pCalibStart.TabStop = false;
            this.pCalibStart.MouseLeave += new System.EventHandler(this.pBoxClose_MouseLeave);
            this.pCalibStart.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pCalibStart_MouseClick);
            this.pCalibStart.MouseEnter += new System.EventHandler(this.pBoxClose_MouseEnter);
            // 
            // pVideoBorder
            // 
            this.pVideoBorder.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pVideoBorder.BackColor = System.Drawing.Color.Transparent;
            this.pVideoBorder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pVideoBorder.BackgroundImage")));
            this.pVideoBorder.Controls.Add(this.pVideo);
            this.pVideoBorder.Location = new System.Drawing.Point(463, 181);
            this.pVideoBorder.Name = "pVideoBorder";
            this.pVideoBorder.Size = new System.Drawing.Size(362, 298);
            this.pVideoBorder.TabIndex = 4;
            // 
            // rbRegionFull
            // 
            this.rbRegionFull.AutoSize = true;
            this.rbRegionFull.BackColor = System.Drawing.Color.Black;
            this.rbRegionFull.Font = new System.Drawing.Font("Calibri", 12F);
            this.rbRegionFull.ForeColor = System.Drawing.Color.White;
            this.rbRegionFull.Location = new System.Drawing.Point(22, 50);
            this.rbRegionFull.Name = "rbRegionFull";
            this.rbRegionFull.Size = new System.Drawing.Size(108, 23);
            this.rbRegionFull.TabIndex = 5;
            this.rbRegionFull.TabStop = true;
            this.rbRegionFull.Text = "Pełny obszar";
            this.rbRegionFull.UseVisualStyleBackColor = false;
            this.rbRegionFull.CheckedChanged += new System.EventHandler(this.rbRegionFull_CheckedChanged);
            // 
            // rbRegionClose
            // 
            this.rbRegionClose.AutoSize = true;
            this.rbRegionClose.BackColor = System.Drawing.Color.Black;
            this.rbRegionClose.Font = new System.Drawing.Font("Calibri", 12F);
            this.rbRegionClose.ForeColor = System.Drawing.Color.White;
            this.rbRegionClose.Location = new System.Drawing.Point(22, 79);
            this.rbRegionClose.Name = "rbRegionClose";
            this.rbRegionClose.Size = new System.Drawing.Size(91, 23);
            this.rbRegionClose.TabIndex = 5;
            this.rbRegionClose.TabStop = true;
            this.rbRegionClose.Text = "Tylko usta";
            this.rbRegionClose.UseVisualStyleBackColor = false;
            this.rbRegionClose.CheckedChanged += new System.EventHandler(this.rbRegionFull_CheckedChanged);
            // 
            // tBarPreset
            // 
            this.tBarPreset.Location = new System.Drawing.Point(10, 140);
            this.tBarPreset.Maximum = 13;
            this.tBarPreset.Minimum = 1;
            this.tBarPreset.Name = "tBarPreset";
            this.tBarPreset.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tBarPreset.Size = new System.Drawing.Size(131, 45);
            this.tBarPreset.TabIndex = 6;
            this.tBarPreset.Value = 1;
            this.tBarPreset.Scroll += new System.EventHandler(this.tBarPreset_Scroll);
            // 
            // calibOptions
            // 
            this.calibOptions.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.calibOptions.Controls.Add(this.lblPresetValue);
            this.calibOptions.Controls.Add(this.lblPreset);
            this.calibOptions.Controls.Add(this.lblRegion);
            this.calibOptions.Controls.Add(this.rbRegionFull);
            this.calibOptions.Controls.Add(this.tBarPreset);
            this.calibOptions.Controls.Add(this.rbRegionClose);
            this.calibOptions.Font = new System.Drawing.Font("Calibri", 12F);
            this.calibOptions.ForeColor = System.Drawing.Color.White;
            this.calibOptions.Location = new System.Drawing.Point(310, 174);
            this.calibOptions.Name = "calibOptions";
            this.calibOptions.Size = new System.Drawing.Size(147, 305);
            this.calibOptions.TabIndex = 7;
            this.calibOptions.TabStop = false;
            this.calibOptions.Text = "Opcje kalibracji";
            // 
            // lblPresetValue
            // 
            this.lblPresetValue.AutoSize = true;
            this.lblPresetValue.Location = new System.Drawing.Point(119, 118);
            this.lblPresetValue.Name = "lblPresetValue";
            this.lblPresetValue.Size = new System.Drawing.Size(17, 19);
            this.lblPresetValue.TabIndex = 7;
            this.lblPresetValue.Text = "1";
            // 
            // lblPreset
            // 
            this.lblPreset.AutoSize = true;
            this.lblPreset.Location = new System.Drawing.Point(4, 118);
            this.lblPreset.Name = "lblPreset";
            this.lblPreset.Size = new System.Drawing.Size(119, 19);
            this.lblPreset.TabIndex = 7;
            this.lblPreset.Text = "Numer ustawień:";
            // 
            // lblRegion
            // 
            this.lblRegion.AutoSize = true;
            this.lblRegion.Location = new System.Drawing.Point(3, 27);
            this.lblRegion.Name = "lblRegion";
            this.lblRegion.Size = new System.Drawing.Size(107, 19);
            this.lblRegion.TabIndex = 7;
            this.lblRegion.Text = "Obszar analizy:";
            // 
            // sertingOptions
            // 
            this.sertingOptions.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.sertingOptions.Controls.Add(this.lblGestureVal);
            this.sertingOptions.Controls.Add(this.lblMoveVal);
            this.sertingOptions.Controls.Add(this.lblMove);
            this.sertingOptions.Controls.Add(this.lblMoveDef);
            this.sertingOptions.Controls.Add(this.tBarGestrure);
            this.sertingOptions.Controls.Add(this.tBarMove);
            this.sertingOptions.Font = new System.Drawing.Font("Calibri", 12F);
            this.sertingOptions.ForeColor = System.Drawing.Color.White;
            this.sertingOptions.Location = new System.Drawing.Point(831, 174);
            this.sertingOptions.Name = "sertingOptions";
            this.sertingOptions.Size = new System.Drawing.Size(147, 305);
            this.sertingOptions.TabIndex = 8;
            this.sertingOptions.TabStop = false;
            this.sertingOptions.Text = "Opcje sterowania";
            // 
            // lblGestureVal
            // 
            this.lblGestureVal.AutoSize = true;
            this.lblGestureVal.Location = new System.Drawing.Point(112, 46);
            this.lblGestureVal.Name = "lblGestureVal";
            this.lblGestureVal.Size = new System.Drawing.Size(17, 19);
            this.lblGestureVal.TabIndex = 7;
            this.lblGestureVal.Text = "X";
            // 
            // lblMoveVal
            // 
            this.lblMoveVal.AutoSize = true;
            this.lblMoveVal.Location = new System.Drawing.Point(95, 133);
            this.lblMoveVal.Name = "lblMoveVal";
            this.lblMoveVal.Size = new System.Drawing.Size(17, 19);
            this.lblMoveVal.TabIndex = 7;
            this.lblMoveVal.Text = "X";
            // 
            // lblMove
            // 
            this.lblMove.AutoSize = true;
            this.lblMove.Location = new System.Drawing.Point(7, 114);
            this.lblMove.Name = "lblMove";
            this.lblMove.Size = new System.Drawing.Size(82, 38);
            this.lblMove.TabIndex = 7;
            this.lblMove.Text = "Szybkość \r\nruchu [ms]:";
            // 
            // lblMoveDef
            // 
            this.lblMoveDef.AutoSize = true;
            this.lblMoveDef.Location = new System.Drawing.Point(6, 27);
            this.lblMoveDef.Name = "lblMoveDef";
            this.lblMoveDef.Size = new System.Drawing.Size(110, 38);
            this.lblMoveDef.TabIndex = 7;
            this.lblMoveDef.Text = "Głębokość \r\nwychylenia [%]:";
            // 
            // tBarGestrure
            // 
            this.tBarGestrure.Location = new System.Drawing.Point(11, 68);
            this.tBarGestrure.Maximum = 16;
            this.tBarGestrure.Minimum = 1;
            this.tBarGestrure.Name = "tBarGestrure";
            this.tBarGestrure.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tBarGestrure.Size = new System.Drawing.Size(125, 45);
            this.tBarGestrure.TabIndex = 6;
            this.tBarGestrure.Value = 7;
            this.tBarGestrure.Scroll += new System.EventHandler(this.tBarGestrure_Scroll);
            // 
            // tBarMove
            // 
            this.tBarMove.Location = new System.Drawing.Point(10, 156);
            this.tBarMove.Maximum = 14;
            this.tBarMove.Name = "tBarMove";
            this.tBarMove.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tBarMove.Size = new System.Drawing.Size(126, 45);
            this.tBarMove.TabIndex = 6;
            this.tBarMove.Value = 8;
            this.tBarMove.Scroll += new System.EventHandler(this.tBarMove_Scroll);
            // 
            // lblWarning
            // 
            this.lblWarning.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblWarning.Enabled = false;
            this.lblWarning.Font = new System.Drawing.Font("Calibri", 21F);
            this.lblWarning.ForeColor = System.Drawing.Color.Red;
            this.lblWarning.Location = new System.Drawing.Point(208, 130);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(918, 41);
            this.lblWarning.TabIndex = 9;
            this.lblWarning.Text = "Wprowadzone zmiany w konfiguracji wymagają ponownej kalibracji Ustomyszy";
            // 
            // OptionsDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1280, 800);
            this.Controls.Add(this.lblWarning);
            this.Controls.Add(this.sertingOptions);
            this.Controls.Add(this.calibOptions);
            this.Controls.Add(this.pCalibStart);
            this.Controls.Add(this.pCalibStop);
            this.Controls.Add(this.pBoxClose);
            this.Controls.Add(this.pVideoBorder);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "OptionsDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "OptionsDlg";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.Black;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.OptionsDlg_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OptionsDlg_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pBoxClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pCalibStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pCalibStart)).EndInit();
            this.pVideoBorder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tBarPreset)).EndInit();
            this.calibOptions.ResumeLayout(false);
            this.calibOptions.PerformLayout();
            this.sertingOptions.ResumeLayout(false);
            this.sertingOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tBarGestrure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBarMove)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox pBoxClose;
        private System.Windows.Forms.PictureBox pCalibStop;
        private System.Windows.Forms.PictureBox pCalibStart;
        private System.Windows.Forms.Panel pVideoBorder;
        private System.Windows.Forms.RadioButton rbRegionFull;
        private System.Windows.Forms.RadioButton rbRegionClose;
        private System.Windows.Forms.TrackBar tBarPreset;
        private System.Windows.Forms.GroupBox calibOptions;
        private System.Windows.Forms.Label lblRegion;
        private System.Windows.Forms.Label lblPresetValue;
        private System.Windows.Forms.Label lblPreset;
        private System.Windows.Forms.GroupBox sertingOptions;
        private System.Windows.Forms.Label lblMoveVal;
        private System.Windows.Forms.Label lblMove;
        private System.Windows.Forms.Label lblMoveDef;
        private System.Windows.Forms.TrackBar tBarGestrure;
        private System.Windows.Forms.TrackBar tBarMove;
        private System.Windows.Forms.Label lblWarning;
        private System.Windows.Forms.Label lblGestureVal;
        public System.Windows.Forms.Panel pVideo;
    }
}
