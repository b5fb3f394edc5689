namespace TELLAREX
{
  partial class frm_10_Materialliste
  {
    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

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
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_10_Materialliste));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
      this.dataGrid = new System.Windows.Forms.DataGridView();
      this.dataGrid_PosNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGrid_artnr = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGrid_bezeichnung = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGrid_epreis = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGrid_gpreis = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGrid_menge = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGrid_aenderung = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGrid_vorschau = new System.Windows.Forms.DataGridViewImageColumn();
      this.dataGrid_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.lblPreis = new System.Windows.Forms.Label();
      this.lblGesamtpreis = new System.Windows.Forms.Label();
      this.btnExcelDataInZwischenablage = new System.Windows.Forms.Button();
      this.btnWolfOFFA_Direkt = new System.Windows.Forms.Button();
      this.btnWolfOFFA_Zwischenablage = new System.Windows.Forms.Button();
      this.lblIbtnPreis = new System.Windows.Forms.Label();
      this.cbInbetriebnahme = new System.Windows.Forms.ComboBox();
      this.lblTrenner = new System.Windows.Forms.Label();
      this.lblGesamtMultiflat = new System.Windows.Forms.Label();
      this.cbAnzahlMultiflat = new System.Windows.Forms.ComboBox();
      this.lblMultiflat = new System.Windows.Forms.Label();
      this.lblMultiflatHinweis = new System.Windows.Forms.Label();
      this.btnCRM = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
      this.SuspendLayout();
      // 
      // dataGrid
      // 
      this.dataGrid.AccessibleRole = System.Windows.Forms.AccessibleRole.Table;
      this.dataGrid.AllowUserToAddRows = false;
      this.dataGrid.AllowUserToDeleteRows = false;
      this.dataGrid.AllowUserToResizeColumns = false;
      this.dataGrid.AllowUserToResizeRows = false;
      resources.ApplyResources(this.dataGrid, "dataGrid");
      this.dataGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
      this.dataGrid.BackgroundColor = System.Drawing.Color.White;
      this.dataGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.Format = "C2";
      dataGridViewCellStyle1.NullValue = null;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGrid_PosNr,
            this.dataGrid_artnr,
            this.dataGrid_bezeichnung,
            this.dataGrid_epreis,
            this.dataGrid_gpreis,
            this.dataGrid_menge,
            this.dataGrid_aenderung,
            this.dataGrid_vorschau,
            this.dataGrid_id});
      dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle10.NullValue = null;
      dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dataGrid.DefaultCellStyle = dataGridViewCellStyle10;
      this.dataGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
      this.dataGrid.MultiSelect = false;
      this.dataGrid.Name = "dataGrid";
      dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dataGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
      this.dataGrid.RowHeadersVisible = false;
      this.dataGrid.RowTemplate.DefaultCellStyle.NullValue = null;
      this.dataGrid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.dataGrid.ShowEditingIcon = false;
      this.dataGrid.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGrid_CellBeginEdit);
      this.dataGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid_CellEndEdit);
      this.dataGrid.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid_RowEnter);
      // 
      // dataGrid_PosNr
      // 
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle2.Format = "N0";
      dataGridViewCellStyle2.NullValue = null;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
      this.dataGrid_PosNr.DefaultCellStyle = dataGridViewCellStyle2;
      this.dataGrid_PosNr.Frozen = true;
      resources.ApplyResources(this.dataGrid_PosNr, "dataGrid_PosNr");
      this.dataGrid_PosNr.Name = "dataGrid_PosNr";
      this.dataGrid_PosNr.ReadOnly = true;
      this.dataGrid_PosNr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.dataGrid_PosNr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // dataGrid_artnr
      // 
      dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle3.NullValue = null;
      dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
      this.dataGrid_artnr.DefaultCellStyle = dataGridViewCellStyle3;
      this.dataGrid_artnr.Frozen = true;
      resources.ApplyResources(this.dataGrid_artnr, "dataGrid_artnr");
      this.dataGrid_artnr.Name = "dataGrid_artnr";
      this.dataGrid_artnr.ReadOnly = true;
      this.dataGrid_artnr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.dataGrid_artnr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // dataGrid_bezeichnung
      // 
      dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
      this.dataGrid_bezeichnung.DefaultCellStyle = dataGridViewCellStyle4;
      resources.ApplyResources(this.dataGrid_bezeichnung, "dataGrid_bezeichnung");
      this.dataGrid_bezeichnung.Name = "dataGrid_bezeichnung";
      this.dataGrid_bezeichnung.ReadOnly = true;
      this.dataGrid_bezeichnung.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.dataGrid_bezeichnung.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // dataGrid_epreis
      // 
      dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle5.Format = "N2";
      dataGridViewCellStyle5.NullValue = null;
      dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
      this.dataGrid_epreis.DefaultCellStyle = dataGridViewCellStyle5;
      resources.ApplyResources(this.dataGrid_epreis, "dataGrid_epreis");
      this.dataGrid_epreis.Name = "dataGrid_epreis";
      this.dataGrid_epreis.ReadOnly = true;
      this.dataGrid_epreis.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.dataGrid_epreis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // dataGrid_gpreis
      // 
      dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle6.Format = "N2";
      dataGridViewCellStyle6.NullValue = null;
      dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
      this.dataGrid_gpreis.DefaultCellStyle = dataGridViewCellStyle6;
      resources.ApplyResources(this.dataGrid_gpreis, "dataGrid_gpreis");
      this.dataGrid_gpreis.Name = "dataGrid_gpreis";
      this.dataGrid_gpreis.ReadOnly = true;
      this.dataGrid_gpreis.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.dataGrid_gpreis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // dataGrid_menge
      // 
      dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle7.NullValue = null;
      dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
      this.dataGrid_menge.DefaultCellStyle = dataGridViewCellStyle7;
      resources.ApplyResources(this.dataGrid_menge, "dataGrid_menge");
      this.dataGrid_menge.Name = "dataGrid_menge";
      this.dataGrid_menge.ReadOnly = true;
      this.dataGrid_menge.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.dataGrid_menge.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // dataGrid_aenderung
      // 
      dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle8.Format = "N0";
      dataGridViewCellStyle8.NullValue = null;
      this.dataGrid_aenderung.DefaultCellStyle = dataGridViewCellStyle8;
      resources.ApplyResources(this.dataGrid_aenderung, "dataGrid_aenderung");
      this.dataGrid_aenderung.Name = "dataGrid_aenderung";
      this.dataGrid_aenderung.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.dataGrid_aenderung.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // dataGrid_vorschau
      // 
      dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
      dataGridViewCellStyle9.ForeColor = System.Drawing.Color.White;
      dataGridViewCellStyle9.NullValue = resources.GetObject("dataGridViewCellStyle9.NullValue");
      dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.White;
      dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.White;
      this.dataGrid_vorschau.DefaultCellStyle = dataGridViewCellStyle9;
      resources.ApplyResources(this.dataGrid_vorschau, "dataGrid_vorschau");
      this.dataGrid_vorschau.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
      this.dataGrid_vorschau.Name = "dataGrid_vorschau";
      this.dataGrid_vorschau.ReadOnly = true;
      // 
      // dataGrid_id
      // 
      resources.ApplyResources(this.dataGrid_id, "dataGrid_id");
      this.dataGrid_id.Name = "dataGrid_id";
      // 
      // lblPreis
      // 
      resources.ApplyResources(this.lblPreis, "lblPreis");
      this.lblPreis.Name = "lblPreis";
      // 
      // lblGesamtpreis
      // 
      resources.ApplyResources(this.lblGesamtpreis, "lblGesamtpreis");
      this.lblGesamtpreis.Name = "lblGesamtpreis";
      // 
      // btnExcelDataInZwischenablage
      // 
      resources.ApplyResources(this.btnExcelDataInZwischenablage, "btnExcelDataInZwischenablage");
      this.btnExcelDataInZwischenablage.Name = "btnExcelDataInZwischenablage";
      this.btnExcelDataInZwischenablage.UseVisualStyleBackColor = true;
      this.btnExcelDataInZwischenablage.Click += new System.EventHandler(this.btnExcelDataInZwischenablage_Click);
      // 
      // btnWolfOFFA_Direkt
      // 
      resources.ApplyResources(this.btnWolfOFFA_Direkt, "btnWolfOFFA_Direkt");
      this.btnWolfOFFA_Direkt.Name = "btnWolfOFFA_Direkt";
      this.btnWolfOFFA_Direkt.UseVisualStyleBackColor = true;
      this.btnWolfOFFA_Direkt.Click += new System.EventHandler(this.btnWolfOFFA_Direkt_Click);
      // 
      // btnWolfOFFA_Zwischenablage
      // 
      resources.ApplyResources(this.btnWolfOFFA_Zwischenablage, "btnWolfOFFA_Zwischenablage");
      this.btnWolfOFFA_Zwischenablage.Name = "btnWolfOFFA_Zwischenablage";
      this.btnWolfOFFA_Zwischenablage.UseVisualStyleBackColor = true;
      this.btnWolfOFFA_Zwischenablage.Click += new System.EventHandler(this.btnWolfOFFA_Zwischenablage_Click);
      // 
      // lblIbtnPreis
      // 
      resources.ApplyResources(this.lblIbtnPreis, "lblIbtnPreis");
      this.lblIbtnPreis.Name = "lblIbtnPreis";
      // 
      // cbInbetriebnahme
      // 
      resources.ApplyResources(this.cbInbetriebnahme, "cbInbetriebnahme");
      this.cbInbetriebnahme.FormattingEnabled = true;
      this.cbInbetriebnahme.Name = "cbInbetriebnahme";
      this.cbInbetriebnahme.SelectedIndexChanged += new System.EventHandler(this.cbInbetriebnahme_SelectedIndexChanged);
      // 
      // lblTrenner
      // 
      resources.ApplyResources(this.lblTrenner, "lblTrenner");
      this.lblTrenner.Name = "lblTrenner";
      // 
      // lblGesamtMultiflat
      // 
      resources.ApplyResources(this.lblGesamtMultiflat, "lblGesamtMultiflat");
      this.lblGesamtMultiflat.Name = "lblGesamtMultiflat";
      // 
      // cbAnzahlMultiflat
      // 
      resources.ApplyResources(this.cbAnzahlMultiflat, "cbAnzahlMultiflat");
      this.cbAnzahlMultiflat.FormattingEnabled = true;
      this.cbAnzahlMultiflat.Items.AddRange(new object[] {
            resources.GetString("cbAnzahlMultiflat.Items"),
            resources.GetString("cbAnzahlMultiflat.Items1"),
            resources.GetString("cbAnzahlMultiflat.Items2"),
            resources.GetString("cbAnzahlMultiflat.Items3"),
            resources.GetString("cbAnzahlMultiflat.Items4"),
            resources.GetString("cbAnzahlMultiflat.Items5"),
            resources.GetString("cbAnzahlMultiflat.Items6"),
            resources.GetString("cbAnzahlMultiflat.Items7"),
            resources.GetString("cbAnzahlMultiflat.Items8"),
            resources.GetString("cbAnzahlMultiflat.Items9"),
            resources.GetString("cbAnzahlMultiflat.Items10"),
            resources.GetString("cbAnzahlMultiflat.Items11"),
            resources.GetString("cbAnzahlMultiflat.Items12"),
            resources.GetString("cbAnzahlMultiflat.Items13"),
            resources.GetString("cbAnzahlMultiflat.Items14"),
            resources.GetString("cbAnzahlMultiflat.Items15"),
            resources.GetString("cbAnzahlMultiflat.Items16"),
            resources.GetString("cbAnzahlMultiflat.Items17"),
            resources.GetString("cbAnzahlMultiflat.Items18"),
            resources.GetString("cbAnzahlMultiflat.Items19"),
            resources.GetString("cbAnzahlMultiflat.Items20"),
            resources.GetString("cbAnzahlMultiflat.Items21"),
            resources.GetString("cbAnzahlMultiflat.Items22"),
            resources.GetString("cbAnzahlMultiflat.Items23"),
            resources.GetString("cbAnzahlMultiflat.Items24"),
            resources.GetString("cbAnzahlMultiflat.Items25"),
            resources.GetString("cbAnzahlMultiflat.Items26"),
            resources.GetString("cbAnzahlMultiflat.Items27"),
            resources.GetString("cbAnzahlMultiflat.Items28"),
            resources.GetString("cbAnzahlMultiflat.Items29")});
      this.cbAnzahlMultiflat.Name = "cbAnzahlMultiflat";
      this.cbAnzahlMultiflat.SelectedIndexChanged += new System.EventHandler(this.cbAnzahlMultiflat_SelectedIndexChanged);
      // 
      // lblMultiflat
      // 
      resources.ApplyResources(this.lblMultiflat, "lblMultiflat");
      this.lblMultiflat.Name = "lblMultiflat";
      // 
      // lblMultiflatHinweis
      // 
      resources.ApplyResources(this.lblMultiflatHinweis, "lblMultiflatHinweis");
      this.lblMultiflatHinweis.Name = "lblMultiflatHinweis";
      // 
      // btnCRM
      // 
      resources.ApplyResources(this.btnCRM, "btnCRM");
      this.btnCRM.Name = "btnCRM";
      this.btnCRM.UseVisualStyleBackColor = true;
      this.btnCRM.Click += new System.EventHandler(this.btnCRM_Click);
      // 
      // frm_10_Materialliste
      // 
      this.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.Controls.Add(this.btnCRM);
      this.Controls.Add(this.lblMultiflat);
      this.Controls.Add(this.lblMultiflatHinweis);
      this.Controls.Add(this.cbAnzahlMultiflat);
      this.Controls.Add(this.lblGesamtMultiflat);
      this.Controls.Add(this.lblTrenner);
      this.Controls.Add(this.cbInbetriebnahme);
      this.Controls.Add(this.lblIbtnPreis);
      this.Controls.Add(this.btnWolfOFFA_Zwischenablage);
      this.Controls.Add(this.btnWolfOFFA_Direkt);
      this.Controls.Add(this.btnExcelDataInZwischenablage);
      this.Controls.Add(this.lblGesamtpreis);
      this.Controls.Add(this.lblPreis);
      this.Controls.Add(this.dataGrid);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "frm_10_Materialliste";
      ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.DataGridView dataGrid;
    private System.Windows.Forms.Label lblPreis;
    private System.Windows.Forms.Label lblGesamtpreis;
    private System.Windows.Forms.Button btnExcelDataInZwischenablage;
    private System.Windows.Forms.Button btnWolfOFFA_Direkt;
    private System.Windows.Forms.Button btnWolfOFFA_Zwischenablage;
    private System.Windows.Forms.Label lblIbtnPreis;
    private System.Windows.Forms.ComboBox cbInbetriebnahme;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGrid_PosNr;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGrid_artnr;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGrid_bezeichnung;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGrid_epreis;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGrid_gpreis;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGrid_menge;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGrid_aenderung;
    private System.Windows.Forms.DataGridViewImageColumn dataGrid_vorschau;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGrid_id;
    private System.Windows.Forms.Label lblTrenner;
    private System.Windows.Forms.Label lblGesamtMultiflat;
    private System.Windows.Forms.ComboBox cbAnzahlMultiflat;
    private System.Windows.Forms.Label lblMultiflat;
    private System.Windows.Forms.Label lblMultiflatHinweis;
    private System.Windows.Forms.Button btnCRM;
  }
}
