/*
 * Holds application-wide settings in one static class: folder paths under the user's documents
 * folder, culture codes, product and accessory names, small integer code groups, price-list codes,
 * colors and numeric limits. Const fields are compiled into each place that uses them. Static
 * readonly fields are fixed when the type initializes. Plain static fields can be reassigned while
 * the program runs, so they act as shared mutable state. Static initializers run in textual order,
 * and several fields below depend on that.
 */
namespace TELLAREX
{
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    internal static class Konstante
    {
        /// <summary>
        /// BaseDirectory is the folder the application was loaded from, not the current working
        /// directory, so it does not move if the process changes directory.
        /// </summary>
        public static readonly string ARBEITSVERZEICHNIS = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Personal resolves to the user's Documents folder. The trailing backslash lets the fields
        /// below append a subfolder name directly, and those joined paths end without a separator.
        /// </summary>
        public static readonly string PfadZuEigeneDateien = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\VELMAR_TELLAREX\\";
        /// <summary>
        /// Depends on PfadZuEigeneDateien being declared above. If this line moved higher, that
        /// field would still be null here, and the concatenation would produce just "Projekte", a
        /// relative path.
        /// </summary>
        public static readonly string PfadZuEigeneDateienTELLAREXProjekt = (PfadZuEigeneDateien + "Projekte");
        public static readonly string PfadZuEigeneDateienTELLAREXBericht = (PfadZuEigeneDateien + "Berichte");
        public static readonly string PfadZuEigeneDateienTELLAREXInkscape = (PfadZuEigeneDateien + "Inkscape");
        public static readonly string PfadZuEigeneDateienTELLAREXConfig = (PfadZuEigeneDateien + "Config");
        /// <summary>
        /// ApplicationData is the roaming per-user application data folder.
        /// </summary>
        public static readonly string AppDataUmgebung = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        /// <summary>
        /// Readonly, so these default install locations cannot be overwritten at run time.
        /// </summary>
        public static readonly string PfadZuInkscape_Standard = @"C:\Program Files\Inkscape\inkscape.exe";
        public static readonly string PfadZuFoxit_Standard = @"C:\Program Files(x86)\Foxit Software\Foxit PDF Reader\FoxitPDFReader.exe";
        public const string DATEIPFAD_PDF_WEBABLAGE = "http://downloads.velmar.example/klima/update/pdfcwl/";
        /// <summary>
        /// UISprache and the following fields down to debug are plain statics that any code in the
        /// assembly can change. The strings without an initializer start as null.
        /// </summary>
        public static string UISprache;
        public static bool createDokumentLogs = false;
        public static string ArtikelPoolVomProjekt;
        public static string AktPreisliste;
        public static bool neueTeileVerwenden = true;
        public static bool hvh = false;
        public static bool intern = false;
        public static bool debug = false;
        /// <summary>
        /// Airflow values per hose type. One name covers two profiles, and two different hose names
        /// share the value 50.
        /// </summary>
        public const int LUFTMENGE_FUER_SCHLAUCH_OVAL63 = 23;
        public const int LUFTMENGE_FUER_SCHLAUCH_FLACH100_OVAL75 = 35;
        public const int LUFTMENGE_FUER_SCHLAUCH_FLACH140 = 50;
        public const int LUFTMENGE_FUER_SCHLAUCH_OVAL90 = 50;
        /// <summary>
        /// Culture names in language-region form, usable with CultureInfo. SPRACHE_CZ holds "cs-CZ"
        /// and SPRACHE_GR holds "el-GR", so a field's suffix is not always the language code.
        /// </summary>
        public const string SPRACHE_DE = "de-DE";
        public const string SPRACHE_DE_AT = "de-AT";
        public const string SPRACHE_EN_GB = "en-GB";
        public const string SPRACHE_HU = "hu-HU";
        public const string SPRACHE_RU = "ru-RU";
        public const string SPRACHE_ES = "es-ES";
        public const string SPRACHE_CZ = "cs-CZ";
        public const string SPRACHE_SK = "sk-SK";
        public const string SPRACHE_IT = "it-IT";
        public const string SPRACHE_PL = "pl-PL";
        public const string SPRACHE_GR = "el-GR";
        /// <summary>
        /// Each maximum equals the number in the model name, for example TELLAREX 400 gives 400.
        /// </summary>
        public const int VORGABE_MAXIMALWERT_FUER_TELLAREX180 = 180;
        public const int VORGABE_MAXIMALWERT_FUER_TELLAREX200 = 200;
        public const int VORGABE_MAXIMALWERT_FUER_TELLAREX225 = 225;
        public const int VORGABE_MAXIMALWERT_FUER_TELLAREX300 = 300;
        public const int VORGABE_MAXIMALWERT_FUER_TELLAREX325 = 325;
        public const int VORGABE_MAXIMALWERT_FUER_TELLAREX400 = 400;
        public const int VORGABE_MAXIMALWERT_FUER_TELLAREX450 = 450;
        public const int VORGABE_MAXIMALWERT_FUER_TELLAREX600 = 600;

        /// <summary>
        /// Model names as exact text. Any equality test against them is sensitive to case and
        /// spacing. The suffixes Ex, By and Ent stand for the name endings "Excellent", "Bypass"
        /// and "Enthalpie".
        /// </summary>
        public const string cc_undef = "undefiniert";
        public const string cc_TELLAREX180 = "TELLAREX 180";
        public const string cc_TELLAREX300 = "TELLAREX 300";
        public const string cc_TELLAREX400 = "TELLAREX 400";
        public const string cc_TELLAREX180Ex = "TELLAREX 180 Excellent";
        public const string cc_TELLAREX300Ex = "TELLAREX 300 Excellent";
        public const string cc_TELLAREX400Ex = "TELLAREX 400 Excellent";
        public const string cc_TELLAREX400ExEnt = "TELLAREX 400 Excellent Enthalpie";
        public const string cc_TELLAREX300By = "TELLAREX 300 Bypass";
        public const string cc_TELLAREX400By = "TELLAREX 400 Bypass";
        public const string cc_CWLF150Ex = "TELLAREX F 150 Excellent";
        public const string cc_CWLF200Ex = "TELLAREX F 200 Excellent";
        public const string cc_CWLF300Ex = "TELLAREX F 300 Excellent";
        public const string cc_CWLT300Ex = "TELLAREX T 300 Excellent";
        public const string cc_CWLD70 = "TELLAREX D 70";
        public const string cc_TELLAREX2_225 = "TELLAREX-2 225";
        public const string cc_TELLAREX2_325 = "TELLAREX-2 325";
        public const string cc_TELLAREX2_325Ent = "TELLAREX-2 325 Enthalpie";
        public const string cc_TELLAREX2_400 = "TELLAREX-2 400";
        public const string cc_TELLAREX_PushPull = "Push-Pull-System";
        public const string cc_TELLAREX2_450 = "TELLAREX-2 450";
        public const string cc_TELLAREX2_600 = "TELLAREX-2 600";
        public const string cc_40R = "4/0 R";
        public const string cc_40L = "4/0 L";
        public const string cc_31R = "3/1 R";
        public const string cc_31L = "3/1 L";
        public const string cc_22R = "2/2 R";
        public const string cc_22L = "2/2 L";
        public const string cc_mV = "mit Vorheizregister";
        public const string cc_oV = "ohne Vorheizregister";
        public const string cc_AwhW = "Außenwandhaube Weiß";
        public const string cc_AwhE = "Außenwandhaube Edelstahl";
        public const string cc_pp45 = "PushPull-45";
        public const string cc_pp45rc = "PushPull-45-RC";
        public const string cc_pp30 = "PushPull-30";
        public const string cc_pp30rc = "PushPull-30-RC";
        public const string cc_ppAbLv = "FWL-PP-ABLV";
        public const string cc_ppEaMf = "EasyAir MixFan";
        public const string cc_SchlauchFlach = "Flachkanalsystem Excellent TELLAREX";
        public const string cc_SchlauchRund = "Flexibles Schlauchsystem rund TELLAREX";
        public const string cc_Dachanschluesse = "Dachanschlüsse";
        public const string cc_Wandanschluesse = "Wandanschlüsse";
        public const string cc_Dichtungsmanschette = "Dichtungsmanschette für TELLAREX Dachdurchführung";
        public const string cc_Anschlusskabel = "Anschlusskabel";
        public const string cc_Bedienmodul = "Bedienmodul";

        /// <summary>
        /// Codes 0 to 3 are distinct within this group. The Lufteinstellung group below reuses 0 to
        /// 2, so an int alone does not show which group it belongs to.
        /// </summary>
        public const int cc_Durchbruch_Spitzdach = 0;
        public const int cc_Durchbruch_Flachdach = 1;
        public const int cc_Durchbruch_Wand = 2;
        public const int cc_Durchbruch_WandDoppelgitter = 3;

        public const int cc_Lufteinstellung_Durchbruchart = 0;
        public const int cc_Lufteinstellung_Farbe = 1;
        public const int cc_Lufteinstellung_Dichtungsmanschette = 2;

        /// <summary>
        /// The plain German color word. The cc_ArrFarbe values below add an English word after a
        /// comma, for example "Rot" versus "Rot, red".
        /// </summary>
        public const string cc_Durchbruch_Farbe_Schwarz = "Schwarz";
        public const string cc_Durchbruch_Farbe_Rot = "Rot";
        public const string cc_Durchbruch_Farbe_Weiss = "Weiß";

        public const string cc_ArrFarbe_Schwarz = "Schwarz, black";
        public const string cc_ArrFarbe_Rot = "Rot, red";
        public const string cc_ArrFarbe_Weiß = "Weiß, white";

        /// <summary>
        /// Names of change-history actions, held as German display text.
        /// </summary>
        public const string cc_AendHist_Ersetzen = "Ersetzen";
        public const string cc_AendHist_Splitten = "Splitten";
        public const string cc_AendHist_Kombi = "Kombinieren";
        public const string cc_AendHist_Loeschen = "Löschen";
        public const string cc_AendHist_Einfuegen = "Einfügen";

        public const int cc_Pixelversatz = 16;

        public const string cc_BgrPrf_Korrekt = "";
        public const string cc_BgrPrf_ZuGross = "zG";

        /// <summary>
        /// Variant codes, each a single character. cc_VarTELLAREX2 is the digit "2" rather than a
        /// letter.
        /// </summary>
        public const string cc_VarD = "D";
        public const string cc_VarT = "T";
        public const string cc_VarF = "F";
        public const string cc_VarTELLAREX2 = "2";
        public const string cc_VarS = "S";

        public const string cc_Zuluft = "SUP";
        public const string cc_Abluft = "ETA";
        public const string cc_Ueberstroem = "TRA";

        /// <summary>
        /// Values start at 1, so 0 belongs to neither of these two cases.
        /// </summary>
        public const int cc_NurPrimaer = 1;
        public const int cc_MitSekundaer = 2;
        /// <summary>
        /// Unlike the surrounding constants, this is neither const nor readonly and can be changed
        /// at run time.
        /// </summary>
        public static int _8hRegel_Luftmenge = 30;

            
        /// <summary>
        /// Passing false for useUserOverride ignores the machine's regional settings. Formatting
        /// 1234.5 with "N1" therefore always gives "1.234,5".
        /// </summary>
        public static readonly NumberFormatInfo FORMATINFO = new CultureInfo("de-DE", false).NumberFormat;
        public static readonly DateTime programmstand_Ausfuehrlich = new DateTime(2024, 1, 26, 14, 0, 0);

        /// <summary>
        /// Only the EUR pair differs between these new-list codes and the StandardPreisliste values
        /// below. For Spain, Russia and Italy the new and standard codes are equal.
        /// </summary>
        public static readonly string NeuePreisListeAbChangeDate_EUR = "DE0124";
        public static readonly string NeuePreisListeAbChangeDate_Russland = "RU0322";
        public static readonly string NeuePreisListeAbChangeDate_Spanien = "ES0224";
        public static readonly string NeuePreisListeAbChangeDate_Italien = "IT0420";

        public static readonly DateTime NeuePreislisteChangeTimeStamp = new DateTime(2024, 2, 1, 0, 0, 0);

        /// <summary>
        /// Plain statics, so the standard list codes can be reassigned while the program runs.
        /// </summary>
        public static string StandardPreisliste_EUR = "DE0123";
        public static string StandardPreisliste_Spanien = "ES0224";
        public static string StandardPreisliste_Russland = "RU0322";
        public static string StandardPreisliste_Italien = "IT0420";

        /// <summary>
        /// Copied once at type initialization. Deutschland, Oesterreich and Griechenland take the
        /// EUR code. Reassigning StandardPreisliste_EUR later does not change these fields, because
        /// each holds its own reference.
        /// </summary>
        public static string Preisliste_Kern_Deutschland = StandardPreisliste_EUR;
        public static string Preisliste_Kern_Oesterreich = StandardPreisliste_EUR;
        public static string Preisliste_Kern_Spanien = StandardPreisliste_Spanien;
        public static string Preisliste_Kern_Russland = StandardPreisliste_Russland;
        public static string Preisliste_Kern_Italien = StandardPreisliste_Italien;
        public static string Preisliste_Kern_Griechenland = StandardPreisliste_EUR;

        public static readonly DateTime gültig = new DateTime(2025, 1, 1, 0, 0, 0);

        /// <summary>
        /// Color is a struct held in plain static fields. Reassigning one changes the color for
        /// every later reader.
        /// </summary>
        public static Color FARBE_ZULUFT = Color.Red;
        public static Color FARBE_ABLUFT = Color.Yellow;
        public static Color FARBE_RAUMGESCHLOSSEN = Color.Green;
        public static Color FARBE_SCHLAUCHLAENGE_NOK = Color.Moccasin;
        public static Color FARBE_WEISS = Color.White;
        public static Color FARBE_SCHWARZ = Color.Black;
        public static Color FARBE_TABELLENHINTERGRUND = SystemColors.Control;
        public static Color LIGHT_Window_Background_Color = Color.White;
        /// <summary>
        /// Takes the window color's value during initialization and must stay below it. Placed
        /// above, it would receive default(Color), which is Color.Empty. Later changes to the
        /// window color do not carry over to this field.
        /// </summary>
        public static Color LIGHT_Button_Background_Normal = LIGHT_Window_Background_Color;
        public static Color LIGHT_Button_Background_Gewaehlt = Color.Salmon;

        public static bool BIN_TELVAZA = true;
        public static bool FREIGEGEBEN_FUER_NICHT_TELVAZA = true;

        public static string WolfDomain = "VELMARNET";
        public static string PwdInkScape = "INKSCAPE_PASSWORD_PLACEHOLDER";
        public const string Norm_Deutschland             = "DIN 1946-6:2019-12";
        public const string Norm_Spanien                 = "CTE DB HS 3-2017";
        public const string Norm_Russland                = "SP 60.13330.2016 (AVOK 2.1-2017)";

        /// <summary>
        /// HSZ_ZUL equals 2SZ_ZUL. From 1SZ to 3SZ the supply values rise by 7.2 at each step:
        /// 21.6, 28.8, 36.0.
        /// </summary>
        public const float spanien_HSZ_ZUL = 28.8f;
        public const float spanien_RSZ_ZUL = 14.4f;
        public const float spanien_1SZ_ZUL = 21.6f;
        public const float spanien_2SZ_ZUL = 28.8f;
        public const float spanien_3SZ_ZUL = 36.0f;

        /// <summary>
        /// Unlike the other groups, these minimum values do not rise in equal steps: 43.2, 86.4,
        /// 118.8.
        /// </summary>
        public const float spanien_1SZ_MIN_ABL = 43.2f;
        public const float spanien_2SZ_MIN_ABL = 86.4f;
        public const float spanien_3SZ_MIN_ABL = 118.8f;
        public const float spanien_ALLG_ABL = 2.52f;

        /// <summary>
        /// The Bad and Kueche sets are identical, each rising by 3.6 per step: 21.6, 25.2, 28.8.
        /// </summary>
        public const float spanien_1SZ_ABL_Bad = 21.6f;
        public const float spanien_2SZ_ABL_Bad = 25.2f;
        public const float spanien_3SZ_ABL_Bad = 28.8f;

        public const float spanien_1SZ_ABL_Kueche = 21.6f;
        public const float spanien_2SZ_ABL_Kueche = 25.2f;
        public const float spanien_3SZ_ABL_Kueche = 28.8f;

        
    }
}
