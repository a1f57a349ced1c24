namespace AtfBuilder
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSource = new System.Windows.Forms.TextBox();
            this.txtDest = new System.Windows.Forms.TextBox();
            this.btnBrowseSrc = new System.Windows.Forms.Button();
            this.btnBrowseDst = new System.Windows.Forms.Button();
            this.txtLog = new System.Windows.Forms.TextBox();
            this.pbarProgress = new System.Windows.Forms.ProgressBar();
            this.btnDo = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblTrim = new System.Windows.Forms.Label();
            this.tbarTrim = new System.Windows.Forms.TrackBar();
            this.cboxTrim = new System.Windows.Forms.CheckBox();
            this.lblQuality = new System.Windows.Forms.Label();
            this.tbarQuality = new System.Windows.Forms.TrackBar();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rbtn420 = new System.Windows.Forms.RadioButton();
            this.rbtn422 = new System.Windows.Forms.RadioButton();
            this.rbtn444 = new System.Windows.Forms.RadioButton();
            this.txtMipmapEnd = new System.Windows.Forms.TextBox();
            this.txtMipmapStart = new System.Windows.Forms.TextBox();
            this.lblMipmapLevel = new System.Windows.Forms.Label();
            this.cboxUseMipmap = new System.Windows.Forms.CheckBox();
            this.cboxEmptyMipmap = new System.Windows.Forms.CheckBox();
            this.cboxCompress = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbtnRGB = new System.Windows.Forms.RadioButton();
            this.rbtnPVR = new System.Windows.Forms.RadioButton();
            this.rbtnETC = new System.Windows.Forms.RadioButton();
            this.rbtnDXT = new System.Windows.Forms.RadioButton();
            this.rbtnAll = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbarTrim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbarQuality)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Source Dir:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "Dest Dir:";
            // 
            // txtSource
            // 
            this.txtSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSource.Location = new System.Drawing.Point(91, 5);
            this.txtSource.Name = "txtSource";
            this.txtSource.Size = new System.Drawing.Size(473, 21);
            this.txtSource.TabIndex = 2;
            // 
            // txtDest
            // 
            this.txtDest.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDest.Location = new System.Drawing.Point(91, 31);
            this.txtDest.Name = "txtDest";
            this.txtDest.Size = new System.Drawing.Size(473, 21);
            this.txtDest.TabIndex = 3;
            // 
            // btnBrowseSrc
            // 
            this.btnBrowseSrc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowseSrc.Location = new System.Drawing.Point(570, 3);
            this.btnBrowseSrc.Name = "btnBrowseSrc";
            this.btnBrowseSrc.Size = new System.Drawing.Size(75, 23);
            this.btnBrowseSrc.TabIndex = 4;
            this.btnBrowseSrc.Text = "Browse...";
            this.btnBrowseSrc.UseVisualStyleBackColor = true;
            this.btnBrowseSrc.Click += new System.EventHandler(this.btnBrowseSrc_Click);
            // 
            // btnBrowseDst
            // 
            this.btnBrowseDst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowseDst.Location = new System.Drawing.Point(570, 29);
            this.btnBrowseDst.Name = "btnBrowseDst";
            this.btnBrowseDst.Size = new System.Drawing.Size(75, 23);
            this.btnBrowseDst.TabIndex = 5;
            this.btnBrowseDst.Text = "Browse...";
            this.btnBrowseDst.UseVisualStyleBackColor = true;
            this.btnBrowseDst.Click += new System.EventHandler(this.btnBrowseDst_Click);
            // 
            // txtLog
            // 
            this.txtLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLog.Location = new System.Drawing.Point(12, 58);
            this.txtLog.Multiline = true;
            this.txtLog.Name = "txtLog";
            this.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtLog.Size = new System.Drawing.Size(633, 367);
            this.txtLog.TabIndex = 6;
            // 
            // pbarProgress
            // 
            this.pbarProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbarProgress.Location = new System.Drawing.Point(12, 431);
            this.pbarProgress.Name = "pbarProgress";
            this.pbarProgress.Size = new System.Drawing.Size(633, 23);
            this.pbarProgress.TabIndex = 7;
            // 
            // btnDo
            // 
            this.btnDo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.btnDo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDo.Location = new System.Drawing.Point(284, 460);
            this.btnDo.Name = "btnDo";
            this.btnDo.Size = new System.Drawing.Size(94, 37);
            this.btnDo.TabIndex = 8;
            this.btnDo.Text = "DO!";
            this.btnDo.UseVisualStyleBackColor = true;
            this.btnDo.Click += new System.EventHandler(this.btnDo_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lblTrim);
            this.groupBox1.Controls.Add(this.tbarTrim);
            this.groupBox1.Controls.Add(this.cboxTrim);
            this.groupBox1.Controls.Add(this.lblQuality);
            this.groupBox1.Controls.Add(this.tbarQuality);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.txtMipmapEnd);
            this.groupBox1.Controls.Add(this.txtMipmapStart);
            this.groupBox1.Controls.Add(this.lblMipmapLevel);
            this.groupBox1.Controls.Add(this.cboxUseMipmap);
            this.groupBox1.Controls.Add(this.cboxEmptyMipmap);
            this.groupBox1.Controls.Add(this.cboxCompress);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Location = new System.Drawing.Point(651, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(234, 449);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Settings";
            // 
            // lblTrim
            // 
            this.lblTrim.AutoSize = true;
            this.lblTrim.Enabled = false;
            this.lblTrim.Location = new System.Drawing.Point(190, 391);
            this.lblTrim.Name = "lblTrim";
            this.lblTrim.Size = new System.Drawing.Size(11, 12);
            this.lblTrim.TabIndex = 13;
            this.lblTrim.Text = "0";
            // 
            // tbarTrim
            // 
            this.tbarTrim.Enabled = false;
            this.tbarTrim.Location = new System.Drawing.Point(8, 387);
            this.tbarTrim.Maximum = 15;
            this.tbarTrim.Name = "tbarTrim";
            this.tbarTrim.Size = new System.Drawing.Size(180, 45);
            this.tbarTrim.TabIndex = 12;
            this.tbarTrim.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbarTrim.ValueChanged += new System.EventHandler(this.tbarTrim_ValueChanged);
            // 
            // cboxTrim
            // 
            this.cboxTrim.AutoSize = true;
            this.cboxTrim.Location = new System.Drawing.Point(10, 365);
            this.cboxTrim.Name = "cboxTrim";
            this.cboxTrim.Size = new System.Drawing.Size(108, 16);
            this.cboxTrim.TabIndex = 11;
            this.cboxTrim.Text = "Trim flex bits";
            this.cboxTrim.UseVisualStyleBackColor = true;
            this.cboxTrim.CheckedChanged += new System.EventHandler(this.cboxTrim_CheckedChanged);
            // 
            // lblQuality
            // 
            this.lblQuality.AutoSize = true;
            this.lblQuality.Location = new System.Drawing.Point(190, 340);
            this.lblQuality.Name = "lblQuality";
            this.lblQuality.Size = new System.Drawing.Size(11, 12);
            this.lblQuality.TabIndex = 10;
            this.lblQuality.Text = "0";
            // 
            // tbarQuality
            // 
            this.tbarQuality.Location = new System.Drawing.Point(8, 336);
            this.tbarQuality.Maximum = 30;
            this.tbarQuality.Name = "tbarQuality";
            this.tbarQuality.Size = new System.Drawing.Size(180, 45);
            this.tbarQuality.TabIndex = 9;
            this.tbarQuality.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbarQuality.ValueChanged += new System.EventHandler(this.tbarQuality_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 321);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "Quality:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rbtn420);
            this.groupBox3.Controls.Add(this.rbtn422);
            this.groupBox3.Controls.Add(this.rbtn444);
            this.groupBox3.Location = new System.Drawing.Point(8, 229);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(219, 85);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Colorspace";
            // 
            // rbtn420
            // 
            this.rbtn420.AutoSize = true;
            this.rbtn420.Location = new System.Drawing.Point(16, 63);
            this.rbtn420.Name = "rbtn420";
            this.rbtn420.Size = new System.Drawing.Size(125, 16);
            this.rbtn420.TabIndex = 2;
            this.rbtn420.Text = "4:2:0 Color space";
            this.rbtn420.UseVisualStyleBackColor = true;
            // 
            // rbtn422
            // 
            this.rbtn422.AutoSize = true;
            this.rbtn422.Location = new System.Drawing.Point(16, 41);
            this.rbtn422.Name = "rbtn422";
            this.rbtn422.Size = new System.Drawing.Size(125, 16);
            this.rbtn422.TabIndex = 1;
            this.rbtn422.Text = "4:2:2 Color space";
            this.rbtn422.UseVisualStyleBackColor = true;
            // 
            // rbtn444
            // 
            this.rbtn444.AutoSize = true;
            this.rbtn444.Checked = true;
            this.rbtn444.Location = new System.Drawing.Point(16, 19);
            this.rbtn444.Name = "rbtn444";
            this.rbtn444.Size = new System.Drawing.Size(125, 16);
            this.rbtn444.TabIndex = 0;
            this.rbtn444.TabStop = true;
            this.rbtn444.Text = "4:4:4 Color space";
            this.rbtn444.UseVisualStyleBackColor = true;
            // 
            // txtMipmapEnd
            // 
            this.txtMipmapEnd.Enabled = false;
            this.txtMipmapEnd.Location = new System.Drawing.Point(96, 202);
            this.txtMipmapEnd.Name = "txtMipmapEnd";
            this.txtMipmapEnd.Size = new System.Drawing.Size(62, 21);
            this.txtMipmapEnd.TabIndex = 6;
            this.txtMipmapEnd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMipmapStart_KeyPress);
            // 
            // txtMipmapStart
            // 
            this.txtMipmapStart.Enabled = false;
            this.txtMipmapStart.Location = new System.Drawing.Point(8, 202);
            this.txtMipmapStart.Name = "txtMipmapStart";
            this.txtMipmapStart.Size = new System.Drawing.Size(62, 21);
            this.txtMipmapStart.TabIndex = 5;
            this.txtMipmapStart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMipmapStart_KeyPress);
            // 
            // lblMipmapLevel
            // 
            this.lblMipmapLevel.AutoSize = true;
            this.lblMipmapLevel.Location = new System.Drawing.Point(6, 187);
            this.lblMipmapLevel.Name = "lblMipmapLevel";
            this.lblMipmapLevel.Size = new System.Drawing.Size(77, 12);
            this.lblMipmapLevel.TabIndex = 4;
            this.lblMipmapLevel.Text = "MipmapLevel:";
            // 
            // cboxUseMipmap
            // 
            this.cboxUseMipmap.AutoSize = true;
            this.cboxUseMipmap.Location = new System.Drawing.Point(6, 168);
            this.cboxUseMipmap.Name = "cboxUseMipmap";
            this.cboxUseMipmap.Size = new System.Drawing.Size(84, 16);
            this.cboxUseMipmap.TabIndex = 3;
            this.cboxUseMipmap.Text = "Use mipmap";
            this.cboxUseMipmap.UseVisualStyleBackColor = true;
            this.cboxUseMipmap.CheckedChanged += new System.EventHandler(this.cboxUseMipmap_CheckedChanged);
            // 
            // cboxEmptyMipmap
            // 
            this.cboxEmptyMipmap.AutoSize = true;
            this.cboxEmptyMipmap.Location = new System.Drawing.Point(6, 146);
            this.cboxEmptyMipmap.Name = "cboxEmptyMipmap";
            this.cboxEmptyMipmap.Size = new System.Drawing.Size(138, 16);
            this.cboxEmptyMipmap.TabIndex = 2;
            this.cboxEmptyMipmap.Text = "Embed empty mipmaps";
            this.cboxEmptyMipmap.UseVisualStyleBackColor = true;
            // 
            // cboxCompress
            // 
            this.cboxCompress.AutoSize = true;
            this.cboxCompress.Checked = true;
            this.cboxCompress.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cboxCompress.Location = new System.Drawing.Point(6, 124);
            this.cboxCompress.Name = "cboxCompress";
            this.cboxCompress.Size = new System.Drawing.Size(168, 16);
            this.cboxCompress.TabIndex = 1;
            this.cboxCompress.Text = "Compress by JPEG-XR+LZMA";
            this.cboxCompress.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbtnRGB);
            this.groupBox2.Controls.Add(this.rbtnPVR);
            this.groupBox2.Controls.Add(this.rbtnETC);
            this.groupBox2.Controls.Add(this.rbtnDXT);
            this.groupBox2.Controls.Add(this.rbtnAll);
            this.groupBox2.Location = new System.Drawing.Point(6, 20);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(221, 88);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Block compressed texture";
            // 
            // rbtnRGB
            // 
            this.rbtnRGB.AutoSize = true;
            this.rbtnRGB.Location = new System.Drawing.Point(14, 64);
            this.rbtnRGB.Name = "rbtnRGB";
            this.rbtnRGB.Size = new System.Drawing.Size(89, 16);
            this.rbtnRGB.TabIndex = 4;
            this.rbtnRGB.TabStop = true;
            this.rbtnRGB.Text = "RGB(OGL888)";
            this.rbtnRGB.UseVisualStyleBackColor = true;
            // 
            // rbtnPVR
            // 
            this.rbtnPVR.AutoSize = true;
            this.rbtnPVR.Location = new System.Drawing.Point(99, 42);
            this.rbtnPVR.Name = "rbtnPVR";
            this.rbtnPVR.Size = new System.Drawing.Size(119, 16);
            this.rbtnPVR.TabIndex = 3;
            this.rbtnPVR.TabStop = true;
            this.rbtnPVR.Text = "PVRTC(OGLPVRTC4)";
            this.rbtnPVR.UseVisualStyleBackColor = true;
            // 
            // rbtnETC
            // 
            this.rbtnETC.AutoSize = true;
            this.rbtnETC.Location = new System.Drawing.Point(14, 42);
            this.rbtnETC.Name = "rbtnETC";
            this.rbtnETC.Size = new System.Drawing.Size(41, 16);
            this.rbtnETC.TabIndex = 2;
            this.rbtnETC.TabStop = true;
            this.rbtnETC.Text = "ETC";
            this.rbtnETC.UseVisualStyleBackColor = true;
            // 
            // rbtnDXT
            // 
            this.rbtnDXT.AutoSize = true;
            this.rbtnDXT.Location = new System.Drawing.Point(99, 20);
            this.rbtnDXT.Name = "rbtnDXT";
            this.rbtnDXT.Size = new System.Drawing.Size(41, 16);
            this.rbtnDXT.TabIndex = 1;
            this.rbtnDXT.TabStop = true;
            this.rbtnDXT.Text = "DXT";
            this.rbtnDXT.UseVisualStyleBackColor = true;
            // 
            // rbtnAll
            // 
            this.rbtnAll.AutoSize = true;
            this.rbtnAll.Checked = true;
            this.rbtnAll.Location = new System.Drawing.Point(14, 20);
            this.rbtnAll.Name = "rbtnAll";
            this.rbtnAll.Size = new System.Drawing.Size(41, 16);
            this.rbtnAll.TabIndex = 0;
            this.rbtnAll.TabStop = true;
            this.rbtnAll.Text = "All";
            this.rbtnAll.UseVisualStyleBackColor = true;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(890, 501);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnDo);
            this.Controls.Add(this.pbarProgress);
            this.Controls.Add(this.txtLog);
            this.Controls.Add(this.btnBrowseDst);
            this.Controls.Add(this.btnBrowseSrc);
            this.Controls.Add(this.txtDest);
            this.Controls.Add(this.txtSource);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.Text = "ATF Builder 1.0 ~ a ZalbeRex Software";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbarTrim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbarQuality)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSource;
        private System.Windows.Forms.TextBox txtDest;
        private System.Windows.Forms.Button btnBrowseSrc;
        private System.Windows.Forms.Button btnBrowseDst;
        private System.Windows.Forms.TextBox txtLog;
        private System.Windows.Forms.ProgressBar pbarProgress;
        private System.Windows.Forms.Button btnDo;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rbtnAll;
        private System.Windows.Forms.RadioButton rbtnDXT;
        private System.Windows.Forms.RadioButton rbtnETC;
        private System.Windows.Forms.RadioButton rbtnPVR;
        private System.Windows.Forms.RadioButton rbtnRGB;
        private System.Windows.Forms.CheckBox cboxCompress;
        private System.Windows.Forms.CheckBox cboxEmptyMipmap;
        private System.Windows.Forms.CheckBox cboxUseMipmap;
        private System.Windows.Forms.Label lblMipmapLevel;
        private System.Windows.Forms.TextBox txtMipmapStart;
        private System.Windows.Forms.TextBox txtMipmapEnd;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rbtn444;
        private System.Windows.Forms.RadioButton rbtn422;
        private System.Windows.Forms.RadioButton rbtn420;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TrackBar tbarQuality;
        private System.Windows.Forms.Label lblQuality;
        private System.Windows.Forms.CheckBox cboxTrim;
        private System.Windows.Forms.Label lblTrim;
        private System.Windows.Forms.TrackBar tbarTrim;
    }
}
