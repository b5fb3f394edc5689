/*
 * Shows a project's material list in a grid, prices each row and the total with an optional
 * commissioning surcharge and a multiplier for identical units, and exports the list as
 * tab-separated text, an OFFA import file, semicolon lines or JSON. projektDatenAktualisieren
 * stores the project, rebuilds its material list and fills the grid through
 * tabellendatenAktualisieren; it then selects the commissioning entry, which runs
 * berechneInbetriebnahme, bestimmeInbetriebnahmepreis and ermittleGesamtpreis. Quantity edits run
 * in three steps: CellBeginEdit saves the old text in aktCell, RowEnter maps the grid row to
 * aktArtikel, and CellEndEdit stores the override and rebuilds the grid. The totals,
 * inbetriebnahmepreis and plisteinheit are fields that these methods share. The export buttons and
 * price calculation read fields that are only set by projektDatenAktualisieren.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Newtonsoft.Json.Linq;

using TELLAREX.Auslegungsdaten;
using TELLAREX.Lüftungsgerät;
using TELLAREX.Properties;


namespace TELLAREX
{
  /// <summary>
  /// Formular zur Anzeige der Materialliste
  /// </summary>
  /// 
  public partial class frm_10_Materialliste : System.Windows.Forms.Form
  {

    #region private Klassenvariablen

    /// <summary>
    /// Project being displayed, set by projektDatenAktualisieren; the handlers and exports read its
    /// device data, changed-material list and multiflat count.
    /// </summary>
    private Projekt meinProjekt = null;

    /// <summary>
    /// Device data of the project; berechneInbetriebnahme writes the chosen commissioning option
    /// back into it.
    /// </summary>
    private Lueftungsgeraet meineGeraetedaten = null;

    /// <summary>
    /// Material list of the project; its materialien drive the grid rows, the row-to-article
    /// mapping in RowEnter and the CRM export.
    /// </summary>
    private Materialliste meineMaterialliste = null;

    /// <summary>
    /// Device JSON object; bestimmeInbetriebnahmepreis looks up the price assignment for
    /// commissioning article numbers in it.
    /// </summary>
    private JsonLueftungsgeraet meinJsonObjekt = null;

    /// <summary>
    /// Translation source; gibText is called with a text number and a German text for headers and
    /// buttons.
    /// </summary>
    private QuadaRo woUebersetzung = null;

    /// <summary>
    /// Price list supplying the currency unit and commissioning prices; replaced only when
    /// projektDatenAktualisieren receives a non-null list.
    /// </summary>
    private WolfPreisliste woPreisliste = null;

    /// <summary>
    /// Material entry of the grid row last entered; CellEndEdit writes the edited quantity into it.
    /// </summary>
    private MaterialDetail aktArtikel = null;

    /// <summary>
    /// Cell text captured when editing starts; CellEndEdit compares against it so an unchanged
    /// value is not processed again.
    /// </summary>
    private string aktCell = null;

    /// <summary>
    /// Sum of row prices for a single unit, excluding commissioning; reset and rebuilt by
    /// tabellendatenAktualisieren.
    /// </summary>
    private float gesamtProjektpreis_1Projekt = 0;

    /// <summary>
    /// Sum of row prices multiplied by the multiflat count, excluding commissioning.
    /// </summary>
    private float gesamtProjektpreis_MultiProjekte = 0;

    /// <summary>
    /// Commissioning price for one unit; added once to the single total and multiflat times to the
    /// multi total.
    /// </summary>
    private float inbetriebnahmepreis = 0;

    /// <summary>
    /// Currency unit appended after a space to every formatted price; empty until a price list is
    /// passed in.
    /// </summary>
    private string plisteinheit = "";

    #endregion


    #region Konstruktoren

    /// <summary>
    /// Standardkonstruktor
    /// </summary>
    /// 
    public frm_10_Materialliste()
    {
      // The controls must exist before initialisieren clears the grid and sets the multiflat
      // selection.
      InitializeComponent();

      initialisieren();
    }


    /// <summary>
    /// Konstruktor mit Übergabe der Übersetzung
    /// </summary>
    /// <param name="woue">Wolf Übersetzung</param>
    /// 
    public frm_10_Materialliste(QuadaRo woue)
    {
      InitializeComponent();
      // Runs before the translation is stored, so the reset does not depend on woUebersetzung.
      initialisieren();

      // A null argument leaves woUebersetzung unassigned.
      if (woue != null)
      {
        woUebersetzung = woue;
      }
      // Header, button and combobox texts all come from woUebersetzung, so it is used here right
      // after assignment.
      LadeUebersetzungen();
    }

    #endregion


    #region private Methoden

    /// <summary>
    /// Spracheinstellungen aktualisieren
    /// </summary>
    /// 
    private void LadeUebersetzungen()
    {
      // Column headers get their translated base text; projektDatenAktualisieren later appends
      // pool and price-list names to three of them.
      dataGrid_PosNr.HeaderText = woUebersetzung.gibText(528, "Position");
      dataGrid_artnr.HeaderText = woUebersetzung.gibText(529, "Art.Nr.");
      dataGrid_bezeichnung.HeaderText = woUebersetzung.gibText(530, "Bezeichnung");
      dataGrid_epreis.HeaderText = woUebersetzung.gibText(531, "Einzelpreis");
      dataGrid_gpreis.HeaderText = woUebersetzung.gibText(532, "Gesamtpreis");
      dataGrid_menge.HeaderText = woUebersetzung.gibText(533, "Menge");
      dataGrid_aenderung.HeaderText = woUebersetzung.gibText(534, "Änderung");
      // The preview image column carries no header text.
      dataGrid_vorschau.HeaderText = "";

      btnExcelDataInZwischenablage.Text = woUebersetzung.gibText(535, "Exceldaten in Zwischenablage");
      btnWolfOFFA_Direkt.Text = woUebersetzung.gibText(536, "Übergabe an WOLF OFFA Direkt");
      btnWolfOFFA_Zwischenablage.Text = woUebersetzung.gibText(537, "Übergabe an WOLF OFFA über Zwischenablage");
      // Two translated labels share one button, separated by blank lines.
      btnCRM.Text = woUebersetzung.gibText(977, "Übergabe an CRM (JSON)") + "\r\n\r\n\r\n" + woUebersetzung.gibText(1030, "Übergabe an EncoWay\r\nüber Zwischenablage");

      // The total price label text ends with a colon and a space; the amount itself goes into
      // lblGesamtpreis.
      lblPreis.Text = woUebersetzung.gibText(538, "Gesamtpreis (ohne Mwst.)") + ": ";


      // The hint for the multiflat selector is wrapped in parentheses.
      lblMultiflatHinweis.Text = "(" + woUebersetzung.gibText(891, "Anzahl identischer Geräte im Projekt") + ")";

      // Combobox mit Inbetriebnahme
      this.cbInbetriebnahme.Items.Clear();
      // Items are added in enum order, so an item index equals the enum position;
      // projektDatenAktualisieren relies on this, and berechneInbetriebnahme maps the item text
      // back to the enum value.
      foreach (Inbetriebnahme ibtn in EnumHelper.GetEnumAlsArray<Inbetriebnahme>())
      {
        cbInbetriebnahme.Items.Add(EnumHelper.GetUebersetzungsText(ibtn));
      }
    }


    /// <summary>
    /// Neue Materialliste
    /// </summary>
    /// 
    private void initialisieren()
    {
      // Clears editing state so no earlier article or cell text carries into a new list.
      aktArtikel = null;
      aktCell = null;

      // Removes all rows; the next fill sets RowCount again.
      dataGrid.Rows.Clear();

      // The single-unit total is blanked until a project is loaded.
      lblGesamtpreis.Text = "";
      // Index 0 means one unit. The selection handler is detached while the index is reset.
      cbAnzahlMultiflat.SelectedIndexChanged -= cbAnzahlMultiflat_SelectedIndexChanged;
      cbAnzahlMultiflat.SelectedIndex = 0;
      cbAnzahlMultiflat.SelectedIndexChanged += cbAnzahlMultiflat_SelectedIndexChanged;

      // Shared grid styling from GeneralMethods is applied on each reset.
      GeneralMethods.setTableDefaultStyle(dataGrid);
    }


    /// <summary>
    /// Neue Materialliste
    /// </summary>
    /// 
    public void neu()
    {
      // Public entry to reset the form for a new material list.
      this.initialisieren();
    }


    /// <summary>
    /// Projektdaten übernehmen und Materialliste neu aufbauen
    /// </summary>
    /// <param name="daten">Projektdaten</param>
    /// <param name="jsonLG">Json-Objekt des Lüftungsgeräts</param>
    /// <param name="wopl">Wolf Preisliste</param>
    /// 
    public void projektDatenAktualisieren(Projekt daten, JsonLueftungsgeraet jsonLG, WolfPreisliste wopl)
    {

      // A null project leaves the form and all fields unchanged.
      if (daten != null)
      {
        // Without a new price list the previous list and its unit stay in use.
        if (wopl != null)
        {
          woPreisliste = wopl;

          plisteinheit = woPreisliste.gibEinheit();

          // Headers show the article pool of the project and the active price list in parentheses.
          dataGrid_artnr.HeaderText = woUebersetzung.gibText(529, "Art.Nr.") + " (" + Konstante.ArtikelPoolVomProjekt + ")";
          dataGrid_epreis.HeaderText = woUebersetzung.gibText(531, "Einzelpreis") + " (" + Konstante.AktPreisliste + ")";
          dataGrid_gpreis.HeaderText = woUebersetzung.gibText(532, "Gesamtpreis") + " (" + Konstante.AktPreisliste + ")";
        }


        // Stored before the material list is rebuilt, because the change handler for the multiflat
        // box reads meinProjekt.
        meinProjekt = daten;


        // neu indizieren (von = 0 bis anzahl Geräte)
        meinProjekt.geaendertesMaterial.NeuIndizieren();


        // Kept so berechneInbetriebnahme can write the chosen commissioning option into the device
        // data.
        meineGeraetedaten = daten.geraetedaten;

        // Assigning the list enables the multiflat handler, which checks it for null.
        meineMaterialliste = daten.materialliste;

        // Needed later for the commissioning price lookup.
        meinJsonObjekt = jsonLG;

        // Materialliste neu aufbauen
        daten.materialliste.baueMateriallisteNeuAuf(daten, jsonLG, woPreisliste, woUebersetzung);


        // Multiflat count n selects index n-1; for example 3 units select index 2. If the index
        // changes, the handler fires and rebuilds the table with the same count.
        cbAnzahlMultiflat.SelectedIndex = meinProjekt.geaendertesMaterial.multiflat - 1;


        // Clears the rows so the following fill starts from an empty grid.
        dataGrid.Rows.Clear();

        // Fills the grid and totals before the commissioning price is added.
        tabellendatenAktualisieren();


        // Inbetriebnahme auslesen
        int ibtnInt = 0;
        // z counts enum positions, so ibtnInt becomes the combobox index of the device's current
        // option; it stays 0 when nothing matches.
        int z = -1;
        foreach (Inbetriebnahme ibtn in EnumHelper.GetEnumAlsArray<Inbetriebnahme>())
        {
          z++;
          if (ibtn == meineGeraetedaten.inbetriebnahme)
          {
            ibtnInt = z;
          }
        }


        // For PushPull devices commissioning is hidden and the first entry is selected.
        if (meinProjekt.geraetedaten.IstGrundgeraet(Grundgeraet.PushPull))
        {
          cbInbetriebnahme.SelectedIndex = 0;
          cbInbetriebnahme.Visible = false;
          lblIbtnPreis.Visible = false;
        }
        // fix für Russland Beginn
        else if (meinProjekt.berechnungskern == Berechnungskern.ru_RU)
        {
          // The ru_RU calculation core also hides commissioning and selects the first entry.
          cbInbetriebnahme.SelectedIndex = 0;
          cbInbetriebnahme.Visible = false;
          lblIbtnPreis.Visible = false;
        }
        // fix für Russland Ende
        else
        {
          cbInbetriebnahme.Visible = true;
          lblIbtnPreis.Visible = true;
          // Selecting the index fires the change handler only if the index differs from the
          // current one.
          cbInbetriebnahme.SelectedIndex = ibtnInt;
        }


        // Called explicitly because setting an unchanged index raises no event, so the price and
        // totals would otherwise stay stale.
        berechneInbetriebnahme();
      }
    }


    /// <summary>
    /// Tabelle aktualisieren
    /// </summary>
    /// 
    private void tabellendatenAktualisieren()
    {
      // rowNr counts only written grid rows, which differ from list positions once entries are
      // skipped.
      int rowNr = 0;

      // Totals are rebuilt from zero on every refresh.
      gesamtProjektpreis_1Projekt = 0;
      gesamtProjektpreis_MultiProjekte = 0;
      float zeilenpreis_1Projekt = 0;
      float zeilenpreis_MultiProjekte = 0;
      // Read once per refresh; every displayed quantity and the multi total use this count.
      int multiflat = meinProjekt.geaendertesMaterial.multiflat;

      // With an empty list the totals stay 0 and the labels show zero prices.
      if (meineMaterialliste.materialien.Count > 0)
      {
        // RowCount starts at the full list size and drops by one per skipped entry; 5 entries with
        // 2 containing "_" end with 3 rows.
        dataGrid.RowCount = meineMaterialliste.materialien.Count;

        foreach (MaterialDetail md in meineMaterialliste.materialien)
        {
          // Article numbers containing "_" are neither shown nor priced.
          if (md.Artnr.IndexOf("_") < 0)
          {
            zeilenpreis_1Projekt = 0;
            zeilenpreis_MultiProjekte = 0;

            // Position is the entry's index plus one; NeuIndizieren sets the indices in
            // projektDatenAktualisieren.
            dataGrid[EnumHelper.GetWertVonEnum(MaterialGrid.posNr), rowNr].Value = md.index + 1;
            dataGrid[EnumHelper.GetWertVonEnum(MaterialGrid.artNr), rowNr].Value = md.ArtnrExport;
            dataGrid[EnumHelper.GetWertVonEnum(MaterialGrid.bezeichnung), rowNr].Value = md.uebersetzteBezeichnung;

            dataGrid[EnumHelper.GetWertVonEnum(MaterialGrid.einzelpreis), rowNr].Value = bauePreisStringFuerDataGridCell(md.Einzelpreis);
            // Row total includes the multiflat count; unit price 12.50, quantity 2 and 3 units
            // give 75.00.
            dataGrid[EnumHelper.GetWertVonEnum(MaterialGrid.gesamtpreis), rowNr].Value = bauePreisStringFuerDataGridCell(md.Einzelpreis * (md.Anzahl * multiflat));

            // Same example: 25.00 goes into the single total and 75.00 into the multi total.
            zeilenpreis_1Projekt = md.Einzelpreis * md.Anzahl;
            zeilenpreis_MultiProjekte = md.Einzelpreis * md.Anzahl * multiflat;


            // The Menge column shows the computed quantity times multiflat, even when an override
            // exists.
            dataGrid[EnumHelper.GetWertVonEnum(MaterialGrid.menge), rowNr].Value = md.Anzahl * multiflat;


            // Anzahl_Variabel of -1 means no override; 0 or more replaces the quantity for the
            // Änderung column, the row total and both sums.
            if (md.Anzahl_Variabel >= 0)
            {
              // An override of 4 with 3 units shows 12 here and a row total of 12.50 × 12 =
              // 150.00.
              dataGrid[EnumHelper.GetWertVonEnum(MaterialGrid.aenderung), rowNr].Value = md.Anzahl_Variabel * multiflat;

              dataGrid[EnumHelper.GetWertVonEnum(MaterialGrid.gesamtpreis), rowNr].Value = bauePreisStringFuerDataGridCell(md.Einzelpreis * (md.Anzahl_Variabel * multiflat));

              zeilenpreis_1Projekt = md.Einzelpreis * md.Anzahl_Variabel;
              zeilenpreis_MultiProjekte = md.Einzelpreis * md.Anzahl_Variabel * multiflat;
            }


            // The preview is a JPEG named after the article number in the Bilder folder beside the
            // executable; without a file the cell shows the column's null image.
            string ImagePath = Application.StartupPath + "\\Bilder\\" + md.Artnr.ToString() + ".jpg";
            if (System.IO.File.Exists(ImagePath))
            {
              Image image = new Bitmap(ImagePath);
              dataGrid[EnumHelper.GetWertVonEnum(MaterialGrid.vorschau), rowNr].Value = image;
            }


            // Accumulates the row's final price, which is the override price when one is set.
            gesamtProjektpreis_1Projekt += zeilenpreis_1Projekt;
            gesamtProjektpreis_MultiProjekte += zeilenpreis_MultiProjekte;

            rowNr++;
          }
          else
          {
            // Shrinks the grid by the hidden entry so no empty row remains at the end.
            dataGrid.RowCount -= 1;
          }
        }
      }


      // Labels are refreshed with the new sums plus commissioning.
      ermittleGesamtpreis();
    }


    /// <summary>
    /// Gesamtpreis ermitteln
    /// </summary>
    /// 
    private void ermittleGesamtpreis()
    {
      // Commissioning is added once per unit; 1000 plus 200 shows 1200.
      lblGesamtpreis.Text = bauePreisStringFuerDataGridCell(gesamtProjektpreis_1Projekt + inbetriebnahmepreis);
      // With 3 units the multi total is 3000 plus 200 × 3, that is 3600.
      lblGesamtMultiflat.Text = bauePreisStringFuerDataGridCell(gesamtProjektpreis_MultiProjekte + (inbetriebnahmepreis * meinProjekt.geaendertesMaterial.multiflat));
    }


    /// <summary>
    /// Gesamtpreis pro Position in Datagridview ausgeben
    /// </summary>
    /// <param name="preis">Preis</param>
    /// <returns>string</returns>
    /// 
    private string bauePreisStringFuerDataGridCell(float preis)
    {
      // Builds a string with exactly two decimals followed by the currency unit.
      string sPreis = "";
      // große Preise werden direkt mit 2 Dezimalstellen formatiert
      int LimitZuBigNumbers = 1000000;
      // Amounts of one million or more are formatted with F2 directly.
      if (preis >= LimitZuBigNumbers)
      {
        return (string.Format("{0:F2}", preis) + " " + plisteinheit);
      }
      
      
      // Rounds to cents by scaling by 100; 12.3 becomes 1230, then 12.3 again after dividing.
      float runder = (float)Math.Round(((preis) * 100), 0);
      runder /= 100;
      sPreis = runder.ToString();

      // The separator is taken from the current culture, for example a comma, so 12.3 prints as
      // "12,3".
      char trennZ = NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator[0];

      // Whole amounts get a separator appended; 5 becomes "5," and later "5,00".
      if (sPreis.IndexOf(trennZ) < 0)
      {
        sPreis = sPreis + trennZ.ToString();
      }
      // Two zeros are appended and the text is cut after two decimals; "12,3" becomes "12,300" and
      // then "12,30".
      for (int i = 0; i < 2; i++)
      {
        sPreis += "0";
      }

      // Keeps the separator plus two digits and appends a space and the unit.
      return (sPreis.Substring(0, sPreis.IndexOf(trennZ) + 3) + " " + plisteinheit);
    }


    /// <summary>
    /// Preis extrahieren
    /// </summary>
    /// <param name="cell">DataGridViewCell</param>
    /// <returns>Preis als String</returns>
    /// 
    private string extrahiereNurDenPreisOhneWaehrung(DataGridViewCell cell)
    {
      // A null cell yields an empty string.
      if (cell.Value != null)
      {
        string Preis = cell.Value.ToString();
        // Takes the text before the unit minus the space that bauePreisStringFuerDataGridCell
        // inserted; "12,30 <Einheit>" yields "12,30".
        return (Preis.Substring(0, Preis.IndexOf(woPreisliste.gibEinheit()) - 1));
      }

      return "";
    }

    #endregion


    #region private Methoden - lösen Events aus

    /// <summary>
    /// Materialliste in Zwischenablage
    /// </summary>
    /// <param name="sender">Objekt, das dieses Event ausgelöst hat</param>
    /// <param name="e">Ereignisargument</param>
    /// 
    private void btnExcelDataInZwischenablage_Click(object sender, EventArgs e)
    {
      // Collects tab-separated lines for pasting into a spreadsheet.
      string zwischenspeicher = null;

      // Nothing is copied unless the grid has more than one row.
      if (dataGrid.RowCount > 1)
      {
        //Header Text für die Spalten
        zwischenspeicher = dataGrid.Columns[1].HeaderText + Convert.ToChar(9, Konstante.FORMATINFO).ToString() +
                           dataGrid.Columns[2].HeaderText + Convert.ToChar(9, Konstante.FORMATINFO).ToString() +
                           dataGrid.Columns[3].HeaderText + Convert.ToChar(9, Konstante.FORMATINFO).ToString() +
                           Convert.ToChar(9, Konstante.FORMATINFO).ToString() + dataGrid.Columns[4].HeaderText +
                           Convert.ToChar(9, Konstante.FORMATINFO).ToString() + Convert.ToChar(9, Konstante.FORMATINFO).ToString() +
                           dataGrid.Columns[5].HeaderText + Convert.ToChar(9, Konstante.FORMATINFO).ToString() +
                           dataGrid.Columns[6].HeaderText + Convert.ToChar(9, Konstante.FORMATINFO).ToString() + "\r\n";

        // Text
        for (int i = 0; i < dataGrid.RowCount; i++)
        {
          // A row is exported when its Menge is nonzero, or otherwise when its Änderung is set and
          // nonzero; the header leaves empty cells after the price headers to match the unit
          // columns in each row.
          if (!dataGrid[5, i].Value.Equals(0))
          {
            zwischenspeicher +=
              dataGrid[1, i].Value + Convert.ToChar(9, Konstante.FORMATINFO).ToString() +
              dataGrid[2, i].Value + Convert.ToChar(9, Konstante.FORMATINFO).ToString() +
              extrahiereNurDenPreisOhneWaehrung(dataGrid[3, i]) + Convert.ToChar(9, Konstante.FORMATINFO).ToString() + woPreisliste.gibEinheit() + Convert.ToChar(9, Konstante.FORMATINFO).ToString() +
              extrahiereNurDenPreisOhneWaehrung(dataGrid[4, i]) + Convert.ToChar(9, Konstante.FORMATINFO).ToString() + woPreisliste.gibEinheit() + Convert.ToChar(9, Konstante.FORMATINFO).ToString() +
              dataGrid[5, i].Value + Convert.ToChar(9, Konstante.FORMATINFO).ToString() +
              dataGrid[6, i].Value + "\r\n";
          }
          else if (dataGrid[6, i].Value != null &&
                   !dataGrid[6, i].Value.Equals(0))
          {
            zwischenspeicher +=
              dataGrid[1, i].Value + Convert.ToChar(9, Konstante.FORMATINFO).ToString() +
              dataGrid[2, i].Value + Convert.ToChar(9, Konstante.FORMATINFO).ToString() +
              extrahiereNurDenPreisOhneWaehrung(dataGrid[3, i]) + Convert.ToChar(9, Konstante.FORMATINFO).ToString() + woPreisliste.gibEinheit() + Convert.ToChar(9, Konstante.FORMATINFO).ToString() +
              extrahiereNurDenPreisOhneWaehrung(dataGrid[4, i]) + Convert.ToChar(9, Konstante.FORMATINFO).ToString() + woPreisliste.gibEinheit() + Convert.ToChar(9, Konstante.FORMATINFO).ToString() +
              dataGrid[5, i].Value + Convert.ToChar(9, Konstante.FORMATINFO).ToString() +
              dataGrid[6, i].Value + "\r\n";
          }
        }

        // Inbetriebnahme
        if (meinProjekt.geraetedaten.inbetriebnahme != Inbetriebnahme.keine)
        {
          // Commissioning is appended as one line with article number "00" plus the enum value,
          // quantity 1 and equal unit and total price, not multiplied by multiflat.
          zwischenspeicher += "00" + EnumHelper.GetWertVonEnum(meinProjekt.geraetedaten.inbetriebnahme).ToString() + Convert.ToChar(9, Konstante.FORMATINFO).ToString() +
                              EnumHelper.GetUebersetzungsText(meinProjekt.geraetedaten.inbetriebnahme) + Convert.ToChar(9, Konstante.FORMATINFO).ToString() +
                              inbetriebnahmepreis.ToString() + Convert.ToChar(9, Konstante.FORMATINFO).ToString() + woPreisliste.gibEinheit() + Convert.ToChar(9, Konstante.FORMATINFO).ToString() +
                              inbetriebnahmepreis.ToString() + Convert.ToChar(9, Konstante.FORMATINFO).ToString() + woPreisliste.gibEinheit() + Convert.ToChar(9, Konstante.FORMATINFO).ToString() + "1" + Convert.ToChar(9, Konstante.FORMATINFO).ToString() + "\r\n";
        }

        // A clipboard access failure is caught and ignored without a message.
        try
        {
          Clipboard.Clear();
          Clipboard.SetText(zwischenspeicher);
        }
        // Fehlerabfrage um evtl. im Clipboard zu schreiben
        catch (ExternalException) { }
      }
    }


    /// <summary>
    /// Materialliste WOLF Offa direkt
    /// </summary>
    /// <param name="sender">Objekt, das dieses Event ausgelöst hat</param>
    /// <param name="e">Ereignisargument</param>
    /// 
    private void btnWolfOFFA_Direkt_Click(object sender, EventArgs e)
    {
      // Writes an OFFA import file and starts OFFA when its executable is found; nothing happens
      // with one row or fewer.
      if (dataGrid.Rows.Count > 1)
      {
        StreamWriter output = null;
        try
        {
          // The file in the working directory is recreated on each click.
          output = File.CreateText(Konstante.ARBEITSVERZEICHNIS + "tellarexArtikel.txt");

          // A header section of tab-separated key and value lines comes first.
          output.WriteLine("[KOPFDATEN]");
          output.WriteLine("AngebotsNummer\t" + meinProjekt.projektdaten.projektNummer);
          output.WriteLine("IhrBearbeiter\t" + meinProjekt.projektdaten.bearbeiter);

          output.Write("Betreff\t");
          // Description lines are written one after another without separators.
          foreach (string neueZeile in meinProjekt.projektdaten.projektbeschreibung)
          {
            output.Write(neueZeile);
          }
          // Ends the Betreff line and adds a blank line.
          output.WriteLine("\r\n");

          output.WriteLine("Kunde_Nummer\t" + meinProjekt.firmendaten.kundennummer);
          output.WriteLine("Kunde_Name\t" + meinProjekt.projektdaten.name);
          output.WriteLine("Kunde_Strasse\t" + meinProjekt.projektdaten.straße);
          output.WriteLine("Kunde_PLZ\t" + meinProjekt.projektdaten.plz);
          output.WriteLine("Kunde_Ort\t" + meinProjekt.projektdaten.ort);
          output.WriteLine("Kunde_Telefon\t" + meinProjekt.projektdaten.telefon);
          output.WriteLine("Kunde_Fax\t" + meinProjekt.projektdaten.fax);

          // Each article line is article number, tab, quantity.
          output.WriteLine("[Artikel]");
          for (int i = 0; i < dataGrid.RowCount; i++)
          {
            // Menge is present in every filled row, so its value is read without a null check.
            string MengeInBestellung = dataGrid[EnumHelper.GetWertVonEnum(MaterialGrid.menge), i].Value.ToString();
            string AenderungInBestellung = "";
            if (dataGrid[EnumHelper.GetWertVonEnum(MaterialGrid.aenderung), i].Value != null)
            {
              AenderungInBestellung = dataGrid[EnumHelper.GetWertVonEnum(MaterialGrid.aenderung), i].Value.ToString();
            }

            // A set Änderung takes precedence: "0" drops the line, any other value is written;
            // otherwise Menge is written unless it is "0". Menge 6 with Änderung 0 is skipped.
            if (!AenderungInBestellung.Equals(""))
            {
              if (!AenderungInBestellung.Equals("0"))
              {
                output.WriteLine(dataGrid[1, i].Value + "\t" + AenderungInBestellung);
              }
            }
            else
            {
              if (!MengeInBestellung.Equals("0"))
              {
                output.WriteLine(dataGrid[1, i].Value + "\t" + MengeInBestellung);
              }
            }
          }

          if (meinProjekt.geraetedaten.inbetriebnahme != Inbetriebnahme.keine)
          {
            // Commissioning is written with the bare enum value and quantity 1, without the "00"
            // prefix used in the spreadsheet export.
            output.WriteLine(EnumHelper.GetWertVonEnum(meinProjekt.geraetedaten.inbetriebnahme).ToString() + "\t" + 1);
          }
        }
        catch (IOException ex)
        {
          // Write failures are shown to the user and logged to the working directory.
          MessageBox.Show(Resources.FehlerBeiÜbergabeAnWolfOffa, Resources.Fehler, MessageBoxButtons.OK, MessageBoxIcon.Error);
          FehlerLog.Fehlerberichten(Konstante.ARBEITSVERZEICHNIS, ex);
        }
        finally
        {
          // The writer is closed in every case so the file is complete before OFFA reads it.
          if (output != null)
          {
            output.Close();
          }
        }
        
        
        // The executable is searched on C: and then on G:; the file path is passed quoted after
        // -C, and if neither exists the file is only written.
        if (File.Exists(@"c:\wolf32\wolfoffa.exe"))
        {
          System.Diagnostics.Process.Start(@"c:\wolf32\wolfoffa.exe", "-C\"" + Konstante.ARBEITSVERZEICHNIS + "tellarexArtikel.txt\"");
        }
        else if (File.Exists(@"G:\wolf32\wolfoffa.exe"))
        {
          System.Diagnostics.Process.Start(@"G:\wolf32\wolfoffa.exe", "-C\"" + Konstante.ARBEITSVERZEICHNIS + "tellarexArtikel.txt\"");
        }
      }
    }


    /// <summary>
    /// WOLF Offa über Zwischenablage
    /// </summary>
    /// <param name="sender">Objekt, das dieses Event ausgelöst hat</param>
    /// <param name="e">Ereignisargument</param>
    /// 
    private void btnWolfOFFA_Zwischenablage_Click(object sender, EventArgs e)
    {
      // Builds semicolon-separated lines for OFFA via the clipboard.
      string zwischenspeicher = null;

      // Nothing is copied unless the grid has more than one row.
      if (dataGrid.Rows.Count > 1)
      {
        for (int i = 0; i < dataGrid.RowCount; i++)
        {
          string MengeInBestellung = dataGrid[EnumHelper.GetWertVonEnum(MaterialGrid.menge), i].Value.ToString();
          string AenderungInBestellung = "";
          if (dataGrid[EnumHelper.GetWertVonEnum(MaterialGrid.aenderung), i].Value != null)
          {
            AenderungInBestellung = dataGrid[EnumHelper.GetWertVonEnum(MaterialGrid.aenderung), i].Value.ToString();
          }

          if (!AenderungInBestellung.Equals(""))
          {
            if (!AenderungInBestellung.Equals("0"))
            {
              // Line format is "TELLAREX;<Art.Nr.>;<Menge>", with the same override rules as the direct
              // transfer.
              zwischenspeicher += "TELLAREX;" + dataGrid[EnumHelper.GetWertVonEnum(MaterialGrid.artNr), i].Value + ";" + AenderungInBestellung + "\r\n";
            }
          }
          else
          {
            if (!MengeInBestellung.Equals("0"))
            {
              // Without an override the computed Menge is used, skipping zero.
              zwischenspeicher += "TELLAREX;" + dataGrid[EnumHelper.GetWertVonEnum(MaterialGrid.artNr), i].Value + ";" + MengeInBestellung + "\r\n";
            }
          }
        }
        if (meinProjekt.geraetedaten.inbetriebnahme != Inbetriebnahme.keine)
        {
          // Commissioning is added with the bare enum value and quantity 1.
          zwischenspeicher += "TELLAREX;" + EnumHelper.GetWertVonEnum(meinProjekt.geraetedaten.inbetriebnahme).ToString() + ";1\r\n";
        }
        Clipboard.SetText(zwischenspeicher);
      }
    }


    /// <summary>
    /// Material in DataGrid
    /// </summary>
    /// <param name="sender">Objekt, das dieses Event ausgelöst hat</param>
    /// <param name="e">Ereignisargument</param>
    /// 
    private void dataGrid_RowEnter(object sender, DataGridViewCellEventArgs e)
    {
      // Row index in the grid, which ignores hidden entries.
      int row = e.RowIndex;

      // The grid row index counts only articles shown in the grid, those without "_" in the number.
      int z = -1;
      foreach (MaterialDetail md in meineMaterialliste.materialien)
      {
        if (md.Artnr.IndexOf("_") < 0)
        {
          z++;
          // With entries A, B_x, C, grid row 1 selects C; if no entry matches, aktArtikel keeps
          // its previous value.
          if (z == row)
          {
            aktArtikel = md;
            break;
          }
        }
      }
    }


    /// <summary>
    /// Material im DataGrid bearbeiten
    /// </summary>
    /// <param name="sender">Objekt, das dieses Event ausgelöst hat</param>
    /// <param name="e">Ereignisargument</param>
    /// 
    private void dataGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
      // Edits before a project is loaded are ignored.
      if (meinProjekt != null)
      {
        // The project is flagged as modified whenever an edit ends, even without a change.
        meinProjekt.modifiziert = true;
        if (dataGrid[e.ColumnIndex, e.RowIndex].Value != null)
        {
          if (!dataGrid[e.ColumnIndex, e.RowIndex].Value.Equals(""))
          {
            // Unchanged text compared with the value saved in CellBeginEdit is skipped.
            if (aktCell != dataGrid[e.ColumnIndex, e.RowIndex].Value.ToString())
            {
              string änderungString = dataGrid[e.ColumnIndex, e.RowIndex].Value.ToString();
              if (aktArtikel != null)
              {
                int änderung = -1;
                // Non-numeric text becomes -1, which removes the override; "5" becomes 5.
                if (!int.TryParse(änderungString, out änderung))
                {
                  änderung = -1;
                }

                // Stored on the article so tabellendatenAktualisieren picks up the new quantity.
                aktArtikel.Anzahl_Variabel = änderung;

                tabellendatenAktualisieren();

                // wenn änderung ungleich negativ, dann in die Liste der geaenderten Stueckzahlen aufnehmen
                // auch wenn 0 gesetzt ist, soll mit 0 im DataGridView gespeichert werden 
                if (änderung >= 0)
                {
                  // Recorded in the changed-material list with the article number and new
                  // quantity.
                  meinProjekt.geaendertesMaterial.AddEintragZuMatMengenAenderung(aktArtikel.Artnr, aktArtikel.Anzahl_Variabel, "");
                }
                else
                {
                  // Negative values take the article out of the changed-material list.
                  entferneArtikelAusGeaendertesMaterialListe(aktArtikel.Artnr);
                }
              }
            }
          }
          else
          {
            // An emptied cell clears the override and removes the article from the
            // changed-material list.
            aktArtikel.Anzahl_Variabel = -1;
            entferneArtikelAusGeaendertesMaterialListe(aktArtikel.Artnr);
          }


          // ISO clamp rings are recalculated after every committed edit, then the table is rebuilt
          // again to show the result.
          meinProjekt.materialliste.berechneISOKlemmringe(meinProjekt);


          tabellendatenAktualisieren();
        }
      }
    }


    /// <summary>
    /// Marks the changed-material entries for the current article and then removes every marked
    /// entry.
    /// </summary>
    private void entferneArtikelAusGeaendertesMaterialListe(string Artnr)
    {
      // beim auswählen von sereinger, dann schwerer von reinger, dann sereinger abwählen, dann mit schwerer wieder aus dem listenfeld gehen, muss
      // sereinger aus der geaenderteMatListe gelöscht werden ...

      foreach (MaterialDetail md in meinProjekt.geaendertesMaterial.materialien)
      {
        // Matches by article number, so every entry with that number is marked.
        if (md.Artnr == aktArtikel.Artnr)
        {
          // The marker is the translated text of the delete flag; the removal call below uses the
          // same text.
          md.mleFlag = EnumHelper.GetUebersetzungsText(mleFlag.geaendertesMaterialLoeschen);
        }
      }
      // Deletes all entries carrying the marker in one call.
      meinProjekt.geaendertesMaterial.EntferneEinbauteileMitMleFlag(EnumHelper.GetUebersetzungsText(mleFlag.geaendertesMaterialLoeschen));
    }


    /// <summary>
    /// DataGrid-Eintrag ändern
    /// </summary>
    /// <param name="sender">Objekt, das dieses Event ausgelöst hat</param>
    /// <param name="e">Ereignisargument</param>
    /// 
    private void dataGrid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
    {
      // Saves the text before editing; a null value is stored as empty so CellEndEdit can compare
      // strings.
      if (dataGrid[e.ColumnIndex, e.RowIndex].Value != null)
      {
        aktCell = dataGrid[e.ColumnIndex, e.RowIndex].Value.ToString();
      }
      else
      {
        aktCell = "";
      }
    }


    /// <summary>
    /// Event bei Auswahl Inbetriebnahme
    /// </summary>
    /// <param name="sender">Objekt, das dieses Event ausgelöst hat</param>
    /// <param name="e">Ereignisargument</param>
    /// 
    private void cbInbetriebnahme_SelectedIndexChanged(object sender, EventArgs e)
    {
      // berechne die Inbetriebnahme
      berechneInbetriebnahme();
    }


    /// <summary>
    /// Inbetriebnahme
    /// </summary>
    /// 
    private void berechneInbetriebnahme()
    {
      // Converts the selected item's translated text back into the enum value; an item must be
      // selected.
      Inbetriebnahme ibtn = (Inbetriebnahme)EnumHelper.GetEnumVonBeschreibung(cbInbetriebnahme.Items[cbInbetriebnahme.SelectedIndex].ToString(), typeof(Inbetriebnahme));

      // Sets inbetriebnahmepreis and the price label before the totals are recalculated.
      bestimmeInbetriebnahmepreis(ibtn);

      // Device data is null until a project is loaded, so the choice is stored only afterwards.
      if (meineGeraetedaten != null)
      {
        // Kept in the device data because the exports read the commissioning option from there.
        meineGeraetedaten.inbetriebnahme = ibtn;
      }


      // Gesamt-Preis ermitteln
      ermittleGesamtpreis();

      // Damit die Ausweisung vom Preis auch funktioniert, muss hier der Focus weg vom Feld...
      lblIbtnPreis.Focus();
    }


    /// <summary>
    /// Inbetriebnahmepreis bestimmen
    /// </summary>
    /// 
    private void bestimmeInbetriebnahmepreis(Inbetriebnahme ibtn)
    {
      // Sets inbetriebnahmepreis and the label for the given option; values without a case leave
      // both unchanged.
      ZuordnungMatNrPreis zuordnung = null;
      string preis = "";

      switch (ibtn)
      {
        case Inbetriebnahme.keine:

          // No commissioning adds nothing; the label shows "+ " with a zero amount and the unit.
          inbetriebnahmepreis = 0;
          lblIbtnPreis.Text = "+ " + GeneralMethods.gibNummerAls2DecimalString(Math.Round(inbetriebnahmepreis, 2)) + " " + plisteinheit;

          break;

        case Inbetriebnahme.ohneEinregulierung:

          // The article number is "00" plus the enum value; its assignment's pid is looked up in
          // the price list.
          zuordnung = meinJsonObjekt.sucheMaterialPreisZuordnung("00" + EnumHelper.GetWertVonEnum(Inbetriebnahme.ohneEinregulierung).ToString());

          preis = woPreisliste.gibPreis(zuordnung.pid);
          // The price-list text is converted to a number by preisAnpassen.
          inbetriebnahmepreis = woPreisliste.preisAnpassen(preis);
          lblIbtnPreis.Text = "+ " + GeneralMethods.gibNummerAls2DecimalString(Math.Round(inbetriebnahmepreis, 2)) + " " + plisteinheit;

          break;

        case Inbetriebnahme.mitEinregulierung:

          // Same lookup as above, using the article number of the option with regulation.
          zuordnung = meinJsonObjekt.sucheMaterialPreisZuordnung("00" + EnumHelper.GetWertVonEnum(Inbetriebnahme.mitEinregulierung).ToString());

          preis = woPreisliste.gibPreis(zuordnung.pid);
          inbetriebnahmepreis = woPreisliste.preisAnpassen(preis);
          lblIbtnPreis.Text = "+ " + GeneralMethods.gibNummerAls2DecimalString(Math.Round(inbetriebnahmepreis, 2)) + " " + plisteinheit;

          break;
      }
    }


    /// <summary>
    /// Multiflat-Auswahl
    /// </summary>
    /// <param name="sender">Objekt, das dieses Event ausgelöst hat</param>
    /// <param name="e">Ereignisargument</param>
    /// 
    private void cbAnzahlMultiflat_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The list is null until a project is loaded, so early selection changes are ignored.
      if (meineMaterialliste != null)
      {
        // neuen Multiflat-Wert setzen
        meinProjekt.geaendertesMaterial.multiflat = cbAnzahlMultiflat.SelectedIndex + 1;


        // neu anzeigen
        tabellendatenAktualisieren();
      }
    }


    /// <summary>
    /// Copies the CRM JSON to the clipboard.
    /// </summary>
    private void btnCRM_Click(System.Object sender, System.EventArgs e)
    {
      erzeugeWolfOffaCRMJsonOutputdaten();
    }

    /// <summary>
    /// Builds a JSON object with all articles, general data and the order quantity, and copies its
    /// text to the clipboard.
    /// </summary>
    private void erzeugeWolfOffaCRMJsonOutputdaten()
    {
      JObject output = new JObject();
      JArray alleArtikel = new JArray();
      
      foreach(MaterialDetail artikel in this.meineMaterialliste.materialien)
      {
        // Each material supplies its own JSON; entries returning null are left out.
        JObject artikelliste = artikel.LieferJsonFuerMaterial();

        if (artikelliste != null)
        {
          alleArtikel.Add(artikelliste);
        }
      }

      // Inbetriebnahme auswerten
      if (this.meinProjekt.geraetedaten.inbetriebnahme != Inbetriebnahme.keine)
      {
        JObject artikel = new JObject();
        artikel["Stueckzahl"] = 1;
        // Commissioning is added with quantity 1 and the bare enum value as article number.
        artikel["Artikelnummer"] = EnumHelper.GetWertVonEnum(this.meinProjekt.geraetedaten.inbetriebnahme);
        
        alleArtikel.Add(artikel);
      }

      JObject AllgemeineDaten = new JObject();
      // These keys are present with empty strings; only project name and editor are filled.
      AllgemeineDaten["IhrBearbeiter"] = "";
      AllgemeineDaten["IhreNummer"] = "";
      AllgemeineDaten["Angebotsnummer"] = "";
      AllgemeineDaten["Kunde"] = "";
      AllgemeineDaten["LV-Pos"] = "";
      AllgemeineDaten["Position"] = "";
      AllgemeineDaten["Projekt"] = this.meinProjekt.projektdaten.projektName;
      AllgemeineDaten["UnserBearbeiter"] = this.meinProjekt.projektdaten.bearbeiter;

      output["AlleArtikel"] = alleArtikel;
      output["AllgemeineDaten"] = AllgemeineDaten;
      // Order quantity is taken from the material list's own multiflat field.
      output["Auftragsmenge"] = this.meineMaterialliste.multiflat;

      // JObject.ToString produces indented JSON text.
      Clipboard.SetText(output.ToString());
    }

    #endregion
  }
}
