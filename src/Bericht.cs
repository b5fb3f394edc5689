/*
 * Builds the project's PDF reports with iTextSharp. The constructor picks report fonts and font
 * sizes from Konstante.UISprache. erstelleBericht turns the embedded bitmaps into iTextSharp
 * images and adds the report pages according to the project and device data, while
 * erstelleMaterialauflistung writes only the cover, personal data and material pages. Both write
 * into the temporary file pfad + "_" and always finish by passing it to
 * entferneLeerseiten_Stamper, which writes the file at pfad. The page field must be set after
 * document.Open and before CreateDeckblatt, which reads its width. When
 * Konstante.createDokumentLogs is set, addLog records a timestamped entry for each step and
 * rewrites the log file each time.
 */
using System.Drawing.Imaging;
using System.Linq;
using TELLAREX.Auslegungsdaten;
using TELLAREX.Lüftungsgerät;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace TELLAREX
{
  public partial class Bericht
  {
    /// <summary>
    /// Project data that every page method reads; assigned once in the constructor.
    /// </summary>
    private readonly Auslegungsdaten.Projekt Tellarex;
    private readonly ResourceManager rmGebaeude;
    /// <summary>
    /// Passed to the page events and called as gibText with a numeric id and a German fallback
    /// string, whose result goes into cells and message boxes.
    /// </summary>
    QuadaRo WoUeb;
    WolfPreisliste WoPl;
    Lüftungsgerät.JsonLueftungsgeraet jsonLG;
    /// <summary>
    /// Set by exactly one of the four setzeBerichtsschrift methods, depending on the UI culture;
    /// eurostile and center also reuse it for some cultures.
    /// </summary>
    private BaseFont defaultFont;
    private BaseFont helveticaZahlen;
    private BaseFont eurostile;
    private BaseFont center;

    private readonly BaseColor Color_WolfRot = new BaseColor(218, 41, 28);

    // allgemeine Berichtsvorgaben
    private PdfPCell dummyLeer = new PdfPCell();
    /// <summary>
    /// Both placeholder cells are created again in the constructor, which replaces these initial
    /// instances.
    /// </summary>
    private PdfPCell dummyLeerMitRahmen = new PdfPCell();

    /// <summary>
    /// These match iTextSharp's border bitmask (TOP 1, BOTTOM 2, LEFT 4, RIGHT 8), so 15 = 1+2+4+8
    /// is a full box, and 4 and 8 are the left and right edges alone.
    /// </summary>
    private int mitRahmen = 15;
    private int linkerRahmen = 4;
    private int rechterRahmen = 8;

    /// <summary>
    /// Assigned right after document.Open in both entry methods, because CreateDeckblatt sizes its
    /// absolutely placed tables from page.Width.
    /// </summary>
    private Rectangle page;
    /// <summary>
    /// Border value given to the placeholder cell and to the cover-page cells and default cells.
    /// </summary>
    private int dokumentTabellenRaenderSichtbar;

    /// <summary>
    /// The arrow images stay null unless erstelleBericht has run its preload.
    /// erstelleMaterialauflistung does not load them.
    /// </summary>
    private iTextSharp.text.Image pfeil1Zul;
    private iTextSharp.text.Image pfeil2Zul;
    private iTextSharp.text.Image pfeil1Abl;
    private iTextSharp.text.Image pfeil2Abl;
    private iTextSharp.text.Image pfeilFol;
    private iTextSharp.text.Image pfeilAul;

    // ausgelagert wegen allgemeiner Abfrage und querVgl_aulass
    private iTextSharp.text.Image grundgeraet;
    /// <summary>
    /// Like grundgeraet, these schematic images are built from embedded bitmaps during the preload
    /// in erstelleBericht.
    /// </summary>
    private iTextSharp.text.Image luftverteiler;
    private iTextSharp.text.Image zuluft;
    private iTextSharp.text.Image abluft;
    private iTextSharp.text.Image fortluft;
    private iTextSharp.text.Image aussenluft;
    private iTextSharp.text.Image schalldaempfer;

    // inkscape Temps
    private String inkSvg1;
    /// <summary>
    /// inkSvg1 to inkSvg5 hold the temporary PNG paths returned by baueTmpPNGFile, chosen by the id
    /// of each drawing entry.
    /// </summary>
    private String inkSvg2;
    private String inkSvg3;
    private String inkSvg4;
    private String inkSvg5;

    private Boolean FOL_Dach;
    private Boolean FOL_Wand;
    private Boolean AUL_Dach;
    private Boolean AUL_Wand;

    /// <summary>
    /// Russian uses 8 pt body text with 9 pt headlines; every other culture uses 9 and 10. The
    /// constructor copies one pair into FONTSIZE and FONTSIZE_HEADLINE.
    /// </summary>
    private readonly int FONTSIZE_ru = 8;
    private readonly int FONTSIZE_Headline_ru = 9;
    private readonly int FONTSIZE_standard = 9;
    private readonly int FONTSIZE_Headline_standard = 10;
    private int FONTSIZE;
    private int FONTSIZE_HEADLINE;

    // devlog
    private Stopwatch sw;
    /// <summary>
    /// Exists only when logging was enabled at construction, and addLog checks it for null before
    /// use.
    /// </summary>
    private List<string> creationLog { get; set; }
    /// <summary>
    /// dauerTicker is the gap between the current and the previous log entry, lastTicker the
    /// stopwatch reading at the previous entry, and komplettTime first the start reading and then
    /// the total duration.
    /// </summary>
    private TimeSpan dauerTicker { get; set; }
    private TimeSpan komplettTime { get; set; }
    private TimeSpan lastTicker { get; set; }

    /// <summary>
    /// Sets up logging, placeholder cells, project references, thread UI culture and fonts. The
    /// font choice depends on the culture set here.
    /// </summary>
    public Bericht(Projekt tellarex, QuadaRo woue, WolfPreisliste wopl, Lüftungsgerät.JsonLueftungsgeraet jsonLG)
    {
      // The list and stopwatch are created only with logging on. Otherwise sw stays null, and
      // erstelleBericht touches it only under the same flag.
      if (Konstante.createDokumentLogs)
      {
        creationLog = new List<string>();
        sw = new Stopwatch();
      }

      // Blank spacer cell with a fixed height of 15 points, and a second one with a full box
      // border.
      dummyLeer = new PdfPCell();
      dummyLeer.Border = dokumentTabellenRaenderSichtbar;
      dummyLeer.FixedHeight = 15f;
      dummyLeerMitRahmen = new PdfPCell();
      dummyLeerMitRahmen.Border = PdfPCell.BOX;

      lock (new Object())
      {
        Tellarex = tellarex;
        // Resource lookups through this manager use the current UI culture, which is set a few
        // lines later on this thread.
        rmGebaeude = new ResourceManager(typeof(frm_02_Gebaeudedaten));


        // Sets the UI culture for the calling thread. Localized resource lookups done on this
        // thread later use it too.
        System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(Konstante.UISprache);

        WoUeb = woue;
        WoPl = wopl;
        this.jsonLG = jsonLG;

        // Must run before the check below, because the fallback branch copies defaultFont into
        // eurostile and center.
        switch(Konstante.UISprache)
        {
          case "hu-HU":
            setzeBerichtsschriftFuerUngarn();
            break;
          case "ru-RU":
            setzeBerichtsschriftFuerRussland();
            break;
          case "el-GR":
            setzeBerichtsschriftFuerGriechenland();
            break;
          default:
            setzeBerichtsschriftFuerAllgemein();
            break;
        }

        // For ru-RU, hu-HU, cs-CZ, sk-SK and el-GR the two display fonts become defaultFont.
        // Otherwise each is loaded from the Fonts folder as embedded CP1252, but only if its file
        // exists; if not, it stays null.
        if (Konstante.UISprache != "ru-RU" && Konstante.UISprache != "hu-HU" && Konstante.UISprache != "cs-CZ" && Konstante.UISprache != "sk-SK" && Konstante.UISprache != "el-GR")
        {
          // sonst fehlt auch Fußzeile
          if (File.Exists(Konstante.ARBEITSVERZEICHNIS + @"Fonts\Linotype-EurostileNextLTPro-Regular.otf"))
          {
            eurostile = BaseFont.CreateFont(
                Konstante.ARBEITSVERZEICHNIS + @"Fonts\Linotype-EurostileNextLTPro-Regular.otf", BaseFont.CP1252,
                BaseFont.EMBEDDED);
          }
          
          if (File.Exists(Konstante.ARBEITSVERZEICHNIS + @"Fonts\Center-Regular.otf"))
          {
            center = BaseFont.CreateFont(Konstante.ARBEITSVERZEICHNIS + @"Fonts\Center-Regular.otf", BaseFont.CP1252,
                BaseFont.EMBEDDED);
          }
        }
        else
        {
          eurostile = defaultFont;
          center = defaultFont;
        }
       
        // helveticaZahlen wird auch im QvglueftungsAusslässen genutzt

        helveticaZahlen = BaseFont.CreateFont(BaseFont.TIMES_ROMAN, BaseFont.CP1250, BaseFont.EMBEDDED);
      }
    }

    private void setzeBerichtsschriftFuerAllgemein()
    {
        // Used for every culture not matched in the switch, including cs-CZ and sk-SK; CP1250
        // covers Central European Latin characters.
        defaultFont = BaseFont.CreateFont(BaseFont.TIMES_ROMAN, BaseFont.CP1250, BaseFont.EMBEDDED);
        FONTSIZE = FONTSIZE_standard;
        FONTSIZE_HEADLINE = FONTSIZE_Headline_standard;
    }

    private void setzeBerichtsschriftFuerUngarn()
    {
        // Hungarian uses Helvetica with code page Cp852 and the standard sizes.
        defaultFont = BaseFont.CreateFont(BaseFont.HELVETICA, "Cp852", BaseFont.EMBEDDED);
        FONTSIZE = FONTSIZE_standard;
        FONTSIZE_HEADLINE = FONTSIZE_Headline_standard;
    }

    private void setzeBerichtsschriftFuerGriechenland()
    {
        // Greek loads a TrueType file from the Windows font folder with Identity-H, so glyphs are
        // addressed by Unicode rather than by a single-byte code page.
        defaultFont = BaseFont.CreateFont(@"C:\WINDOWS\Fonts\arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
        FONTSIZE = FONTSIZE_standard;
        FONTSIZE_HEADLINE = FONTSIZE_Headline_standard;
    }

    private void setzeBerichtsschriftFuerRussland()
    {
        // Russian also uses Identity-H with a system TrueType file, and it is the only branch that
        // selects the smaller 8/9 sizes.
        defaultFont = BaseFont.CreateFont(@"C:\WINDOWS\Fonts\arialuni.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
        FONTSIZE = FONTSIZE_ru;
        FONTSIZE_HEADLINE = FONTSIZE_Headline_ru;
    }

    /// <summary>
    /// Does nothing unless logging is on and the list exists. With mitTime, the gap since the
    /// previous entry is appended: for example, lastTicker 1200 ms and Elapsed 1450 ms give
    /// dauerTicker 250 and the text ": 250 ms".
    /// </summary>
    public void addLog(string txt, Boolean mitTime = false)
    {
      if (Konstante.createDokumentLogs && creationLog != null)
      {
        TimeSpan ticker = sw.Elapsed;
        string zeitangabe = "";
        if (mitTime)
        {
          dauerTicker = ticker - lastTicker;
          zeitangabe = "## " + DateTime.Now + " ## " + txt + ": " + dauerTicker.Milliseconds.ToString() + " ms";
        }
        else
        {
          zeitangabe = "## " + DateTime.Now + " ## " + txt;
        }
        // Updated for untimed entries too, so the next timed entry measures from this one.
        lastTicker = ticker;
        creationLog.Add(zeitangabe);
        // The whole log is rewritten after every entry, so the file still holds the steps up to a
        // failure.
        saveLog();
      }
    }

    private void saveLog()
    {
      if (Konstante.createDokumentLogs && creationLog != null)
      {
        // Overwrites the single log file in the report folder with all entries collected so far.
        File.WriteAllLines(Konstante.PfadZuEigeneDateienTELLAREXBericht + @"\" +
                           "_report_creation_log_.txt", creationLog);
      }
    }

    /// <summary>
    /// A null entry is skipped. An id outside 1 to 5 still creates the PNG, but the returned path
    /// is not kept.
    /// </summary>
    private void startCreatingITextTemps(InkScapeSVGData dok)
    {
      String tmpImage = "";
      if (dok != null)
      {
        tmpImage = Tellarex.baueTmpPNGFile(dok, this);

        switch (dok.id)
        {
          case 1:
            inkSvg1 = tmpImage;
            break;
          case 2:
            inkSvg2 = tmpImage;
            break;
          case 3:
            inkSvg3 = tmpImage;
            break;
          case 4:
            inkSvg4 = tmpImage;
            break;
          case 5:
            inkSvg5 = tmpImage;
            break;
          default:
            break;
        }
      }
    }

    /// <summary>
    /// Writes a short document (cover, personal data, material sheet, with or without prices) into
    /// pfad + "_", then hands it to entferneLeerseiten_Stamper for the final file at pfad.
    /// </summary>
    public void erstelleMaterialauflistung(Boolean preise, String pfad)
    {
      var document = new Document();
      PdfWriter pdfwriter = null;
      try
      {
        // PdfWriter writes into the StreamWriter's underlying file stream, which opens or creates
        // the temporary file.
        pdfwriter = PdfWriter.GetInstance(document, new StreamWriter(pfad + "_").BaseStream);
        // The last argument is always false here, so this document is never neutral, unlike
        // erstelleBericht.
        pdfwriter.PageEvent = new TELLAREXPageEvents(WoUeb, Tellarex, false);
        // Margins in points: left 50, right 50, top 110, bottom 75.
        document.SetMargins(50f, 50f, 110f, 75f);
        document.SetPageSize(PageSize.A4);
        document.AddCreator("TELLAREX Auslegungssoftware Musterfirma AG");
        document.AddAuthor(Tellarex.projektdaten.bearbeiter);
        document.AddTitle(Tellarex.projektdaten.projektName);
        document.Open();

        // Must follow Open, because CreateDeckblatt reads page.Width.
        page = document.PageSize;

        CreateDeckblatt(document, pdfwriter, false);
        CreatePersonendaten(document);
        CreateMaterialblatt(document, preise);

        document.Close();
      }
      catch (IOException ex)
      {
        // An IOException only shows a message; the finally block still runs afterwards.
        MessageBox.Show(WoUeb.gibText(629, "PDF-Datei bitte schließen"));
      }
      finally
      {
        if(pdfwriter != null)
          pdfwriter.Close();
        pdfwriter = null;
        // Runs after success and after a caught IOException, so the stamper always receives the
        // temporary file.
        entferneLeerseiten_Stamper(pfad + "_", pfad);
      }
    }

    /// <summary>
    /// Full report: preload images and drawings, add pages by project and device conditions,
    /// optionally append the priced material sheet, then finish via the stamper.
    /// </summary>
    public void erstelleBericht(String pfad, bool mitPreisliste=false, Boolean neutralHalten = false)
    {
      if (Konstante.createDokumentLogs)
      {
        // komplettTime first stores the start reading; after closing it is replaced by the
        // difference.
        sw.Start();
        komplettTime = sw.Elapsed;
        lastTicker = komplettTime;
      }

      addLog("Create Report: " + pfad);
      addLog("-- preload");

      // Hier werden Pfeile, das iTextSharp-Report in Insantzen von Image "verpakct" um weiter im Dokument zu verarbeiten

      addLog("-- MemoryStream");
      // Each bitmap is saved as PNG into memory. ToArray still returns the bytes after Close, so
      // iTextSharp gets the complete image.
      using (var memoryStreamGlobal = new MemoryStream())
      {
        Properties.Resources.pfeilAbl.Save(memoryStreamGlobal, ImageFormat.Png);
        memoryStreamGlobal.Close();
        pfeil1Abl = iTextSharp.text.Image.GetInstance(memoryStreamGlobal.ToArray());
        addLog("-- -- MemoryStream.pfeilAbl", true);
      }
      using (var memoryStreamGlobal = new MemoryStream())
      {
        Properties.Resources.pfeil2Abl.Save(memoryStreamGlobal, ImageFormat.Png);
        memoryStreamGlobal.Close();
        pfeil2Abl = iTextSharp.text.Image.GetInstance(memoryStreamGlobal.ToArray());
        addLog("-- -- MemoryStream.pfeil2Abl", true);
      }
      using (var memoryStreamGlobal = new MemoryStream())
      {
        Properties.Resources.pfeilZul.Save(memoryStreamGlobal, ImageFormat.Png);
        memoryStreamGlobal.Close();
        pfeil1Zul = iTextSharp.text.Image.GetInstance(memoryStreamGlobal.ToArray());
        addLog("-- -- MemoryStream.pfeilZul", true);
      }
      using (var memoryStreamGlobal = new MemoryStream())
      {
        Properties.Resources.pfeil2Zul.Save(memoryStreamGlobal, ImageFormat.Png);
        memoryStreamGlobal.Close();
        pfeil2Zul = iTextSharp.text.Image.GetInstance(memoryStreamGlobal.ToArray());
        addLog("-- -- MemoryStream.pfeil2Zul", true);
      }
      using (var memoryStreamGlobal = new MemoryStream())
      {
        Properties.Resources.pfeilFol.Save(memoryStreamGlobal, ImageFormat.Png);
        memoryStreamGlobal.Close();
        pfeilFol = iTextSharp.text.Image.GetInstance(memoryStreamGlobal.ToArray());
        addLog("-- -- MemoryStream.pfeilFol", true);
      }
      using (var memoryStreamGlobal = new MemoryStream())
      {
        Properties.Resources.pfeilAul.Save(memoryStreamGlobal, ImageFormat.Png);
        memoryStreamGlobal.Close();
        pfeilAul = iTextSharp.text.Image.GetInstance(memoryStreamGlobal.ToArray());
        addLog("-- -- MemoryStream.pfeilAul", true);
      }
      using (var memoryStreamGlobal = new MemoryStream())
      {
        Properties.Resources.grundgeraet_2.Save(memoryStreamGlobal, ImageFormat.Png);
        memoryStreamGlobal.Close();
        grundgeraet = iTextSharp.text.Image.GetInstance(memoryStreamGlobal.ToArray());
        addLog("-- -- MemoryStream.grundgeraet", true);
      }
      using (var memoryStreamGlobal = new MemoryStream())
      {
        Properties.Resources.luftverteiler.Save(memoryStreamGlobal, ImageFormat.Png);
        memoryStreamGlobal.Close();
        luftverteiler = iTextSharp.text.Image.GetInstance(memoryStreamGlobal.ToArray());
        addLog("-- -- MemoryStream.luftverteiler", true);
      }
      using (var memoryStreamGlobal = new MemoryStream())
      {
        Properties.Resources.zuluft_2.Save(memoryStreamGlobal, ImageFormat.Png);
        memoryStreamGlobal.Close();
        zuluft = iTextSharp.text.Image.GetInstance(memoryStreamGlobal.ToArray());
        addLog("-- -- MemoryStream.zuluft", true);
      }
      using (var memoryStreamGlobal = new MemoryStream())
      {
        Properties.Resources.abluft_2.Save(memoryStreamGlobal, ImageFormat.Png);
        memoryStreamGlobal.Close();
        abluft = iTextSharp.text.Image.GetInstance(memoryStreamGlobal.ToArray());
        addLog("-- -- MemoryStream.abluft", true);
      }
      using (var memoryStreamGlobal = new MemoryStream())
      {
        Properties.Resources.fortluft1.Save(memoryStreamGlobal, ImageFormat.Png);
        memoryStreamGlobal.Close();
        fortluft = iTextSharp.text.Image.GetInstance(memoryStreamGlobal.ToArray());
        addLog("-- -- MemoryStream.fortluft1", true);
      }
      using (var memoryStreamGlobal = new MemoryStream())
      {
        Properties.Resources.aussenluft1.Save(memoryStreamGlobal, ImageFormat.Png);
        memoryStreamGlobal.Close();
        aussenluft = iTextSharp.text.Image.GetInstance(memoryStreamGlobal.ToArray());
        addLog("-- -- MemoryStream.aussenluft1", true);
      }
      using (var memoryStreamGlobal = new MemoryStream())
      {
        Properties.Resources.schalldaempfer.Save(memoryStreamGlobal, ImageFormat.Png);
        memoryStreamGlobal.Close();
        schalldaempfer = iTextSharp.text.Image.GetInstance(memoryStreamGlobal.ToArray());
        addLog("-- -- MemoryStream.schalldaempfer", true);
      }

      addLog("-- InkScape-Temp");
      // The flag is checked for every entry, so when it is false no temporary PNGs are created.
      foreach (var iSVG in Tellarex.inkscapeDateien)
      {
        if (Tellarex.inkscapeHinzufuegen)
        {
          startCreatingITextTemps(iSVG);
        }
      }

      // The page size given here is set again after the margins, before Open.
      var document = new Document(PageSize.A4);
     
      PdfWriter pdfwriter = null;
      try
      {
        addLog("-- create document");
        pdfwriter = PdfWriter.GetInstance(document,
            new StreamWriter(pfad + "_").BaseStream);

        //Bericht als PDF 1.5
        pdfwriter.SetPdfVersion(PdfWriter.PdfVersion15);

        // neutralHalten reaches both the page events and the cover image choice.
        pdfwriter.PageEvent = new TELLAREXPageEvents(WoUeb, Tellarex, neutralHalten);

        document.SetMargins(50f, 50f, 110f, 75f);
        document.SetPageSize(PageSize.A4);
        document.AddCreator("TELLAREX Auslegungssoftware Musterfirma AG");
        document.AddAuthor(Tellarex.projektdaten.bearbeiter);
        document.AddTitle(Tellarex.projektdaten.projektName);

        document.Open();
        page = document.PageSize;

        // Being timed, this entry reports how long the whole preload took.
        addLog("-- adding pages", true);
        CreateDeckblatt(document, pdfwriter, neutralHalten);
        addLog("-- -- create page \"Deckblatt\"", true);
        CreatePersonendaten(document);
        addLog("-- -- create page \"Personendaten\"", true);
        // The notes page is added only if the description list has entries or feuerstaette is set.
        if (Tellarex.projektdaten.projektbeschreibung.Count > 0 || Tellarex.gebaeudedaten.feuerstaette)
        {
          CreateProjekthinweise(document);
          addLog("-- -- create page \"Projekthinweis\"", true);
        }
        CreateRaumdaten(document);
        addLog("-- -- create page \"Raumdaten\"", true);
        CreateGebaeudedaten(document);
        addLog("-- -- create page \"Gebäudedaten\"", true);
        CreateLuftdaten(document);
        addLog("-- -- create page \"Luftmengen\"", true);

        // The inlet and outlet pages, the test report and the schematic are left out for TELLAREX_D_70
        // and PushPull; the transfer-opening page is left out only for TELLAREX_D_70.
        if (
          !Tellarex.geraetedaten.IstGrundgeraet(Grundgeraet.TELLAREX_D_70) &&
          !Tellarex.geraetedaten.IstGrundgeraet(Grundgeraet.PushPull)
        )
        {
          CreateLufteinauslaesse(document);
          addLog("-- -- create page \"Luftein- und Auslässe\"", true);
        }

        // Throttle discs need a positive Schlauchlaenge in addition to the same device exclusions
        // as the inlet and outlet pages.
        if (Tellarex.Schlauchlaenge > 0 &&
          !Tellarex.geraetedaten.IstGrundgeraet(Grundgeraet.TELLAREX_D_70) &&
          !Tellarex.geraetedaten.IstGrundgeraet(Grundgeraet.PushPull)
        )
        {
          CreateDrosselscheibenMitWA(document);
          addLog("-- -- create page \"Drosselscheiben\"", true);
        }
        if (!Tellarex.geraetedaten.IstGrundgeraet(Grundgeraet.TELLAREX_D_70))
        {
          CreateUeberstroemdurchlaesse(document);
          addLog("-- -- create page \"Überströmdurchlässe\"", true);
        }
        if (
          !Tellarex.geraetedaten.IstGrundgeraet(Grundgeraet.TELLAREX_D_70) &&
          !Tellarex.geraetedaten.IstGrundgeraet(Grundgeraet.PushPull)
        )
        {
          CreatePruefbericht(document);
          addLog("-- -- create page \"Prüfbericht\"", true);
        }
        if (
          !Tellarex.geraetedaten.IstGrundgeraet(Grundgeraet.TELLAREX_D_70) &&
          !Tellarex.geraetedaten.IstGrundgeraet(Grundgeraet.PushPull)
        )
        {
          CreateStrangschema(document);
          addLog("-- -- create page \"Strangschema\"", true);
          // Drawing pages are added only inside the device condition, although the temporary PNGs
          // were created earlier for any device.
          if(Tellarex.inkscapeHinzufuegen)
          {
            CreateInkscapeSeiten(document);
          }
        }
        // The priced material sheet is always added last.
        if (mitPreisliste)
        {
          CreateMaterialblatt(document, true);
        }

        document.Close();
        if (Konstante.createDokumentLogs)
        {
          // The total is reported through its Seconds component only.
          komplettTime = sw.Elapsed - komplettTime;
          addLog("-- close document");
          addLog("-- total creation time: " + komplettTime.Seconds.ToString() + " s");
        }
      }
      catch (IOException ex)
      {
        MessageBox.Show(WoUeb.gibText(629, "PDF-Datei bitte schließen"));
      }
      catch(Exception ex)
      {
        // Other failures are shown, written to the error log and rethrown; the finally block still
        // runs first.
        MessageBox.Show(ex.Message);
        FehlerLog.Fehlerberichten(AppDomain.CurrentDomain.BaseDirectory, ex);
        throw;
      }
      finally
      {
        if (pdfwriter != null)
          pdfwriter.Close();
        pdfwriter = null;
        // Runs in every case before control leaves, turning pfad + "_" into the final file at
        // pfad.
        entferneLeerseiten_Stamper(pfad + "_", pfad);
      }
    }

    /// <summary>
    /// The dot gives the page content, because iTextSharp does not start a new page for an empty
    /// one.
    /// </summary>
    private void CreateLeereTestseite(Document doc)
    {
      doc.Add(new Paragraph("."));
      doc.NewPage();
    }

    /// <summary>
    /// Cover page: title, standard subtitle, project table, then a showroom image and the product
    /// version placed at absolute positions before the page break.
    /// </summary>
    private void CreateDeckblatt(Document doc, PdfWriter writer, bool neutralHalten = false)
    {
      var tableDeckblatt = new PdfPTable(1);
      tableDeckblatt.WidthPercentage = 100f;
      tableDeckblatt.SpacingAfter = 50f;
      tableDeckblatt.AddCell(Zelle_AlignMitte(WoUeb.gibText(351, "Lüftungskonzept"), schwarzeUeberSchrift(38), dokumentTabellenRaenderSichtbar,0f));
      // For luftwechsel and freie_eingabe an empty subtitle cell still reserves the 30-point row.
      // Otherwise the calculation core picks the Spanish, Russian or default standard text.
      if(Tellarex.gebaeudedaten.berechnungsbasis == Berechnungsbasis.luftwechsel)
      {
        // wird separat geschrieben
        tableDeckblatt.AddCell(Zelle_AlignMitte("", schwarzeUeberSchrift(30), dokumentTabellenRaenderSichtbar, 0f));
      }
      else if (Tellarex.gebaeudedaten.berechnungsbasis == Berechnungsbasis.freie_eingabe)
      {
        // wird separat geschrieben
        tableDeckblatt.AddCell(Zelle_AlignMitte("", schwarzeUeberSchrift(30), dokumentTabellenRaenderSichtbar, 0f));
      }
      else
      {
        if (Tellarex.berechnungskern==Berechnungskern.es_ES)
        {
          tableDeckblatt.AddCell(Zelle_AlignMitte("(" + WoUeb.gibText(831, "nach CTE DB HS") + ")", schwarzeUeberSchrift(30), dokumentTabellenRaenderSichtbar, 0f));
        }else if (Tellarex.berechnungskern == Berechnungskern.ru_RU)
        {
          tableDeckblatt.AddCell(Zelle_AlignMitte("(" + WoUeb.gibText(929, "nach SP 60.13330.2016") + ")", schwarzeUeberSchrift(30), dokumentTabellenRaenderSichtbar, 0f));
        }
        else
        {
          tableDeckblatt.AddCell(Zelle_AlignMitte("(" + WoUeb.gibText(700, "nach DIN 1946-6") + ")", schwarzeUeberSchrift(30), dokumentTabellenRaenderSichtbar, 0f));
        }
       
      }
      doc.Add(tableDeckblatt);

      var table = new PdfPTable(2);
      table.WidthPercentage = 100f;
      // Relative widths, so labels get 40% and values 60% of the full text width.
      table.SetWidths(new float[] { 40f, 60f });
      table.SpacingAfter = 50f;
      table.AddCell(Zelle_AlignLinks(WoUeb.gibText(375, "Projekt") + ":", schwarzeSchrift(20),dokumentTabellenRaenderSichtbar));
      table.AddCell(Zelle_AlignLinks(Tellarex.projektdaten.projektName, schwarzeSchrift(20), dokumentTabellenRaenderSichtbar));

      table.AddCell(Zelle_AlignLinks(WoUeb.gibText(395, "Projektnummer") + ":", schwarzeSchrift(20), dokumentTabellenRaenderSichtbar));
      table.AddCell(Zelle_AlignLinks(Tellarex.projektdaten.projektNummer, schwarzeSchrift(20), dokumentTabellenRaenderSichtbar));

      // One blank row separates the project data from the dates.
      AddLeerZeilen(table, 1);

      table.AddCell(Zelle_AlignLinks(WoUeb.gibText(701, "Erstellt am") + ":", schwarzeSchrift(20), dokumentTabellenRaenderSichtbar));
      // Takes the first ten characters of erstelltAm; a shorter string throws
      // ArgumentOutOfRangeException.
      table.AddCell(Zelle_AlignLinks(Tellarex.erstelltAm.Substring(0,10), schwarzeSchrift(20), dokumentTabellenRaenderSichtbar));

      table.AddCell(Zelle_AlignLinks(WoUeb.gibText(407, "Bearbeitet am") + ":", schwarzeSchrift(20), dokumentTabellenRaenderSichtbar));
      table.AddCell(Zelle_AlignLinks(Tellarex.projektdaten.bearbeitetAm, schwarzeSchrift(20), dokumentTabellenRaenderSichtbar));
      doc.Add(table);

      // neutralHalten picks the neutral or the branded showroom image, saved as JPEG into memory.
      iTextSharp.text.Image gif = null;
      using (var memoryStreamGlobal = new MemoryStream())
      {
        if (neutralHalten)
        {
          Properties.Resources.showroom_neutral.Save(memoryStreamGlobal, ImageFormat.Jpeg);
        }
        else
        {

          Properties.Resources.showroom_tellarex.Save(memoryStreamGlobal, ImageFormat.Jpeg);
        }
        memoryStreamGlobal.Close();
        gif = iTextSharp.text.Image.GetInstance(memoryStreamGlobal.ToArray());
      }

      var tableClearGraph = new PdfPTable(1);
      tableClearGraph.DefaultCell.Border = dokumentTabellenRaenderSichtbar;
      tableClearGraph.AddCell(gif);
      tableClearGraph.TotalWidth = page.Width;
      // Drawn straight onto the page rather than into the document flow. doc.Bottom already
      // includes the 75-point bottom margin, so the top edge is at 75 + 75 + 300 = 450 points, and
      // the table spans the full A4 width of 595 points from x = 0.
      tableClearGraph.WriteSelectedRows(0, -1, 0, doc.Bottom + doc.BottomMargin + 300f, writer.DirectContent);

      var tableVersion = new PdfPTable(1);
      tableVersion.DefaultCell.Border = dokumentTabellenRaenderSichtbar;
      // Right-aligned version text, written from the same 450-point anchor across the full page
      // width.
      tableVersion.AddCell(Zelle_AlignRechts(Application.ProductVersion, graueSchrift2(10),dokumentTabellenRaenderSichtbar));
      tableVersion.TotalWidth = page.Width;
      tableVersion.WriteSelectedRows(0, -1, 0, doc.Bottom + doc.BottomMargin + 300f, writer.DirectContent);
      // Ends the cover; the following pages start on a fresh page.
      doc.NewPage();

    }
  }
}
