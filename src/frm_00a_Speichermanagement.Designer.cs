using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TELLAREX
{
    partial class frm_00a_Speichermanagement
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private IContainer components = null;
        private GroupBox gbProjSpeichern;
        private RadioButton rbProjInArbeitsverzeichnis;
        private RadioButton rbProjInEigeneDateien;
        private GroupBox gbBerichteSpeichern;
        private RadioButton rbBerichtInArbeitsverzeichnis;
        private RadioButton rbBerichtInEigeneDateien;
        private Button btnOk;
        private GroupBox gbEinstellung;
        private RadioButton rbEinstellungenImArbeitsverzeichnis;
        private RadioButton rbEinstellungenInEigeneDateien;
        private GroupBox gbArtikelpool;
        private Label lblArtikelpoolInfo;
        private ComboBox cbArtikelpool;
        private GroupBox gbGlobaleSettings;
        private GroupBox gbProjektSettings;
        private GroupBox gbPreisliste;
        private ComboBox cbPreislisten;
        private Label lblPreislistenInfo;
        private GroupBox gbFarbmodus;
        private ComboBox comboBox1;
        private Label label1;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_00a_Speichermanagement));
            this.gbProjSpeichern = new System.Windows.Forms.GroupBox();
            this.rbProjInArbeitsverzeichnis = new System.Windows.Forms.RadioButton();
            this.rbProjInEigeneDateien = new System.Windows.Forms.RadioButton();
            this.gbBerichteSpeichern = new System.Windows.Forms.GroupBox();
            this.rbBerichtInArbeitsverzeichnis = new System.Windows.Forms.RadioButton();
            this.rbBerichtInEigeneDateien = new System.Windows.Forms.RadioButton();
            this.btnOk = new System.Windows.Forms.Button();
            this.gbEinstellung = new System.Windows.Forms.GroupBox();
            this.rbEinstellungenImArbeitsverzeichnis = new System.Windows.Forms.RadioButton();
            this.rbEinstellungenInEigeneDateien = new System.Windows.Forms.RadioButton();
            this.gbArtikelpool = new System.Windows.Forms.GroupBox();
            this.cbArtikelpool = new System.Windows.Forms.ComboBox();
            this.lblArtikelpoolInfo = new System.Windows.Forms.Label();
            this.gbGlobaleSettings = new System.Windows.Forms.GroupBox();
            this.gbProjektSettings = new System.Windows.Forms.GroupBox();
            this.gbPreisliste = new System.Windows.Forms.GroupBox();
            this.cbPreislisten = new System.Windows.Forms.ComboBox();
            this.lblPreislistenInfo = new System.Windows.Forms.Label();
            this.gbFarbmodus = new System.Windows.Forms.GroupBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gbProjSpeichern.SuspendLayout();
            this.gbBerichteSpeichern.SuspendLayout();
            this.gbEinstellung.SuspendLayout();
            this.gbArtikelpool.SuspendLayout();
            this.gbGlobaleSettings.SuspendLayout();
            this.gbProjektSettings.SuspendLayout();
            this.gbPreisliste.SuspendLayout();
            this.gbFarbmodus.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbProjSpeichern
            // 
            this.gbProjSpeichern.Controls.Add(this.rbProjInArbeitsverzeichnis);
            this.gbProjSpeichern.Controls.Add(this.rbProjInEigeneDateien);
            resources.ApplyResources(this.gbProjSpeichern, "gbProjSpeichern");
            this.gbProjSpeichern.Name = "gbProjSpeichern";
            this.gbProjSpeichern.TabStop = false;
            // 
            // rbProjInArbeitsverzeichnis
            // 
            resources.ApplyResources(this.rbProjInArbeitsverzeichnis, "rbProjInArbeitsverzeichnis");
            this.rbProjInArbeitsverzeichnis.Name = "rbProjInArbeitsverzeichnis";
            this.rbProjInArbeitsverzeichnis.TabStop = true;
            this.rbProjInArbeitsverzeichnis.UseVisualStyleBackColor = true;
            this.rbProjInArbeitsverzeichnis.Click += new System.EventHandler(this.rbProjInArbeitsverzeichnis_Click);
            // 
            // rbProjInEigeneDateien
            // 
            resources.ApplyResources(this.rbProjInEigeneDateien, "rbProjInEigeneDateien");
            this.rbProjInEigeneDateien.Name = "rbProjInEigeneDateien";
            this.rbProjInEigeneDateien.TabStop = true;
            this.rbProjInEigeneDateien.UseVisualStyleBackColor = true;
            this.rbProjInEigeneDateien.Click += new System.EventHandler(this.rbProjInEigeneDateien_Click);
            // 
            // gbBerichteSpeichern
            // 
            this.gbBerichteSpeichern.Controls.Add(this.rbBerichtInArbeitsverzeichnis);
            this.gbBerichteSpeichern.Controls.Add(this.rbBerichtInEigeneDateien);
            resources.ApplyResources(this.gbBerichteSpeichern, "gbBerichteSpeichern");
            this.gbBerichteSpeichern.Name = "gbBerichteSpeichern";
            this.gbBerichteSpeichern.TabStop = false;
            // 
            // rbBerichtInArbeitsverzeichnis
            // 
            resources.ApplyResources(this.rbBerichtInArbeitsverzeichnis, "rbBerichtInArbeitsverzeichnis");
            this.rbBerichtInArbeitsverzeichnis.Name = "rbBerichtInArbeitsverzeichnis";
            this.rbBerichtInArbeitsverzeichnis.TabStop = true;
            this.rbBerichtInArbeitsverzeichnis.UseVisualStyleBackColor = true;
            this.rbBerichtInArbeitsverzeichnis.Click += new System.EventHandler(this.rbBerichtInArbeitsverzeichnis_Click);
            // 
            // rbBerichtInEigeneDateien
            // 
            resources.ApplyResources(this.rbBerichtInEigeneDateien, "rbBerichtInEigeneDateien");
            this.rbBerichtInEigeneDateien.Name = "rbBerichtInEigeneDateien";
            this.rbBerichtInEigeneDateien.TabStop = true;
            this.rbBerichtInEigeneDateien.UseVisualStyleBackColor = true;
            this.rbBerichtInEigeneDateien.Click += new System.EventHandler(this.rbBerichtInEigeneDateien_Click);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // gbEinstellung
            // 
            this.gbEinstellung.Controls.Add(this.rbEinstellungenImArbeitsverzeichnis);
            this.gbEinstellung.Controls.Add(this.rbEinstellungenInEigeneDateien);
            resources.ApplyResources(this.gbEinstellung, "gbEinstellung");
            this.gbEinstellung.Name = "gbEinstellung";
            this.gbEinstellung.TabStop = false;
            // 
            // rbEinstellungenImArbeitsverzeichnis
            // 
            resources.ApplyResources(this.rbEinstellungenImArbeitsverzeichnis, "rbEinstellungenImArbeitsverzeichnis");
            this.rbEinstellungenImArbeitsverzeichnis.Name = "rbEinstellungenImArbeitsverzeichnis";
            this.rbEinstellungenImArbeitsverzeichnis.TabStop = true;
            this.rbEinstellungenImArbeitsverzeichnis.UseVisualStyleBackColor = true;
            this.rbEinstellungenImArbeitsverzeichnis.Click += new System.EventHandler(this.rbEinstellungenImArbeitsverzeichnis_Click);
            // 
            // rbEinstellungenInEigeneDateien
            // 
            resources.ApplyResources(this.rbEinstellungenInEigeneDateien, "rbEinstellungenInEigeneDateien");
            this.rbEinstellungenInEigeneDateien.Name = "rbEinstellungenInEigeneDateien";
            this.rbEinstellungenInEigeneDateien.TabStop = true;
            this.rbEinstellungenInEigeneDateien.UseVisualStyleBackColor = true;
            this.rbEinstellungenInEigeneDateien.Click += new System.EventHandler(this.rbEinstellungenInEigeneDateien_Click);
            // 
            // gbArtikelpool
            // 
            this.gbArtikelpool.Controls.Add(this.cbArtikelpool);
            this.gbArtikelpool.Controls.Add(this.lblArtikelpoolInfo);
            resources.ApplyResources(this.gbArtikelpool, "gbArtikelpool");
            this.gbArtikelpool.Name = "gbArtikelpool";
            this.gbArtikelpool.TabStop = false;
            // 
            // cbArtikelpool
            // 
            this.cbArtikelpool.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbArtikelpool.FormattingEnabled = true;
            resources.ApplyResources(this.cbArtikelpool, "cbArtikelpool");
            this.cbArtikelpool.Name = "cbArtikelpool";
            this.cbArtikelpool.SelectedIndexChanged += new System.EventHandler(this.cbArtikelpool_SelectedIndexChanged);
            // 
            // lblArtikelpoolInfo
            // 
            resources.ApplyResources(this.lblArtikelpoolInfo, "lblArtikelpoolInfo");
            this.lblArtikelpoolInfo.Name = "lblArtikelpoolInfo";
            // 
            // gbGlobaleSettings
            // 
            this.gbGlobaleSettings.Controls.Add(this.gbProjSpeichern);
            this.gbGlobaleSettings.Controls.Add(this.gbBerichteSpeichern);
            this.gbGlobaleSettings.Controls.Add(this.gbEinstellung);
            resources.ApplyResources(this.gbGlobaleSettings, "gbGlobaleSettings");
            this.gbGlobaleSettings.Name = "gbGlobaleSettings";
            this.gbGlobaleSettings.TabStop = false;
            // 
            // gbProjektSettings
            // 
            this.gbProjektSettings.Controls.Add(this.gbPreisliste);
            this.gbProjektSettings.Controls.Add(this.gbArtikelpool);
            resources.ApplyResources(this.gbProjektSettings, "gbProjektSettings");
            this.gbProjektSettings.Name = "gbProjektSettings";
            this.gbProjektSettings.TabStop = false;
            // 
            // gbPreisliste
            // 
            this.gbPreisliste.Controls.Add(this.cbPreislisten);
            this.gbPreisliste.Controls.Add(this.lblPreislistenInfo);
            resources.ApplyResources(this.gbPreisliste, "gbPreisliste");
            this.gbPreisliste.Name = "gbPreisliste";
            this.gbPreisliste.TabStop = false;
            // 
            // cbPreislisten
            // 
            this.cbPreislisten.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPreislisten.FormattingEnabled = true;
            resources.ApplyResources(this.cbPreislisten, "cbPreislisten");
            this.cbPreislisten.Name = "cbPreislisten";
            this.cbPreislisten.SelectedIndexChanged += new System.EventHandler(this.cbPreislisten_SelectedIndexChanged);
            // 
            // lblPreislistenInfo
            // 
            resources.ApplyResources(this.lblPreislistenInfo, "lblPreislistenInfo");
            this.lblPreislistenInfo.Name = "lblPreislistenInfo";
            // 
            // gbFarbmodus
            // 
            this.gbFarbmodus.Controls.Add(this.comboBox1);
            this.gbFarbmodus.Controls.Add(this.label1);
            resources.ApplyResources(this.gbFarbmodus, "gbFarbmodus");
            this.gbFarbmodus.Name = "gbFarbmodus";
            this.gbFarbmodus.TabStop = false;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            resources.GetString("comboBox1.Items"),
            resources.GetString("comboBox1.Items1")});
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.Name = "comboBox1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // frm_00a_Speichermanagement
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.gbFarbmodus);
            this.Controls.Add(this.gbProjektSettings);
            this.Controls.Add(this.gbGlobaleSettings);
            this.Controls.Add(this.btnOk);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_00a_Speichermanagement";
            this.gbProjSpeichern.ResumeLayout(false);
            this.gbProjSpeichern.PerformLayout();
            this.gbBerichteSpeichern.ResumeLayout(false);
            this.gbBerichteSpeichern.PerformLayout();
            this.gbEinstellung.ResumeLayout(false);
            this.gbEinstellung.PerformLayout();
            this.gbArtikelpool.ResumeLayout(false);
            this.gbGlobaleSettings.ResumeLayout(false);
            this.gbProjektSettings.ResumeLayout(false);
            this.gbPreisliste.ResumeLayout(false);
            this.gbFarbmodus.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
