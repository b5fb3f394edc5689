namespace TELLAREX
{
    partial class frm_00e_Erststart
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pInternational;
        private System.Windows.Forms.PictureBox picInternational;
        private System.Windows.Forms.Panel pDeutsch;
        private System.Windows.Forms.PictureBox picDeutsch;
        private System.Windows.Forms.Panel pSpanisch;
        private System.Windows.Forms.PictureBox picSpanisch;
        private System.Windows.Forms.Panel pUngarisch;
        private System.Windows.Forms.PictureBox picUngarisch;
        private System.Windows.Forms.Panel pTschechisch;
        private System.Windows.Forms.PictureBox picTschechisch;
        private System.Windows.Forms.Label lblDeutsch;
        private System.Windows.Forms.Label lblInternational;
        private System.Windows.Forms.Label lblSpanisch;
        private System.Windows.Forms.Label lblUngarisch;
        private System.Windows.Forms.Label lblTschechisch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pb_WolfLogo;
        private System.Windows.Forms.Label lblClaim;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel pRussisch;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblRussisch;
        private System.Windows.Forms.Panel pSlowakisch;
        private System.Windows.Forms.Label lblSlowakisch;
        private System.Windows.Forms.PictureBox picSlowakisch;
        private System.Windows.Forms.Panel pItalienisch;
        private System.Windows.Forms.Label lblItalienisch;
        private System.Windows.Forms.PictureBox picItalienisch;
        private System.Windows.Forms.Panel pPolnisch;
        private System.Windows.Forms.Label lblPolnisch;
        private System.Windows.Forms.PictureBox picPolnisch;
        private System.Windows.Forms.Panel pGriechisch;
        private System.Windows.Forms.Label lblGriechisch;
        private System.Windows.Forms.PictureBox picGriechisch;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_00e_Erststart));
            this.pInternational = new System.Windows.Forms.Panel();
            this.lblInternational = new System.Windows.Forms.Label();
            this.picInternational = new System.Windows.Forms.PictureBox();
            this.pDeutsch = new System.Windows.Forms.Panel();
            this.picDeutsch = new System.Windows.Forms.PictureBox();
            this.lblDeutsch = new System.Windows.Forms.Label();
            this.pSpanisch = new System.Windows.Forms.Panel();
            this.lblSpanisch = new System.Windows.Forms.Label();
            this.picSpanisch = new System.Windows.Forms.PictureBox();
            this.pUngarisch = new System.Windows.Forms.Panel();
            this.lblUngarisch = new System.Windows.Forms.Label();
            this.picUngarisch = new System.Windows.Forms.PictureBox();
            this.pTschechisch = new System.Windows.Forms.Panel();
            this.lblTschechisch = new System.Windows.Forms.Label();
            this.picTschechisch = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pb_WolfLogo = new System.Windows.Forms.PictureBox();
            this.lblClaim = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pRussisch = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblRussisch = new System.Windows.Forms.Label();
            this.pSlowakisch = new System.Windows.Forms.Panel();
            this.lblSlowakisch = new System.Windows.Forms.Label();
            this.picSlowakisch = new System.Windows.Forms.PictureBox();
            this.pItalienisch = new System.Windows.Forms.Panel();
            this.lblItalienisch = new System.Windows.Forms.Label();
            this.picItalienisch = new System.Windows.Forms.PictureBox();
            this.pPolnisch = new System.Windows.Forms.Panel();
            this.lblPolnisch = new System.Windows.Forms.Label();
            this.picPolnisch = new System.Windows.Forms.PictureBox();
            this.pGriechisch = new System.Windows.Forms.Panel();
            this.lblGriechisch = new System.Windows.Forms.Label();
            this.picGriechisch = new System.Windows.Forms.PictureBox();
            this.pInternational.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInternational)).BeginInit();
            this.pDeutsch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDeutsch)).BeginInit();
            this.pSpanisch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSpanisch)).BeginInit();
            this.pUngarisch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUngarisch)).BeginInit();
            this.pTschechisch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTschechisch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_WolfLogo)).BeginInit();
            this.pRussisch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pSlowakisch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSlowakisch)).BeginInit();
            this.pItalienisch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picItalienisch)).BeginInit();
            this.pPolnisch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPolnisch)).BeginInit();
            this.pGriechisch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGriechisch)).BeginInit();
            this.SuspendLayout();
            // 
            // pInternational
            // 
            this.pInternational.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pInternational.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pInternational.Controls.Add(this.lblInternational);
            this.pInternational.Controls.Add(this.picInternational);
            this.pInternational.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pInternational.Location = new System.Drawing.Point(247, 107);
            this.pInternational.Name = "pInternational";
            this.pInternational.Size = new System.Drawing.Size(310, 61);
            this.pInternational.TabIndex = 5;
            this.pInternational.Click += new System.EventHandler(this.pInternational_Click);
            // 
            // lblInternational
            // 
            this.lblInternational.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblInternational.Font = new System.Drawing.Font("Eurostile Next LT Pro", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInternational.Location = new System.Drawing.Point(89, 3);
            this.lblInternational.Name = "lblInternational";
            this.lblInternational.Size = new System.Drawing.Size(220, 53);
            this.lblInternational.TabIndex = 11;
            this.lblInternational.Text = "International / English";
            this.lblInternational.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblInternational.Click += new System.EventHandler(this.lblInternational_Click);
            // 
            // picInternational
            // 
            this.picInternational.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picInternational.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picInternational.Image = ((System.Drawing.Image)(resources.GetObject("picInternational.Image")));
            this.picInternational.Location = new System.Drawing.Point(3, 3);
            this.picInternational.Name = "picInternational";
            this.picInternational.Size = new System.Drawing.Size(80, 53);
            this.picInternational.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picInternational.TabIndex = 1;
            this.picInternational.TabStop = false;
            this.picInternational.Click += new System.EventHandler(this.picInternational_Click);
            // 
            // pDeutsch
            // 
            this.pDeutsch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pDeutsch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pDeutsch.Controls.Add(this.picDeutsch);
            this.pDeutsch.Controls.Add(this.lblDeutsch);
            this.pDeutsch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pDeutsch.Location = new System.Drawing.Point(563, 107);
            this.pDeutsch.Name = "pDeutsch";
            this.pDeutsch.Size = new System.Drawing.Size(310, 61);
            this.pDeutsch.TabIndex = 6;
            this.pDeutsch.Click += new System.EventHandler(this.pDeutsch_Click);
            // 
            // picDeutsch
            // 
            this.picDeutsch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picDeutsch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDeutsch.Image = ((System.Drawing.Image)(resources.GetObject("picDeutsch.Image")));
            this.picDeutsch.Location = new System.Drawing.Point(225, 3);
            this.picDeutsch.Name = "picDeutsch";
            this.picDeutsch.Size = new System.Drawing.Size(80, 53);
            this.picDeutsch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDeutsch.TabIndex = 2;
            this.picDeutsch.TabStop = false;
            this.picDeutsch.Click += new System.EventHandler(this.picDeutsch_Click);
            // 
            // lblDeutsch
            // 
            this.lblDeutsch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDeutsch.Font = new System.Drawing.Font("Eurostile Next LT Pro", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeutsch.Location = new System.Drawing.Point(3, 3);
            this.lblDeutsch.Name = "lblDeutsch";
            this.lblDeutsch.Size = new System.Drawing.Size(220, 53);
            this.lblDeutsch.TabIndex = 3;
            this.lblDeutsch.Text = "German";
            this.lblDeutsch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDeutsch.Click += new System.EventHandler(this.lblDeutsch_Click);
            // 
            // pSpanisch
            // 
            this.pSpanisch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pSpanisch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pSpanisch.Controls.Add(this.lblSpanisch);
            this.pSpanisch.Controls.Add(this.picSpanisch);
            this.pSpanisch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pSpanisch.Location = new System.Drawing.Point(247, 174);
            this.pSpanisch.Name = "pSpanisch";
            this.pSpanisch.Size = new System.Drawing.Size(310, 61);
            this.pSpanisch.TabIndex = 6;
            this.pSpanisch.Click += new System.EventHandler(this.pSpanisch_Click);
            // 
            // lblSpanisch
            // 
            this.lblSpanisch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSpanisch.Font = new System.Drawing.Font("Eurostile Next LT Pro", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpanisch.Location = new System.Drawing.Point(89, 3);
            this.lblSpanisch.Name = "lblSpanisch";
            this.lblSpanisch.Size = new System.Drawing.Size(220, 53);
            this.lblSpanisch.TabIndex = 5;
            this.lblSpanisch.Text = "Spanish";
            this.lblSpanisch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSpanisch.Click += new System.EventHandler(this.lblSpanisch_Click);
            // 
            // picSpanisch
            // 
            this.picSpanisch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picSpanisch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSpanisch.Image = ((System.Drawing.Image)(resources.GetObject("picSpanisch.Image")));
            this.picSpanisch.Location = new System.Drawing.Point(3, 3);
            this.picSpanisch.Name = "picSpanisch";
            this.picSpanisch.Size = new System.Drawing.Size(80, 53);
            this.picSpanisch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSpanisch.TabIndex = 3;
            this.picSpanisch.TabStop = false;
            this.picSpanisch.Click += new System.EventHandler(this.picSpanisch_Click);
            // 
            // pUngarisch
            // 
            this.pUngarisch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pUngarisch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pUngarisch.Controls.Add(this.lblUngarisch);
            this.pUngarisch.Controls.Add(this.picUngarisch);
            this.pUngarisch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pUngarisch.Location = new System.Drawing.Point(247, 308);
            this.pUngarisch.Name = "pUngarisch";
            this.pUngarisch.Size = new System.Drawing.Size(310, 61);
            this.pUngarisch.TabIndex = 7;
            this.pUngarisch.Click += new System.EventHandler(this.pUngarisch_Click);
            // 
            // lblUngarisch
            // 
            this.lblUngarisch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblUngarisch.Font = new System.Drawing.Font("Eurostile Next LT Pro", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUngarisch.Location = new System.Drawing.Point(89, 3);
            this.lblUngarisch.Name = "lblUngarisch";
            this.lblUngarisch.Size = new System.Drawing.Size(220, 53);
            this.lblUngarisch.TabIndex = 6;
            this.lblUngarisch.Text = "Hungarian";
            this.lblUngarisch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblUngarisch.Click += new System.EventHandler(this.lblUngarisch_Click);
            // 
            // picUngarisch
            // 
            this.picUngarisch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picUngarisch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picUngarisch.Image = ((System.Drawing.Image)(resources.GetObject("picUngarisch.Image")));
            this.picUngarisch.Location = new System.Drawing.Point(3, 3);
            this.picUngarisch.Name = "picUngarisch";
            this.picUngarisch.Size = new System.Drawing.Size(80, 53);
            this.picUngarisch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picUngarisch.TabIndex = 4;
            this.picUngarisch.TabStop = false;
            this.picUngarisch.Click += new System.EventHandler(this.picUngarisch_Click);
            // 
            // pTschechisch
            // 
            this.pTschechisch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pTschechisch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTschechisch.Controls.Add(this.lblTschechisch);
            this.pTschechisch.Controls.Add(this.picTschechisch);
            this.pTschechisch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pTschechisch.Location = new System.Drawing.Point(563, 241);
            this.pTschechisch.Name = "pTschechisch";
            this.pTschechisch.Size = new System.Drawing.Size(310, 61);
            this.pTschechisch.TabIndex = 8;
            this.pTschechisch.Click += new System.EventHandler(this.pTschechisch_Click);
            // 
            // lblTschechisch
            // 
            this.lblTschechisch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTschechisch.Font = new System.Drawing.Font("Eurostile Next LT Pro", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTschechisch.Location = new System.Drawing.Point(3, 3);
            this.lblTschechisch.Name = "lblTschechisch";
            this.lblTschechisch.Size = new System.Drawing.Size(220, 53);
            this.lblTschechisch.TabIndex = 7;
            this.lblTschechisch.Text = "Czech";
            this.lblTschechisch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTschechisch.Click += new System.EventHandler(this.lblTschechisch_Click);
            // 
            // picTschechisch
            // 
            this.picTschechisch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picTschechisch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picTschechisch.Image = ((System.Drawing.Image)(resources.GetObject("picTschechisch.Image")));
            this.picTschechisch.Location = new System.Drawing.Point(225, 3);
            this.picTschechisch.Name = "picTschechisch";
            this.picTschechisch.Size = new System.Drawing.Size(80, 53);
            this.picTschechisch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picTschechisch.TabIndex = 5;
            this.picTschechisch.TabStop = false;
            this.picTschechisch.Click += new System.EventHandler(this.picTschechisch_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.Font = new System.Drawing.Font("Eurostile Next LT Pro", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 107);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(229, 113);
            this.label1.TabIndex = 9;
            this.label1.Text = "Please select your language to start with the software.";
            // 
            // pb_WolfLogo
            // 
            this.pb_WolfLogo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pb_WolfLogo.Image = global::TELLAREX.Properties.Resources.wolf_logo__;
            this.pb_WolfLogo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pb_WolfLogo.Location = new System.Drawing.Point(157, 12);
            this.pb_WolfLogo.Name = "pb_WolfLogo";
            this.pb_WolfLogo.Size = new System.Drawing.Size(570, 50);
            this.pb_WolfLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_WolfLogo.TabIndex = 35;
            this.pb_WolfLogo.TabStop = false;
            // 
            // lblClaim
            // 
            this.lblClaim.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblClaim.Font = new System.Drawing.Font("Center", 8.999999F);
            this.lblClaim.ForeColor = System.Drawing.Color.DimGray;
            this.lblClaim.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblClaim.Location = new System.Drawing.Point(157, 56);
            this.lblClaim.Name = "lblClaim";
            this.lblClaim.Size = new System.Drawing.Size(570, 23);
            this.lblClaim.TabIndex = 36;
            this.lblClaim.Text = "PERFECTLY IN TUNE WITH YOU.";
            this.lblClaim.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.Font = new System.Drawing.Font("Eurostile Next LT Pro", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 170);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(229, 141);
            this.label2.TabIndex = 37;
            this.label2.Text = "It\'s a one time selection after installing or updating of \"Veltra TELLAREX-Calculation Sof" +
    "tware\".";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.Font = new System.Drawing.Font("Eurostile Next LT Pro", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 261);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(229, 191);
            this.label3.TabIndex = 38;
            this.label3.Text = "Later, the languages can be change at every moment while configuration, but it\'s" +
    " developed for a easy and quick start in your preferred language.";
            // 
            // pRussisch
            // 
            this.pRussisch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pRussisch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pRussisch.Controls.Add(this.pictureBox1);
            this.pRussisch.Controls.Add(this.lblRussisch);
            this.pRussisch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pRussisch.Location = new System.Drawing.Point(563, 174);
            this.pRussisch.Name = "pRussisch";
            this.pRussisch.Size = new System.Drawing.Size(310, 61);
            this.pRussisch.TabIndex = 7;
            this.pRussisch.Click += new System.EventHandler(this.pRussisch_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(225, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(80, 53);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.picRussisch_Click);
            // 
            // lblRussisch
            // 
            this.lblRussisch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRussisch.Font = new System.Drawing.Font("Eurostile Next LT Pro", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRussisch.Location = new System.Drawing.Point(3, 3);
            this.lblRussisch.Name = "lblRussisch";
            this.lblRussisch.Size = new System.Drawing.Size(220, 53);
            this.lblRussisch.TabIndex = 8;
            this.lblRussisch.Text = "Russian";
            this.lblRussisch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRussisch.Click += new System.EventHandler(this.lblRussisch_Click);
            // 
            // pSlowakisch
            // 
            this.pSlowakisch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pSlowakisch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pSlowakisch.Controls.Add(this.lblSlowakisch);
            this.pSlowakisch.Controls.Add(this.picSlowakisch);
            this.pSlowakisch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pSlowakisch.Location = new System.Drawing.Point(563, 308);
            this.pSlowakisch.Name = "pSlowakisch";
            this.pSlowakisch.Size = new System.Drawing.Size(310, 61);
            this.pSlowakisch.TabIndex = 8;
            this.pSlowakisch.Click += new System.EventHandler(this.pSlowakisch_Click);
            // 
            // lblSlowakisch
            // 
            this.lblSlowakisch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSlowakisch.Font = new System.Drawing.Font("Eurostile Next LT Pro", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSlowakisch.Location = new System.Drawing.Point(3, 3);
            this.lblSlowakisch.Name = "lblSlowakisch";
            this.lblSlowakisch.Size = new System.Drawing.Size(220, 53);
            this.lblSlowakisch.TabIndex = 7;
            this.lblSlowakisch.Text = "Slovak";
            this.lblSlowakisch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSlowakisch.Click += new System.EventHandler(this.lblSlowakisch_Click);
            // 
            // picSlowakisch
            // 
            this.picSlowakisch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picSlowakisch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSlowakisch.Image = ((System.Drawing.Image)(resources.GetObject("picSlowakisch.Image")));
            this.picSlowakisch.Location = new System.Drawing.Point(225, 3);
            this.picSlowakisch.Name = "picSlowakisch";
            this.picSlowakisch.Size = new System.Drawing.Size(80, 53);
            this.picSlowakisch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSlowakisch.TabIndex = 5;
            this.picSlowakisch.TabStop = false;
            this.picSlowakisch.Click += new System.EventHandler(this.picSlowakisch_Click);
            // 
            // pItalienisch
            // 
            this.pItalienisch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pItalienisch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pItalienisch.Controls.Add(this.lblItalienisch);
            this.pItalienisch.Controls.Add(this.picItalienisch);
            this.pItalienisch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pItalienisch.Location = new System.Drawing.Point(247, 241);
            this.pItalienisch.Name = "pItalienisch";
            this.pItalienisch.Size = new System.Drawing.Size(310, 61);
            this.pItalienisch.TabIndex = 39;
            this.pItalienisch.Click += new System.EventHandler(this.pItalienisch_Click);
            // 
            // lblItalienisch
            // 
            this.lblItalienisch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblItalienisch.Font = new System.Drawing.Font("Eurostile Next LT Pro", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItalienisch.Location = new System.Drawing.Point(89, 3);
            this.lblItalienisch.Name = "lblItalienisch";
            this.lblItalienisch.Size = new System.Drawing.Size(220, 53);
            this.lblItalienisch.TabIndex = 5;
            this.lblItalienisch.Text = "Italian";
            this.lblItalienisch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblItalienisch.Click += new System.EventHandler(this.lblItalienisch_Click);
            // 
            // picItalienisch
            // 
            this.picItalienisch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picItalienisch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picItalienisch.Image = ((System.Drawing.Image)(resources.GetObject("picItalienisch.Image")));
            this.picItalienisch.Location = new System.Drawing.Point(3, 3);
            this.picItalienisch.Name = "picItalienisch";
            this.picItalienisch.Size = new System.Drawing.Size(80, 53);
            this.picItalienisch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picItalienisch.TabIndex = 3;
            this.picItalienisch.TabStop = false;
            this.picItalienisch.Click += new System.EventHandler(this.picItalienisch_Click);
            // 
            // pPolnisch
            // 
            this.pPolnisch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pPolnisch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pPolnisch.Controls.Add(this.lblPolnisch);
            this.pPolnisch.Controls.Add(this.picPolnisch);
            this.pPolnisch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pPolnisch.Location = new System.Drawing.Point(247, 375);
            this.pPolnisch.Name = "pPolnisch";
            this.pPolnisch.Size = new System.Drawing.Size(310, 61);
            this.pPolnisch.TabIndex = 7;
            this.pPolnisch.Click += new System.EventHandler(this.pPolnisch_Click);
            // 
            // lblPolnisch
            // 
            this.lblPolnisch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPolnisch.Font = new System.Drawing.Font("Eurostile Next LT Pro", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPolnisch.Location = new System.Drawing.Point(89, 3);
            this.lblPolnisch.Name = "lblPolnisch";
            this.lblPolnisch.Size = new System.Drawing.Size(220, 53);
            this.lblPolnisch.TabIndex = 6;
            this.lblPolnisch.Text = "Polish";
            this.lblPolnisch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPolnisch.Click += new System.EventHandler(this.lblPolnisch_Click);
            // 
            // picPolnisch
            // 
            this.picPolnisch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picPolnisch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picPolnisch.Image = ((System.Drawing.Image)(resources.GetObject("picPolnisch.Image")));
            this.picPolnisch.Location = new System.Drawing.Point(3, 3);
            this.picPolnisch.Name = "picPolnisch";
            this.picPolnisch.Size = new System.Drawing.Size(80, 53);
            this.picPolnisch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPolnisch.TabIndex = 4;
            this.picPolnisch.TabStop = false;
            this.picPolnisch.Click += new System.EventHandler(this.picPolnisch_Click);
            // 
            // pGriechisch
            // 
            this.pGriechisch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pGriechisch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pGriechisch.Controls.Add(this.lblGriechisch);
            this.pGriechisch.Controls.Add(this.picGriechisch);
            this.pGriechisch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pGriechisch.Location = new System.Drawing.Point(563, 375);
            this.pGriechisch.Name = "pGriechisch";
            this.pGriechisch.Size = new System.Drawing.Size(310, 61);
            this.pGriechisch.TabIndex = 40;
            this.pGriechisch.Click += new System.EventHandler(this.pGriechisch_Click);
            // 
            // lblGriechisch
            // 
            this.lblGriechisch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblGriechisch.Font = new System.Drawing.Font("Eurostile Next LT Pro", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGriechisch.Location = new System.Drawing.Point(3, 3);
            this.lblGriechisch.Name = "lblGriechisch";
            this.lblGriechisch.Size = new System.Drawing.Size(220, 53);
            this.lblGriechisch.TabIndex = 7;
            this.lblGriechisch.Text = "Greek";
            this.lblGriechisch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblGriechisch.Click += new System.EventHandler(this.lblGriechisch_Click);
            // 
            // picGriechisch
            // 
            this.picGriechisch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picGriechisch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picGriechisch.Image = ((System.Drawing.Image)(resources.GetObject("picGriechisch.Image")));
            this.picGriechisch.Location = new System.Drawing.Point(225, 3);
            this.picGriechisch.Name = "picGriechisch";
            this.picGriechisch.Size = new System.Drawing.Size(80, 53);
            this.picGriechisch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picGriechisch.TabIndex = 5;
            this.picGriechisch.TabStop = false;
            this.picGriechisch.Click += new System.EventHandler(this.picGriechisch_Click);
            // 
            // frm_00e_Erststart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(884, 461);
            this.Controls.Add(this.pGriechisch);
            this.Controls.Add(this.pItalienisch);
            this.Controls.Add(this.pRussisch);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pb_WolfLogo);
            this.Controls.Add(this.lblClaim);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pInternational);
            this.Controls.Add(this.pSlowakisch);
            this.Controls.Add(this.pPolnisch);
            this.Controls.Add(this.pTschechisch);
            this.Controls.Add(this.pUngarisch);
            this.Controls.Add(this.pDeutsch);
            this.Controls.Add(this.pSpanisch);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(900, 500);
            this.MinimumSize = new System.Drawing.Size(900, 500);
            this.Name = "frm_00e_Erststart";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Veltra TELLAREX-Calculation - Initial Language";
            this.pInternational.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picInternational)).EndInit();
            this.pDeutsch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picDeutsch)).EndInit();
            this.pSpanisch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picSpanisch)).EndInit();
            this.pUngarisch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picUngarisch)).EndInit();
            this.pTschechisch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picTschechisch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_WolfLogo)).EndInit();
            this.pRussisch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pSlowakisch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picSlowakisch)).EndInit();
            this.pItalienisch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picItalienisch)).EndInit();
            this.pPolnisch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPolnisch)).EndInit();
            this.pGriechisch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picGriechisch)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
