using System;
using System.Drawing;
using System.Windows.Forms;

namespace TELLAREX
{
    partial class frm_00c_Fehler
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_00c_Fehler));
            this.btnMailsenden = new System.Windows.Forms.Button();
            this.lblFehlerInfo = new System.Windows.Forms.Label();
            this.lblFehlerbericht = new System.Windows.Forms.Label();
            this.lblEMail = new System.Windows.Forms.Label();
            this.lblBetreff = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnMailsenden
            // 
            this.btnMailsenden.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnMailsenden, "btnMailsenden");
            this.btnMailsenden.Name = "btnMailsenden";
            this.btnMailsenden.UseVisualStyleBackColor = true;
            this.btnMailsenden.Click += new System.EventHandler(this.Button1Click);
            // 
            // lblFehlerInfo
            // 
            resources.ApplyResources(this.lblFehlerInfo, "lblFehlerInfo");
            this.lblFehlerInfo.Name = "lblFehlerInfo";
            // 
            // lblFehlerbericht
            // 
            resources.ApplyResources(this.lblFehlerbericht, "lblFehlerbericht");
            this.lblFehlerbericht.ForeColor = System.Drawing.Color.Red;
            this.lblFehlerbericht.Name = "lblFehlerbericht";
            // 
            // lblEMail
            // 
            resources.ApplyResources(this.lblEMail, "lblEMail");
            this.lblEMail.Name = "lblEMail";
            // 
            // lblBetreff
            // 
            resources.ApplyResources(this.lblBetreff, "lblBetreff");
            this.lblBetreff.Name = "lblBetreff";
            // 
            // frm_00c_Fehler
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CausesValidation = false;
            this.Controls.Add(this.lblBetreff);
            this.Controls.Add(this.lblEMail);
            this.Controls.Add(this.lblFehlerbericht);
            this.Controls.Add(this.lblFehlerInfo);
            this.Controls.Add(this.btnMailsenden);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_00c_Fehler";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lblBetreff;
        private Label lblEMail;
        private Label lblFehlerbericht;
        private Label lblFehlerInfo;
        private Button btnMailsenden;
    }
}
