namespace TELLAREX
{
    partial class frm_00d_Aktualisierung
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_00d_Aktualisierung));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.linkL_Update = new System.Windows.Forms.LinkLabel();
            this.lblBelriZo = new System.Windows.Forms.Label();
            this.b_Ok = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.b_aktualisieren = new System.Windows.Forms.Button();
            this.lblClaim = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::TELLAREX.Properties.Resources.ixvoria__;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // linkL_Update
            // 
            resources.ApplyResources(this.linkL_Update, "linkL_Update");
            this.linkL_Update.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.linkL_Update.Name = "linkL_Update";
            this.linkL_Update.TabStop = true;
            this.linkL_Update.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkL_Update_LinkClicked);
            // 
            // lblBelriZo
            // 
            resources.ApplyResources(this.lblBelriZo, "lblBelriZo");
            this.lblBelriZo.Name = "lblBelriZo";
            // 
            // b_Ok
            // 
            resources.ApplyResources(this.b_Ok, "b_Ok");
            this.b_Ok.Name = "b_Ok";
            this.b_Ok.UseVisualStyleBackColor = true;
            this.b_Ok.Click += new System.EventHandler(this.B_OkClick);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // b_aktualisieren
            // 
            resources.ApplyResources(this.b_aktualisieren, "b_aktualisieren");
            this.b_aktualisieren.Name = "b_aktualisieren";
            this.b_aktualisieren.UseVisualStyleBackColor = true;
            this.b_aktualisieren.Click += new System.EventHandler(this.b_aktualisieren_Click);
            // 
            // lblClaim
            // 
            resources.ApplyResources(this.lblClaim, "lblClaim");
            this.lblClaim.ForeColor = System.Drawing.Color.DimGray;
            this.lblClaim.Name = "lblClaim";
            // 
            // frm_00d_Aktualisierung
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblClaim);
            this.Controls.Add(this.b_aktualisieren);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.b_Ok);
            this.Controls.Add(this.lblBelriZo);
            this.Controls.Add(this.linkL_Update);
            this.Controls.Add(this.pictureBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_00d_Aktualisierung";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button b_Ok;
        private System.Windows.Forms.LinkLabel linkL_Update;
        private System.Windows.Forms.Label lblBelriZo;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button b_aktualisieren;
        private System.Windows.Forms.Label lblClaim;
    }
}
