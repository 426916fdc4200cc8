namespace Piktogramy
{
    partial class IconsControl
    {
        private System.Windows.Forms.PictureBox pBoxPikt1;
        private System.Windows.Forms.PictureBox pBoxPikt2;
        private System.Windows.Forms.PictureBox pBoxPikt3;
        private System.Windows.Forms.PictureBox pBoxPikt4;
        private System.Windows.Forms.PictureBox pBoxPikt5;
        private System.Windows.Forms.PictureBox pBoxPikt6;
        private System.Windows.Forms.PictureBox pBoxPikt8;
        private System.Windows.Forms.PictureBox pBoxPikt7;

        private System.Windows.Forms.Label lblPikt1;
        private System.Windows.Forms.Label lblPikt3;
        private System.Windows.Forms.Label lblPikt2;
        private System.Windows.Forms.Label lblPikt4;
        private System.Windows.Forms.Label lblPikt5;
        private System.Windows.Forms.Label lblPikt7;
        private System.Windows.Forms.Label lblPikt8;
        private System.Windows.Forms.Label lblPikt6;        

        private System.ComponentModel.Container components = null;

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
                m_ShadowDlg.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pBoxPikt1 = new System.Windows.Forms.PictureBox();
            this.pBoxPikt2 = new System.Windows.Forms.PictureBox();
            this.pBoxPikt3 = new System.Windows.Forms.PictureBox();
            this.pBoxPikt4 = new System.Windows.Forms.PictureBox();
            this.pBoxPikt5 = new System.Windows.Forms.PictureBox();
            this.pBoxPikt6 = new System.Windows.Forms.PictureBox();
            this.pBoxPikt8 = new System.Windows.Forms.PictureBox();
            this.pBoxPikt7 = new System.Windows.Forms.PictureBox();
            this.lblPikt1 = new System.Windows.Forms.Label();
            this.lblPikt3 = new System.Windows.Forms.Label();
            this.lblPikt2 = new System.Windows.Forms.Label();
            this.lblPikt4 = new System.Windows.Forms.Label();
            this.lblPikt5 = new System.Windows.Forms.Label();
            this.lblPikt7 = new System.Windows.Forms.Label();
            this.lblPikt8 = new System.Windows.Forms.Label();
            this.lblPikt6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxPikt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxPikt2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxPikt3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxPikt4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxPikt5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxPikt6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxPikt8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxPikt7)).BeginInit();
            this.SuspendLayout();
            // 
            // pBoxPikt1
            // 
            this.pBoxPikt1.BackColor = System.Drawing.Color.Transparent;
            this.pBoxPikt1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pBoxPikt1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxPikt1.Location = new System.Drawing.Point(16, 13);
            this.pBoxPikt1.Name = "pBoxPikt1";
            this.pBoxPikt1.Size = new System.Drawing.Size(300, 200);
            this.pBoxPikt1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBoxPikt1.TabIndex = 0;
            this.pBoxPikt1.TabStop = false;
            this.pBoxPikt1.Visible = false;
            this.pBoxPikt1.MouseLeave += new System.EventHandler(this.pBoxPikt1_MouseLeave);
            this.pBoxPikt1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pBoxPikt1_MouseClick);
            this.pBoxPikt1.MouseEnter += new System.EventHandler(this.pBoxPikt1_MouseEnter);
            // 
            // pBoxPikt2
            // 
            this.pBoxPikt2.BackColor = System.Drawing.Color.Transparent;
            this.pBoxPikt2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pBoxPikt2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxPikt2.Location = new System.Drawing.Point(332, 13);
            this.pBoxPikt2.Name = "pBoxPikt2";
            this.pBoxPikt2.Size = new System.Drawing.Size(300, 200);
            this.pBoxPikt2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBoxPikt2.TabIndex = 0;
            this.pBoxPikt2.TabStop = false;
            this.pBoxPikt2.Visible = false;
            this.pBoxPikt2.MouseLeave += new System.EventHandler(this.pBoxPikt1_MouseLeave);
            this.pBoxPikt2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pBoxPikt1_MouseClick);
            this.pBoxPikt2.MouseEnter += new System.EventHandler(this.pBoxPikt1_MouseEnter);
            // 
            // pBoxPikt3
            // 
            this.pBoxPikt3.BackColor = System.Drawing.Color.Transparent;
            this.pBoxPikt3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pBoxPikt3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxPikt3.Location = new System.Drawing.Point(648, 13);
            this.pBoxPikt3.Name = "pBoxPikt3";
            this.pBoxPikt3.Size = new System.Drawing.Size(300, 200);
            this.pBoxPikt3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBoxPikt3.TabIndex = 0;
            this.pBoxPikt3.TabStop = false;
            this.pBoxPikt3.Visible = false;
            this.pBoxPikt3.MouseLeave += new System.EventHandler(this.pBoxPikt1_MouseLeave);
            this.pBoxPikt3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pBoxPikt1_MouseClick);
            this.pBoxPikt3.MouseEnter += new System.EventHandler(this.pBoxPikt1_MouseEnter);
            // 
            // pBoxPikt4
            // 
            this.pBoxPikt4.BackColor = System.Drawing.Color.Transparent;
            this.pBoxPikt4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pBoxPikt4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxPikt4.Location = new System.Drawing.Point(967, 13);
            this.pBoxPikt4.Name = "pBoxPikt4";
            this.pBoxPikt4.Size = new System.Drawing.Size(300, 200);
            this.pBoxPikt4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBoxPikt4.TabIndex = 0;
            this.pBoxPikt4.TabStop = false;
            this.pBoxPikt4.Visible = false;
            this.pBoxPikt4.MouseLeave += new System.EventHandler(this.pBoxPikt1_MouseLeave);
            this.pBoxPikt4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pBoxPikt1_MouseClick);
            this.pBoxPikt4.MouseEnter += new System.EventHandler(this.pBoxPikt1_MouseEnter);
            // 
            // pBoxPikt5
            // 
            this.pBoxPikt5.BackColor = System.Drawing.Color.Transparent;
            this.pBoxPikt5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pBoxPikt5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxPikt5.Location = new System.Drawing.Point(16, 258);
            this.pBoxPikt5.Name = "pBoxPikt5";
            this.pBoxPikt5.Size = new System.Drawing.Size(300, 200);
            this.pBoxPikt5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBoxPikt5.TabIndex = 0;
            this.pBoxPikt5.TabStop = false;
            this.pBoxPikt5.Visible = false;
            this.pBoxPikt5.MouseLeave += new System.EventHandler(this.pBoxPikt1_MouseLeave);
            this.pBoxPikt5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pBoxPikt1_MouseClick);
            this.pBoxPikt5.MouseEnter += new System.EventHandler(this.pBoxPikt1_MouseEnter);
            // 
            // pBoxPikt6
            // 
            this.pBoxPikt6.BackColor = System.Drawing.Color.Transparent;
            this.pBoxPikt6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pBoxPikt6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxPikt6.Location = new System.Drawing.Point(332, 258);
            this.pBoxPikt6.Name = "pBoxPikt6";
            this.pBoxPikt6.Size = new System.Drawing.Size(300, 200);
            this.pBoxPikt6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBoxPikt6.TabIndex = 0;
            this.pBoxPikt6.TabStop = false;
            this.pBoxPikt6.Visible = false;
            this.pBoxPikt6.MouseLeave += new System.EventHandler(this.pBoxPikt1_MouseLeave);
            this.pBoxPikt6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pBoxPikt1_MouseClick);
            this.pBoxPikt6.MouseEnter += new System.EventHandler(this.pBoxPikt1_MouseEnter);
            // 
            // pBoxPikt8
            // 
            this.pBoxPikt8.BackColor = System.Drawing.Color.Transparent;
            this.pBoxPikt8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pBoxPikt8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxPikt8.Location = new System.Drawing.Point(967, 258);
            this.pBoxPikt8.Name = "pBoxPikt8";
            this.pBoxPikt8.Size = new System.Drawing.Size(300, 200);
            this.pBoxPikt8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBoxPikt8.TabIndex = 0;
            this.pBoxPikt8.TabStop = false;
            this.pBoxPikt8.Visible = false;
            this.pBoxPikt8.MouseLeave += new System.EventHandler(this.pBoxPikt1_MouseLeave);
            this.pBoxPikt8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pBoxPikt1_MouseClick);
            this.pBoxPikt8.MouseEnter += new System.EventHandler(this.pBoxPikt1_MouseEnter);
            // 
            // pBoxPikt7
            // 
            this.pBoxPikt7.BackColor = System.Drawing.Color.Transparent;
            this.pBoxPikt7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pBoxPikt7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxPikt7.Location = new System.Drawing.Point(648, 258);
            this.pBoxPikt7.Name = "pBoxPikt7";
            this.pBoxPikt7.Size = new System.Drawing.Size(300, 200);
            this.pBoxPikt7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBoxPikt7.TabIndex = 0;
            this.pBoxPikt7.TabStop = false;
            this.pBoxPikt7.Visible = false;
            this.pBoxPikt7.MouseLeave += new System.EventHandler(this.pBoxPikt1_MouseLeave);
            this.pBoxPikt7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pBoxPikt1_MouseClick);
            this.pBoxPikt7.MouseEnter += new System.EventHandler(this.pBoxPikt1_MouseEnter);
            // 
            // lblPikt1
            // 
            this.lblPikt1.BackColor = System.Drawing.Color.Transparent;
            this.lblPikt1.Font = new System.Drawing.Font("Calibri", 15F);
            this.lblPikt1.ForeColor = System.Drawing.Color.White;
            this.lblPikt1.Location = new System.Drawing.Point(16, 220);
            this.lblPikt1.Name = "lblPikt1";
            this.lblPikt1.Size = new System.Drawing.Size(300, 28);
            this.lblPikt1.TabIndex = 1;
            this.lblPikt1.Text = "label1";
            this.lblPikt1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPikt1.Visible = false;
            // 
            // lblPikt3
            // 
            this.lblPikt3.BackColor = System.Drawing.Color.Transparent;
            this.lblPikt3.Font = new System.Drawing.Font("Calibri", 15F);
            this.lblPikt3.ForeColor = System.Drawing.Color.White;
            this.lblPikt3.Location = new System.Drawing.Point(648, 220);
            this.lblPikt3.Name = "lblPikt3";
            this.lblPikt3.Size = new System.Drawing.Size(300, 28);
            this.lblPikt3.TabIndex = 1;
            this.lblPikt3.Text = "label1";
            this.lblPikt3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPikt3.Visible = false;
            // 
            // lblPikt2
            // 
            this.lblPikt2.BackColor = System.Drawing.Color.Transparent;
            this.lblPikt2.Font = new System.Drawing.Font("Calibri", 15F);
            this.lblPikt2.ForeColor = System.Drawing.Color.White;
            this.lblPikt2.Location = new System.Drawing.Point(332, 220);
            this.lblPikt2.Name = "lblPikt2";
            this.lblPikt2.Size = new System.Drawing.Size(300, 28);
            this.lblPikt2.TabIndex = 1;
            this.lblPikt2.Text = "label1";
            this.lblPikt2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPikt2.Visible = false;
            // 
            // lblPikt4
            // 
            this.lblPikt4.BackColor = System.Drawing.Color.Transparent;
            this.lblPikt4.Font = new System.Drawing.Font("Calibri", 15F);
            this.lblPikt4.ForeColor = System.Drawing.Color.White;
            this.lblPikt4.Location = new System.Drawing.Point(967, 220);
            this.lblPikt4.Name = "lblPikt4";
            this.lblPikt4.Size = new System.Drawing.Size(300, 28);
            this.lblPikt4.TabIndex = 1;
            this.lblPikt4.Text = "label1";
            this.lblPikt4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPikt4.Visible = false;
            // 
            // lblPikt5
            // 
            this.lblPikt5.BackColor = System.Drawing.Color.Transparent;
            this.lblPikt5.Font = new System.Drawing.Font("Calibri", 15F);
            this.lblPikt5.ForeColor = System.Drawing.Color.White;
            this.lblPikt5.Location = new System.Drawing.Point(16, 472);
            this.lblPikt5.Name = "lblPikt5";
            this.lblPikt5.Size = new System.Drawing.Size(300, 28);
            this.lblPikt5.TabIndex = 1;
            this.lblPikt5.Text = "label1";
            this.lblPikt5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPikt5.Visible = false;
            // 
            // lblPikt7
            // 
            this.lblPikt7.BackColor = System.Drawing.Color.Transparent;
            this.lblPikt7.Font = new System.Drawing.Font("Calibri", 15F);
            this.lblPikt7.ForeColor = System.Drawing.Color.White;
            this.lblPikt7.Location = new System.Drawing.Point(648, 472);
            this.lblPikt7.Name = "lblPikt7";
            this.lblPikt7.Size = new System.Drawing.Size(300, 28);
            this.lblPikt7.TabIndex = 1;
            this.lblPikt7.Text = "label1";
            this.lblPikt7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPikt7.Visible = false;
            // 
            // lblPikt8
            // 
            this.lblPikt8.BackColor = System.Drawing.Color.Transparent;
            this.lblPikt8.Font = new System.Drawing.Font("Calibri", 15F);
            this.lblPikt8.ForeColor = System.Drawing.Color.White;
            this.lblPikt8.Location = new System.Drawing.Point(967, 472);
            this.lblPikt8.Name = "lblPikt8";
            this.lblPikt8.Size = new System.Drawing.Size(300, 28);
            this.lblPikt8.TabIndex = 1;
            this.lblPikt8.Text = "label1";
            this.lblPikt8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPikt8.Visible = false;
            // 
            // lblPikt6
            // 
            this.lblPikt6.BackColor = System.Drawing.Color.Transparent;
            this.lblPikt6.Font = new System.Drawing.Font("Calibri", 15F);
            this.lblPikt6.ForeColor = System.Drawing.Color.White;
            this.lblPikt6.Location = new System.Drawing.Point(332, 472);
            this.lblPikt6.Name = "lblPikt6";
            this.lblPikt6.Size = new System.Drawing.Size(300, 28);
            this.lblPikt6.TabIndex = 1;
            this.lblPikt6.Text = "label1";
            this.lblPikt6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPikt6.Visible = false;
            // 
            // IconsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblPikt6);
            this.Controls.Add(this.lblPikt2);
            this.Controls.Add(this.lblPikt8);
            this.Controls.Add(this.lblPikt4);
            this.Controls.Add(this.lblPikt7);
            this.Controls.Add(this.lblPikt3);
            this.Controls.Add(this.lblPikt5);
            this.Controls.Add(this.lblPikt1);
            this.Controls.Add(this.pBoxPikt7);
            this.Controls.Add(this.pBoxPikt6);
            this.Controls.Add(this.pBoxPikt5);
            this.Controls.Add(this.pBoxPikt8);
            this.Controls.Add(this.pBoxPikt4);
            this.Controls.Add(this.pBoxPikt3);
            this.Controls.Add(this.pBoxPikt2);
            this.Controls.Add(this.pBoxPikt1);
            this.DoubleBuffered = true;
            this.Name = "IconsControl";
            this.Size = new System.Drawing.Size(1280, 500);
            ((System.ComponentModel.ISupportInitialize)(this.pBoxPikt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxPikt2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxPikt3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxPikt4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxPikt5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxPikt6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxPikt8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxPikt7)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
