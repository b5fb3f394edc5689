namespace TELLAREX
{
    partial class frm_03b_HoeheFestlegen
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
            this.bar_Hoehe = new System.Windows.Forms.TrackBar();
            this.lblMin = new System.Windows.Forms.Label();
            this.lblMax = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bUebernehmen = new System.Windows.Forms.Button();
            this.edVal = new System.Windows.Forms.MaskedTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.bar_Hoehe)).BeginInit();
            this.SuspendLayout();
            // 
            // bar_Hoehe
            // 
            this.bar_Hoehe.Location = new System.Drawing.Point(38, 66);
            this.bar_Hoehe.Maximum = 400;
            this.bar_Hoehe.Minimum = 180;
            this.bar_Hoehe.Name = "bar_Hoehe";
            this.bar_Hoehe.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.bar_Hoehe.Size = new System.Drawing.Size(45, 246);
            this.bar_Hoehe.TabIndex = 1;
            this.bar_Hoehe.TickFrequency = 10;
            this.bar_Hoehe.Value = 250;
            this.bar_Hoehe.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // lblMin
            // 
            this.lblMin.AutoSize = true;
            this.lblMin.Location = new System.Drawing.Point(44, 315);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new System.Drawing.Size(62, 13);
            this.lblMin.TabIndex = 2;
            this.lblMin.Text = "Min: 1,80 m";
            // 
            // lblMax
            // 
            this.lblMax.AutoSize = true;
            this.lblMax.Location = new System.Drawing.Point(44, 52);
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new System.Drawing.Size(65, 13);
            this.lblMax.TabIndex = 3;
            this.lblMax.Text = "Max: 4,00 m";
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(25, 76);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(21, 220);
            this.panel1.TabIndex = 5;
            this.panel1.Visible = false;
            // 
            // bUebernehmen
            // 
            this.bUebernehmen.Location = new System.Drawing.Point(12, 348);
            this.bUebernehmen.Name = "bUebernehmen";
            this.bUebernehmen.Size = new System.Drawing.Size(143, 23);
            this.bUebernehmen.TabIndex = 7;
            this.bUebernehmen.Text = "Übernehmen";
            this.bUebernehmen.UseVisualStyleBackColor = true;
            this.bUebernehmen.Click += new System.EventHandler(this.bUebernehmen_Click);
            // 
            // edVal
            // 
            this.edVal.Location = new System.Drawing.Point(74, 217);
            this.edVal.Mask = "0,00 m";
            this.edVal.Name = "edVal";
            this.edVal.Size = new System.Drawing.Size(66, 20);
            this.edVal.TabIndex = 9;
            this.edVal.TextChanged += new System.EventHandler(this.edVal_TextChanged);
            // 
            // frm_03b_HoeheFestlegen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(167, 383);
            this.Controls.Add(this.edVal);
            this.Controls.Add(this.bUebernehmen);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblMax);
            this.Controls.Add(this.lblMin);
            this.Controls.Add(this.bar_Hoehe);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frm_03b_HoeheFestlegen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frm_03b_HoeheFestlegen";
            ((System.ComponentModel.ISupportInitialize)(this.bar_Hoehe)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TrackBar bar_Hoehe;
        private System.Windows.Forms.Label lblMin;
        private System.Windows.Forms.Label lblMax;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button bUebernehmen;
        private System.Windows.Forms.MaskedTextBox edVal;
    }
}
