using System.Windows.Forms;
using System.Drawing;

namespace TELLAREX
{
    partial class frm_08a_EnEVInfo
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_08a_EnEVInfo));
            this.picbox_kennlinie = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picbox_kennlinie)).BeginInit();
            this.SuspendLayout();
            // 
            // picbox_kennlinie
            // 
            resources.ApplyResources(this.picbox_kennlinie, "picbox_kennlinie");
            this.picbox_kennlinie.Name = "picbox_kennlinie";
            this.picbox_kennlinie.TabStop = false;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // frm_08a_EnEVInfo
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label6);
            this.Controls.Add(this.picbox_kennlinie);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_08a_EnEVInfo";
            ((System.ComponentModel.ISupportInitialize)(this.picbox_kennlinie)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox picbox_kennlinie;
        private System.Windows.Forms.Label label6;
    }
}
