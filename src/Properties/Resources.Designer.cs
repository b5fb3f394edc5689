namespace TELLAREX.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TELLAREX.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static global::System.Drawing.Bitmap abluft {
            get {
                object obj = ResourceManager.GetObject("abluft", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap abluft_2 {
            get {
                object obj = ResourceManager.GetObject("abluft_2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Aufstellungsort {
            get {
                return ResourceManager.GetString("Aufstellungsort", resourceCulture);
            }
        }
        
        public static string Aussenluft {
            get {
                return ResourceManager.GetString("Aussenluft", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap aussenluft1 {
            get {
                object obj = ResourceManager.GetObject("aussenluft1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string BaugroesseAusfuehrung {
            get {
                return ResourceManager.GetString("BaugroesseAusfuehrung", resourceCulture);
            }
        }
        
        public static string BaugroesseZuKlein_Empfehlung {
            get {
                return ResourceManager.GetString("BaugroesseZuKlein_Empfehlung", resourceCulture);
            }
        }
        
        public static string BaugroesseZuKlein_Front {
            get {
                return ResourceManager.GetString("BaugroesseZuKlein_Front", resourceCulture);
            }
        }
        
        public static string Bemerkungen {
            get {
                return ResourceManager.GetString("Bemerkungen", resourceCulture);
            }
        }
        
        public static string BitteSchlauchWaehlen {
            get {
                return ResourceManager.GetString("BitteSchlauchWaehlen", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap tellarex_dach_aul {
            get {
                object obj = ResourceManager.GetObject("tellarex_dach_aul", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap tellarex_dach_aul_fol {
            get {
                object obj = ResourceManager.GetObject("tellarex_dach_aul_fol", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap tellarex_dach_fol {
            get {
                object obj = ResourceManager.GetObject("tellarex_dach_fol", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap tellarex_dach_pur {
            get {
                object obj = ResourceManager.GetObject("tellarex_dach_pur", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Druckexponent {
            get {
                return ResourceManager.GetString("Druckexponent", resourceCulture);
            }
        }
        
        public static string Einstellungshinweis {
            get {
                return ResourceManager.GetString("Einstellungshinweis", resourceCulture);
            }
        }
        
        public static string elektrischesVorheizregisterBetrieb {
            get {
                return ResourceManager.GetString("elektrischesVorheizregisterBetrieb", resourceCulture);
            }
        }
        
        public static string EmpfBGRUebernehmen {
            get {
                return ResourceManager.GetString("EmpfBGRUebernehmen", resourceCulture);
            }
        }
        
        public static string Fehler {
            get {
                return ResourceManager.GetString("Fehler", resourceCulture);
            }
        }
        
        public static string FehlerBeimLaden {
            get {
                return ResourceManager.GetString("FehlerBeimLaden", resourceCulture);
            }
        }
        
        public static string FehlerBeimSpeichern {
            get {
                return ResourceManager.GetString("FehlerBeimSpeichern", resourceCulture);
            }
        }
        
        public static string FehlerBeiÜbergabeAnDorriTo {
            get {
                return ResourceManager.GetString("FehlerBeiÜbergabeAnDorriTo", resourceCulture);
            }
        }
        
        public static string FehlerBeiÜbergabeAnWolfOffa {
            get {
                return ResourceManager.GetString("FehlerBeiÜbergabeAnWolfOffa", resourceCulture);
            }
        }
        
        public static string Feuerstatte {
            get {
                return ResourceManager.GetString("Feuerstatte", resourceCulture);
            }
        }
        
        public static string Fortluft {
            get {
                return ResourceManager.GetString("Fortluft", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap fortluft1 {
            get {
                object obj = ResourceManager.GetObject("fortluft1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap foxit {
            get {
                object obj = ResourceManager.GetObject("foxit", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Fusparagraph1 {
            get {
                return ResourceManager.GetString("Fusparagraph1", resourceCulture);
            }
        }
        
        public static string Fusparagraph2 {
            get {
                return ResourceManager.GetString("Fusparagraph2", resourceCulture);
            }
        }
        
        public static string Fusparagraph3 {
            get {
                return ResourceManager.GetString("Fusparagraph3", resourceCulture);
            }
        }
        
        public static string Fusparagraph4 {
            get {
                return ResourceManager.GetString("Fusparagraph4", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap gebaeude_abluft {
            get {
                object obj = ResourceManager.GetObject("gebaeude_abluft", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap gebaeude_geschlossen {
            get {
                object obj = ResourceManager.GetObject("gebaeude_geschlossen", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap gebaeude_pp30 {
            get {
                object obj = ResourceManager.GetObject("gebaeude_pp30", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap gebaeude_pp45 {
            get {
                object obj = ResourceManager.GetObject("gebaeude_pp45", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap gebaeude_ppd70 {
            get {
                object obj = ResourceManager.GetObject("gebaeude_ppd70", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap gebaeude_ppEaMf {
            get {
                object obj = ResourceManager.GetObject("gebaeude_ppEaMf", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap gebaeude_ppOhne {
            get {
                object obj = ResourceManager.GetObject("gebaeude_ppOhne", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap gebaeude_uebergang {
            get {
                object obj = ResourceManager.GetObject("gebaeude_uebergang", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap gebaeude_zuluft {
            get {
                object obj = ResourceManager.GetObject("gebaeude_zuluft", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Gebaudelage {
            get {
                return ResourceManager.GetString("Gebaudelage", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap general_airvolume2 {
            get {
                object obj = ResourceManager.GetObject("general_airvolume2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap general_dach2 {
            get {
                object obj = ResourceManager.GetObject("general_dach2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap general_select2 {
            get {
                object obj = ResourceManager.GetObject("general_select2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap general_unable2 {
            get {
                object obj = ResourceManager.GetObject("general_unable2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap general_unselect2 {
            get {
                object obj = ResourceManager.GetObject("general_unselect2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Gesamtflaeche {
            get {
                return ResourceManager.GetString("Gesamtflaeche", resourceCulture);
            }
        }
        
        public static string GesamtVolumen {
            get {
                return ResourceManager.GetString("GesamtVolumen", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap grundgeraet_2 {
            get {
                object obj = ResourceManager.GetObject("grundgeraet_2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap grundgerät {
            get {
                object obj = ResourceManager.GetObject("grundgerät", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Haustype {
            get {
                return ResourceManager.GetString("Haustype", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap header_a4 {
            get {
                object obj = ResourceManager.GetObject("header_a4", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Hinweis_Aufstellungsort {
            get {
                return ResourceManager.GetString("Hinweis_Aufstellungsort", resourceCulture);
            }
        }
        
        public static string Hinweis_TELLAREX {
            get {
                return ResourceManager.GetString("Hinweis_TELLAREX", resourceCulture);
            }
        }
        
        public static string Hinweis_Feuer {
            get {
                return ResourceManager.GetString("Hinweis_Feuer", resourceCulture);
            }
        }
        
        public static string Hinweis_keienAktualisierung {
            get {
                return ResourceManager.GetString("Hinweis_keienAktualisierung", resourceCulture);
            }
        }
        
        public static string Hinweis_Neustarten {
            get {
                return ResourceManager.GetString("Hinweis_Neustarten", resourceCulture);
            }
        }
        
        public static string Hinweis_PDF_schließen {
            get {
                return ResourceManager.GetString("Hinweis_PDF_schließen", resourceCulture);
            }
        }
        
        public static string Hinweis_Projekt_anlegen {
            get {
                return ResourceManager.GetString("Hinweis_Projekt_anlegen", resourceCulture);
            }
        }
        
        public static string Hinweis_Projekt_Speichern {
            get {
                return ResourceManager.GetString("Hinweis_Projekt_Speichern", resourceCulture);
            }
        }
        
        public static string Hinweis_Räume {
            get {
                return ResourceManager.GetString("Hinweis_Räume", resourceCulture);
            }
        }
        
        public static string Hinweis_Raumunvollständig {
            get {
                return ResourceManager.GetString("Hinweis_Raumunvollständig", resourceCulture);
            }
        }
        
        public static string Hinweis_Schreibberechtigung {
            get {
                return ResourceManager.GetString("Hinweis_Schreibberechtigung", resourceCulture);
            }
        }
        
        public static string Hinweis_veraltet {
            get {
                return ResourceManager.GetString("Hinweis_veraltet", resourceCulture);
            }
        }
        
        public static string Hinweis_Volumenstrom {
            get {
                return ResourceManager.GetString("Hinweis_Volumenstrom", resourceCulture);
            }
        }
        
        public static string Hinweis1seite5 {
            get {
                return ResourceManager.GetString("Hinweis1seite5", resourceCulture);
            }
        }
        
        public static string Hinweis2seite5 {
            get {
                return ResourceManager.GetString("Hinweis2seite5", resourceCulture);
            }
        }
        
        public static string HinweisFeuerUndAblufttrockner {
            get {
                return ResourceManager.GetString("HinweisFeuerUndAblufttrockner", resourceCulture);
            }
        }
        
        public static string HinweisSeite2 {
            get {
                return ResourceManager.GetString("HinweisSeite2", resourceCulture);
            }
        }
        
        public static string Hinweisseite3 {
            get {
                return ResourceManager.GetString("Hinweisseite3", resourceCulture);
            }
        }
        
        public static string Hinweisseite4 {
            get {
                return ResourceManager.GetString("Hinweisseite4", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap NorlaFen_Logo {
            get {
                object obj = ResourceManager.GetObject("NorlaFen_Logo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap inkscape {
            get {
                object obj = ResourceManager.GetObject("inkscape", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string intermittierenderBetrieb {
            get {
                return ResourceManager.GetString("intermittierenderBetrieb", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_checked_2teilraeume {
            get {
                object obj = ResourceManager.GetObject("kachel_checked_2teilraeume", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_checked_3teilraeume {
            get {
                object obj = ResourceManager.GetObject("kachel_checked_3teilraeume", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_checked_4teilraeume {
            get {
                object obj = ResourceManager.GetObject("kachel_checked_4teilraeume", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_checked_50x100 {
            get {
                object obj = ResourceManager.GetObject("kachel_checked_50x100", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_checked_50x140 {
            get {
                object obj = ResourceManager.GetObject("kachel_checked_50x140", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_checked_anleitungen {
            get {
                object obj = ResourceManager.GetObject("kachel_checked_anleitungen", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_checked_chrome {
            get {
                object obj = ResourceManager.GetObject("kachel_checked_chrome", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_checked_co2tool {
            get {
                object obj = ResourceManager.GetObject("kachel_checked_co2tool", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_checked_dn63 {
            get {
                object obj = ResourceManager.GetObject("kachel_checked_dn63", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_checked_dn75 {
            get {
                object obj = ResourceManager.GetObject("kachel_checked_dn75", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_checked_dn90 {
            get {
                object obj = ResourceManager.GetObject("kachel_checked_dn90", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_checked_edge {
            get {
                object obj = ResourceManager.GetObject("kachel_checked_edge", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_checked_erp {
            get {
                object obj = ResourceManager.GetObject("kachel_checked_erp", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_checked_firefox {
            get {
                object obj = ResourceManager.GetObject("kachel_checked_firefox", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_checked_foxitreader {
            get {
                object obj = ResourceManager.GetObject("kachel_checked_foxitreader", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_checked_iexplorer {
            get {
                object obj = ResourceManager.GetObject("kachel_checked_iexplorer", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_checked_luftmengenteilen {
            get {
                object obj = ResourceManager.GetObject("kachel_checked_luftmengenteilen", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_checked_undefined {
            get {
                object obj = ResourceManager.GetObject("kachel_checked_undefined", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_checked_zertifikate {
            get {
                object obj = ResourceManager.GetObject("kachel_checked_zertifikate", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_hovered_2teilraeume {
            get {
                object obj = ResourceManager.GetObject("kachel_hovered_2teilraeume", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_hovered_3teilraeume {
            get {
                object obj = ResourceManager.GetObject("kachel_hovered_3teilraeume", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_hovered_4teilraeume {
            get {
                object obj = ResourceManager.GetObject("kachel_hovered_4teilraeume", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_hovered_50x100 {
            get {
                object obj = ResourceManager.GetObject("kachel_hovered_50x100", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_hovered_50x140 {
            get {
                object obj = ResourceManager.GetObject("kachel_hovered_50x140", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_hovered_anleitungen {
            get {
                object obj = ResourceManager.GetObject("kachel_hovered_anleitungen", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_hovered_chrome {
            get {
                object obj = ResourceManager.GetObject("kachel_hovered_chrome", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_hovered_co2tool {
            get {
                object obj = ResourceManager.GetObject("kachel_hovered_co2tool", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_hovered_dn63 {
            get {
                object obj = ResourceManager.GetObject("kachel_hovered_dn63", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_hovered_dn75 {
            get {
                object obj = ResourceManager.GetObject("kachel_hovered_dn75", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_hovered_dn90 {
            get {
                object obj = ResourceManager.GetObject("kachel_hovered_dn90", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_hovered_edge {
            get {
                object obj = ResourceManager.GetObject("kachel_hovered_edge", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_hovered_erp {
            get {
                object obj = ResourceManager.GetObject("kachel_hovered_erp", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_hovered_firefox {
            get {
                object obj = ResourceManager.GetObject("kachel_hovered_firefox", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_hovered_foxitreader {
            get {
                object obj = ResourceManager.GetObject("kachel_hovered_foxitreader", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_hovered_iexplorer {
            get {
                object obj = ResourceManager.GetObject("kachel_hovered_iexplorer", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_hovered_luftmengenteilen {
            get {
                object obj = ResourceManager.GetObject("kachel_hovered_luftmengenteilen", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_hovered_undefined {
            get {
                object obj = ResourceManager.GetObject("kachel_hovered_undefined", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_hovered_zertifikate {
            get {
                object obj = ResourceManager.GetObject("kachel_hovered_zertifikate", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_text_background {
            get {
                object obj = ResourceManager.GetObject("kachel_text_background", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_unchecked_2teilraeume {
            get {
                object obj = ResourceManager.GetObject("kachel_unchecked_2teilraeume", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_unchecked_3teilraeume {
            get {
                object obj = ResourceManager.GetObject("kachel_unchecked_3teilraeume", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_unchecked_4teilraeume {
            get {
                object obj = ResourceManager.GetObject("kachel_unchecked_4teilraeume", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_unchecked_50x100 {
            get {
                object obj = ResourceManager.GetObject("kachel_unchecked_50x100", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_unchecked_50x140 {
            get {
                object obj = ResourceManager.GetObject("kachel_unchecked_50x140", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_unchecked_add2 {
            get {
                object obj = ResourceManager.GetObject("kachel_unchecked_add2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_unchecked_anleitungen {
            get {
                object obj = ResourceManager.GetObject("kachel_unchecked_anleitungen", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_unchecked_chrome {
            get {
                object obj = ResourceManager.GetObject("kachel_unchecked_chrome", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_unchecked_co2tool {
            get {
                object obj = ResourceManager.GetObject("kachel_unchecked_co2tool", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_unchecked_dn63 {
            get {
                object obj = ResourceManager.GetObject("kachel_unchecked_dn63", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_unchecked_dn75 {
            get {
                object obj = ResourceManager.GetObject("kachel_unchecked_dn75", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_unchecked_dn90 {
            get {
                object obj = ResourceManager.GetObject("kachel_unchecked_dn90", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_unchecked_edge {
            get {
                object obj = ResourceManager.GetObject("kachel_unchecked_edge", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_unchecked_erp {
            get {
                object obj = ResourceManager.GetObject("kachel_unchecked_erp", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_unchecked_firefox {
            get {
                object obj = ResourceManager.GetObject("kachel_unchecked_firefox", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_unchecked_foxitreader {
            get {
                object obj = ResourceManager.GetObject("kachel_unchecked_foxitreader", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_unchecked_iexplorer {
            get {
                object obj = ResourceManager.GetObject("kachel_unchecked_iexplorer", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_unchecked_luftmengenteilen {
            get {
                object obj = ResourceManager.GetObject("kachel_unchecked_luftmengenteilen", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_unchecked_undefined {
            get {
                object obj = ResourceManager.GetObject("kachel_unchecked_undefined", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_unchecked_zertifikate {
            get {
                object obj = ResourceManager.GetObject("kachel_unchecked_zertifikate", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap kachel_usable_foxitreader {
            get {
                object obj = ResourceManager.GetObject("kachel_usable_foxitreader", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string loeschen {
            get {
                return ResourceManager.GetString("loeschen", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap logohere {
            get {
                object obj = ResourceManager.GetObject("logohere", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Lueftungskonzept {
            get {
                return ResourceManager.GetString("Lueftungskonzept", resourceCulture);
            }
        }
        
        public static string luftanzugErdwaermeBetrieb {
            get {
                return ResourceManager.GetString("luftanzugErdwaermeBetrieb", resourceCulture);
            }
        }
        
        public static string Luftdichtheit {
            get {
                return ResourceManager.GetString("Luftdichtheit", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap luftverteiler {
            get {
                object obj = ResourceManager.GetObject("luftverteiler", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string MaxVolStromWirdMitSelBGRNichtErreicht {
            get {
                return ResourceManager.GetString("MaxVolStromWirdMitSelBGRNichtErreicht", resourceCulture);
            }
        }
        
        public static string MaxVolumenstromWirdNichtErreicht {
            get {
                return ResourceManager.GetString("MaxVolumenstromWirdNichtErreicht", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap muelleimer {
            get {
                object obj = ResourceManager.GetObject("muelleimer", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap pfeil2Abl {
            get {
                object obj = ResourceManager.GetObject("pfeil2Abl", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap pfeil2Zul {
            get {
                object obj = ResourceManager.GetObject("pfeil2Zul", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap pfeilAbl {
            get {
                object obj = ResourceManager.GetObject("pfeilAbl", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap pfeilAul {
            get {
                object obj = ResourceManager.GetObject("pfeilAul", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap pfeilFol {
            get {
                object obj = ResourceManager.GetObject("pfeilFol", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap pfeilZul {
            get {
                object obj = ResourceManager.GetObject("pfeilZul", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap raumschliessen_tellarex_neu {
            get {
                object obj = ResourceManager.GetObject("raumschliessen_tellarex_neu", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap raumschliessen2_tellarex_neu {
            get {
                object obj = ResourceManager.GetObject("raumschliessen2_tellarex_neu", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap schalldaempfer {
            get {
                object obj = ResourceManager.GetObject("schalldaempfer", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap showroom_tellarex {
            get {
                object obj = ResourceManager.GetObject("showroom_tellarex", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap showroom_neutral {
            get {
                object obj = ResourceManager.GetObject("showroom_neutral", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap teilen_tellarex_neu {
            get {
                object obj = ResourceManager.GetObject("teilen_tellarex_neu", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap wolf_claim {
            get {
                object obj = ResourceManager.GetObject("wolf_claim", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap ixvoria__ {
            get {
                object obj = ResourceManager.GetObject("ixvoria__", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap wolf_logo__ {
            get {
                object obj = ResourceManager.GetObject("wolf_logo__", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap zuluft {
            get {
                object obj = ResourceManager.GetObject("zuluft", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap zuluft_2 {
            get {
                object obj = ResourceManager.GetObject("zuluft_2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
