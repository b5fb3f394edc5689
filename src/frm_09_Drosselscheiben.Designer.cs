namespace TELLAREX
{
    partial class frm_09_Drosselscheiben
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

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_09_Drosselscheiben));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mWarnungenDrosselscheiben = new System.Windows.Forms.TextBox();
            this.dataGrid = new System.Windows.Forms.DataGridView();
            this.dataGrid_Nr = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGrid_Luftart = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGrid_Bezeichnung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGrid_VentilNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGrid_Luftmenge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trenner1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGrid_Prim_AnzSchlaeuche = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGrid_Prim_System = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGrid_Prim_Laenge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGrid_Prim_BogenWaage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGrid_Prim_BogenSenk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trenner2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGrid_WinkeladapterX100 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGrid_WinkeladapterX140 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.trenner3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGrid_Sek_AnzSchlaeuche = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGrid_Sek_System = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGrid_Sek_Laenge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGrid_Sek_BogenWaage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGrid_Sek_BogenSenk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trenner4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGrid_Anschluss = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGrid_DeltaP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGrid_Drossel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGrid_VEasy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGrid_Etage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // mWarnungenDrosselscheiben
            // 
            resources.ApplyResources(this.mWarnungenDrosselscheiben, "mWarnungenDrosselscheiben");
            this.mWarnungenDrosselscheiben.ForeColor = System.Drawing.Color.Red;
            this.mWarnungenDrosselscheiben.Name = "mWarnungenDrosselscheiben";
            // 
            // dataGrid
            // 
            this.dataGrid.AccessibleRole = System.Windows.Forms.AccessibleRole.Table;
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToResizeColumns = false;
            this.dataGrid.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dataGrid, "dataGrid");
            this.dataGrid.BackgroundColor = System.Drawing.Color.White;
            this.dataGrid.CausesValidation = false;
            this.dataGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dataGrid.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGrid_Nr,
            this.dataGrid_Luftart,
            this.dataGrid_Bezeichnung,
            this.dataGrid_VentilNr,
            this.dataGrid_Luftmenge,
            this.trenner1,
            this.dataGrid_Prim_AnzSchlaeuche,
            this.dataGrid_Prim_System,
            this.dataGrid_Prim_Laenge,
            this.dataGrid_Prim_BogenWaage,
            this.dataGrid_Prim_BogenSenk,
            this.trenner2,
            this.dataGrid_WinkeladapterX100,
            this.dataGrid_WinkeladapterX140,
            this.trenner3,
            this.dataGrid_Sek_AnzSchlaeuche,
            this.dataGrid_Sek_System,
            this.dataGrid_Sek_Laenge,
            this.dataGrid_Sek_BogenWaage,
            this.dataGrid_Sek_BogenSenk,
            this.trenner4,
            this.dataGrid_Anschluss,
            this.dataGrid_DeltaP,
            this.dataGrid_Drossel,
            this.dataGrid_VEasy,
            this.dataGrid_Etage});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGrid.RowHeadersVisible = false;
            this.dataGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGrid.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGrid.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.RowTemplate.Height = 31;
            this.dataGrid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.ShowEditingIcon = false;
            this.dataGrid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGrid_CellFormatting);
            this.dataGrid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGrid_CellPainting);
            this.dataGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid_CellValueChanged);
            this.dataGrid.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dG_Drosselscheiben_RowEnter);
            this.dataGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dataGrid_MouseUp);
            // 
            // dataGrid_Nr
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid_Nr.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGrid_Nr.Frozen = true;
            resources.ApplyResources(this.dataGrid_Nr, "dataGrid_Nr");
            this.dataGrid_Nr.Name = "dataGrid_Nr";
            this.dataGrid_Nr.ReadOnly = true;
            this.dataGrid_Nr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGrid_Luftart
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGrid_Luftart.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.dataGrid_Luftart, "dataGrid_Luftart");
            this.dataGrid_Luftart.Name = "dataGrid_Luftart";
            this.dataGrid_Luftart.ReadOnly = true;
            this.dataGrid_Luftart.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGrid_Bezeichnung
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGrid_Bezeichnung.DefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.dataGrid_Bezeichnung, "dataGrid_Bezeichnung");
            this.dataGrid_Bezeichnung.Name = "dataGrid_Bezeichnung";
            this.dataGrid_Bezeichnung.ReadOnly = true;
            this.dataGrid_Bezeichnung.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid_Bezeichnung.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGrid_VentilNr
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid_VentilNr.DefaultCellStyle = dataGridViewCellStyle7;
            resources.ApplyResources(this.dataGrid_VentilNr, "dataGrid_VentilNr");
            this.dataGrid_VentilNr.Name = "dataGrid_VentilNr";
            this.dataGrid_VentilNr.ReadOnly = true;
            this.dataGrid_VentilNr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid_VentilNr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGrid_Luftmenge
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid_Luftmenge.DefaultCellStyle = dataGridViewCellStyle8;
            resources.ApplyResources(this.dataGrid_Luftmenge, "dataGrid_Luftmenge");
            this.dataGrid_Luftmenge.Name = "dataGrid_Luftmenge";
            this.dataGrid_Luftmenge.ReadOnly = true;
            this.dataGrid_Luftmenge.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid_Luftmenge.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // trenner1
            // 
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            this.trenner1.DefaultCellStyle = dataGridViewCellStyle9;
            resources.ApplyResources(this.trenner1, "trenner1");
            this.trenner1.Name = "trenner1";
            this.trenner1.ReadOnly = true;
            this.trenner1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.trenner1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGrid_Prim_AnzSchlaeuche
            // 
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGrid_Prim_AnzSchlaeuche.DefaultCellStyle = dataGridViewCellStyle10;
            resources.ApplyResources(this.dataGrid_Prim_AnzSchlaeuche, "dataGrid_Prim_AnzSchlaeuche");
            this.dataGrid_Prim_AnzSchlaeuche.Name = "dataGrid_Prim_AnzSchlaeuche";
            this.dataGrid_Prim_AnzSchlaeuche.ReadOnly = true;
            this.dataGrid_Prim_AnzSchlaeuche.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid_Prim_AnzSchlaeuche.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGrid_Prim_System
            // 
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGrid_Prim_System.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGrid_Prim_System.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            resources.ApplyResources(this.dataGrid_Prim_System, "dataGrid_Prim_System");
            this.dataGrid_Prim_System.Items.AddRange(new object[] {
            "DN 63",
            "DN 75",
            "50 x 100",
            "50 x 140",
            "DN 90"});
            this.dataGrid_Prim_System.Name = "dataGrid_Prim_System";
            this.dataGrid_Prim_System.ReadOnly = true;
            this.dataGrid_Prim_System.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGrid_Prim_Laenge
            // 
            resources.ApplyResources(this.dataGrid_Prim_Laenge, "dataGrid_Prim_Laenge");
            this.dataGrid_Prim_Laenge.Name = "dataGrid_Prim_Laenge";
            this.dataGrid_Prim_Laenge.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid_Prim_Laenge.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGrid_Prim_BogenWaage
            // 
            resources.ApplyResources(this.dataGrid_Prim_BogenWaage, "dataGrid_Prim_BogenWaage");
            this.dataGrid_Prim_BogenWaage.Name = "dataGrid_Prim_BogenWaage";
            this.dataGrid_Prim_BogenWaage.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid_Prim_BogenWaage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGrid_Prim_BogenSenk
            // 
            resources.ApplyResources(this.dataGrid_Prim_BogenSenk, "dataGrid_Prim_BogenSenk");
            this.dataGrid_Prim_BogenSenk.Name = "dataGrid_Prim_BogenSenk";
            this.dataGrid_Prim_BogenSenk.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid_Prim_BogenSenk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // trenner2
            // 
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.Black;
            this.trenner2.DefaultCellStyle = dataGridViewCellStyle12;
            resources.ApplyResources(this.trenner2, "trenner2");
            this.trenner2.Name = "trenner2";
            this.trenner2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.trenner2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGrid_WinkeladapterX100
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.NullValue = false;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGrid_WinkeladapterX100.DefaultCellStyle = dataGridViewCellStyle13;
            this.dataGrid_WinkeladapterX100.FalseValue = "false";
            resources.ApplyResources(this.dataGrid_WinkeladapterX100, "dataGrid_WinkeladapterX100");
            this.dataGrid_WinkeladapterX100.Name = "dataGrid_WinkeladapterX100";
            this.dataGrid_WinkeladapterX100.TrueValue = "true";
            // 
            // dataGrid_WinkeladapterX140
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.NullValue = false;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGrid_WinkeladapterX140.DefaultCellStyle = dataGridViewCellStyle14;
            this.dataGrid_WinkeladapterX140.FalseValue = "false";
            resources.ApplyResources(this.dataGrid_WinkeladapterX140, "dataGrid_WinkeladapterX140");
            this.dataGrid_WinkeladapterX140.Name = "dataGrid_WinkeladapterX140";
            this.dataGrid_WinkeladapterX140.TrueValue = "true";
            // 
            // trenner3
            // 
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.Black;
            this.trenner3.DefaultCellStyle = dataGridViewCellStyle15;
            resources.ApplyResources(this.trenner3, "trenner3");
            this.trenner3.Name = "trenner3";
            this.trenner3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.trenner3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGrid_Sek_AnzSchlaeuche
            // 
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGrid_Sek_AnzSchlaeuche.DefaultCellStyle = dataGridViewCellStyle16;
            this.dataGrid_Sek_AnzSchlaeuche.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            resources.ApplyResources(this.dataGrid_Sek_AnzSchlaeuche, "dataGrid_Sek_AnzSchlaeuche");
            this.dataGrid_Sek_AnzSchlaeuche.Items.AddRange(new object[] {
            "1",
            "2"});
            this.dataGrid_Sek_AnzSchlaeuche.Name = "dataGrid_Sek_AnzSchlaeuche";
            this.dataGrid_Sek_AnzSchlaeuche.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGrid_Sek_System
            // 
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGrid_Sek_System.DefaultCellStyle = dataGridViewCellStyle17;
            this.dataGrid_Sek_System.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            resources.ApplyResources(this.dataGrid_Sek_System, "dataGrid_Sek_System");
            this.dataGrid_Sek_System.Items.AddRange(new object[] {
            "DN 63",
            "DN 75",
            "50 x 100",
            "50 x 140"});
            this.dataGrid_Sek_System.Name = "dataGrid_Sek_System";
            this.dataGrid_Sek_System.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGrid_Sek_Laenge
            // 
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGrid_Sek_Laenge.DefaultCellStyle = dataGridViewCellStyle18;
            resources.ApplyResources(this.dataGrid_Sek_Laenge, "dataGrid_Sek_Laenge");
            this.dataGrid_Sek_Laenge.Name = "dataGrid_Sek_Laenge";
            this.dataGrid_Sek_Laenge.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid_Sek_Laenge.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGrid_Sek_BogenWaage
            // 
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGrid_Sek_BogenWaage.DefaultCellStyle = dataGridViewCellStyle19;
            resources.ApplyResources(this.dataGrid_Sek_BogenWaage, "dataGrid_Sek_BogenWaage");
            this.dataGrid_Sek_BogenWaage.Name = "dataGrid_Sek_BogenWaage";
            this.dataGrid_Sek_BogenWaage.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid_Sek_BogenWaage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGrid_Sek_BogenSenk
            // 
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGrid_Sek_BogenSenk.DefaultCellStyle = dataGridViewCellStyle20;
            resources.ApplyResources(this.dataGrid_Sek_BogenSenk, "dataGrid_Sek_BogenSenk");
            this.dataGrid_Sek_BogenSenk.Name = "dataGrid_Sek_BogenSenk";
            this.dataGrid_Sek_BogenSenk.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid_Sek_BogenSenk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // trenner4
            // 
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle21.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.Color.Black;
            this.trenner4.DefaultCellStyle = dataGridViewCellStyle21;
            resources.ApplyResources(this.trenner4, "trenner4");
            this.trenner4.Name = "trenner4";
            this.trenner4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.trenner4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGrid_Anschluss
            // 
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGrid_Anschluss.DefaultCellStyle = dataGridViewCellStyle22;
            this.dataGrid_Anschluss.FillWeight = 60F;
            resources.ApplyResources(this.dataGrid_Anschluss, "dataGrid_Anschluss");
            this.dataGrid_Anschluss.Name = "dataGrid_Anschluss";
            this.dataGrid_Anschluss.ReadOnly = true;
            this.dataGrid_Anschluss.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid_Anschluss.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGrid_DeltaP
            // 
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle23.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid_DeltaP.DefaultCellStyle = dataGridViewCellStyle23;
            resources.ApplyResources(this.dataGrid_DeltaP, "dataGrid_DeltaP");
            this.dataGrid_DeltaP.Name = "dataGrid_DeltaP";
            this.dataGrid_DeltaP.ReadOnly = true;
            this.dataGrid_DeltaP.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid_DeltaP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGrid_Drossel
            // 
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle24.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid_Drossel.DefaultCellStyle = dataGridViewCellStyle24;
            resources.ApplyResources(this.dataGrid_Drossel, "dataGrid_Drossel");
            this.dataGrid_Drossel.Name = "dataGrid_Drossel";
            this.dataGrid_Drossel.ReadOnly = true;
            this.dataGrid_Drossel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid_Drossel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGrid_VEasy
            // 
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle25.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid_VEasy.DefaultCellStyle = dataGridViewCellStyle25;
            resources.ApplyResources(this.dataGrid_VEasy, "dataGrid_VEasy");
            this.dataGrid_VEasy.Name = "dataGrid_VEasy";
            this.dataGrid_VEasy.ReadOnly = true;
            this.dataGrid_VEasy.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid_VEasy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGrid_Etage
            // 
            resources.ApplyResources(this.dataGrid_Etage, "dataGrid_Etage");
            this.dataGrid_Etage.Name = "dataGrid_Etage";
            // 
            // frm_09_Drosselscheiben
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.mWarnungenDrosselscheiben);
            this.Controls.Add(this.dataGrid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frm_09_Drosselscheiben";
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox mWarnungenDrosselscheiben;
        private System.Windows.Forms.DataGridView dataGrid;
        private System.Windows.Forms.DataGridViewButtonColumn dataGrid_Nr;
        private System.Windows.Forms.DataGridViewButtonColumn dataGrid_Luftart;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGrid_Bezeichnung;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGrid_VentilNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGrid_Luftmenge;
        private System.Windows.Forms.DataGridViewTextBoxColumn trenner1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGrid_Prim_AnzSchlaeuche;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGrid_Prim_System;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGrid_Prim_Laenge;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGrid_Prim_BogenWaage;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGrid_Prim_BogenSenk;
        private System.Windows.Forms.DataGridViewTextBoxColumn trenner2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGrid_WinkeladapterX100;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGrid_WinkeladapterX140;
        private System.Windows.Forms.DataGridViewTextBoxColumn trenner3;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGrid_Sek_AnzSchlaeuche;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGrid_Sek_System;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGrid_Sek_Laenge;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGrid_Sek_BogenWaage;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGrid_Sek_BogenSenk;
        private System.Windows.Forms.DataGridViewTextBoxColumn trenner4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGrid_Anschluss;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGrid_DeltaP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGrid_Drossel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGrid_VEasy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGrid_Etage;
    }
}
