/*
 * Works out where settings, projects and reports are kept. PfadeEinlesen first creates the folders
 * under PfadZuEigeneDateien and copies two files into its config folder. It then picks the
 * settings folder: PfadZuEigeneDateien when a BelriZo.ini already exists there, otherwise the
 * working directory. The Speichermanagement entries of the chosen BelriZo.ini then set the project
 * and report paths through PfadBestimmen. The Kurz fields keep the raw entry, such as "lokal" or
 * "zentral", and the Speicherpfad fields keep the resulting path.
 */
using System;
using System.Windows.Forms;
using TELLAREX.Lüftungsgerät;
using TELLAREX.Auslegungsdaten;

namespace TELLAREX
{
    public class SpeicherOption
    {
        public string ProjektSpeicherpfad;
        public string ProjektKurz;
        public string BerichtSpeicherpfad;
        public string BerichtKurz;
        public string EinstellungenSpeicherpfad;
        public string EinstellungKurz;

        public void PfadeEinlesen()
        {
            // Folder creation comes first so that the existence check and the later file writes
            // find their folders.
            PfadePruefenUndGgfAnlegen();

            //**********zunächst Pfad von Einstellungen bestimmen**************
            if (System.IO.File.Exists(Konstante.PfadZuEigeneDateien + "BelriZo.ini"))
            {
                EinstellungenSpeicherpfad = Konstante.PfadZuEigeneDateien;
                EinstellungKurz = "lokal";

                //Datei kopieren
                String SEreignis = GeneralMethods.GetPrivateProfileString("Option", "Erststart", "", Konstante.ARBEITSVERZEICHNIS + "BelriZo.ini");
                GeneralMethods.WritePrivateProfileString("Option", "Erststart", SEreignis, EinstellungenSpeicherpfad + "BelriZo.ini");
                GeneralMethods.WritePrivateProfileString("Option", "Erststart", "0", Konstante.ARBEITSVERZEICHNIS + "BelriZo.ini");

            }
            else
            {
                EinstellungenSpeicherpfad = Konstante.ARBEITSVERZEICHNIS;
                EinstellungKurz = "zentral";
            }
            //**********jetzt Pfad von Projekten bestimmen**************
            ProjektKurz = GeneralMethods.GetPrivateProfileString("Speichermanagement", "Projekte", "", EinstellungenSpeicherpfad + "BelriZo.ini");
            ProjektSpeicherpfad= PfadBestimmen(ProjektKurz, "Projekte");

            //**********jetzt Pfad von Berichten bestimmen**************
            BerichtKurz = GeneralMethods.GetPrivateProfileString("Speichermanagement", "Berichte", "", EinstellungenSpeicherpfad + "BelriZo.ini");
            BerichtSpeicherpfad = PfadBestimmen(BerichtKurz, "Berichte");
        }

        /// <summary>
        /// "lokal" maps to PfadZuEigeneDateien plus SubOrdner. Anything else, including "zentral",
        /// an empty string or a misspelling, maps to the working directory plus SubOrdner: "lokal"
        /// with "Berichte" gives PfadZuEigeneDateien + "Berichte".
        /// </summary>
        private string PfadBestimmen(string Ort, string SubOrdner)
        {
            if (Ort == "lokal")
            {
                return Konstante.PfadZuEigeneDateien + SubOrdner;
            }
            else if (Ort == "zentral")
            {
                return Konstante.ARBEITSVERZEICHNIS + SubOrdner;
            }
            return Konstante.ARBEITSVERZEICHNIS + SubOrdner;
        }

        /// <summary>
        /// The first three folders are created without a catch, so a failure there ends
        /// PfadeEinlesen with the exception. The remaining two folders and the two file copies only
        /// show a message box on failure and then go on. Files are copied only when absent, so
        /// existing copies in the config folder are kept.
        /// </summary>
        private void PfadePruefenUndGgfAnlegen()
        {
            if (!System.IO.Directory.Exists(Konstante.PfadZuEigeneDateien))
                System.IO.Directory.CreateDirectory(Konstante.PfadZuEigeneDateien);
            if (!System.IO.Directory.Exists(Konstante.PfadZuEigeneDateienTELLAREXProjekt))
                System.IO.Directory.CreateDirectory(Konstante.PfadZuEigeneDateienTELLAREXProjekt);
            if (!System.IO.Directory.Exists(Konstante.PfadZuEigeneDateienTELLAREXBericht))
                System.IO.Directory.CreateDirectory(Konstante.PfadZuEigeneDateienTELLAREXBericht);
            if (!System.IO.Directory.Exists(Konstante.PfadZuEigeneDateienTELLAREXInkscape))
            {
                try
                { System.IO.Directory.CreateDirectory(Konstante.PfadZuEigeneDateienTELLAREXInkscape); }
                catch (Exception ex)
                { MessageBox.Show("TELLAREX Error (create directory - Documents\\WOLF_TELLAREX\\Inkscape\\): " + ex.Message); }
            }
            if (!System.IO.Directory.Exists(Konstante.PfadZuEigeneDateienTELLAREXConfig))
            {
                try
                { System.IO.Directory.CreateDirectory(Konstante.PfadZuEigeneDateienTELLAREXConfig); }
                catch (Exception ex)
                { MessageBox.Show("TELLAREX Error (create directory - Documents\\WOLF_TELLAREX\\Config\\): " + ex.Message); }
            }
            if (!System.IO.File.Exists(Konstante.PfadZuEigeneDateienTELLAREXConfig + "\\TELLAREX_Inkscape_Settings.xml"))
            {
                try
                { System.IO.File.Copy(Konstante.ARBEITSVERZEICHNIS + "TELLAREX_Inkscape_Settings.xml", Konstante.PfadZuEigeneDateienTELLAREXConfig + "\\TELLAREX_Inkscape_Settings.xml"); }
                catch (Exception ex)
                { MessageBox.Show("TELLAREX Error (copy file - TELLAREX_Inkscape_Settings): " + ex.Message); }
            }
            if (!System.IO.File.Exists(Konstante.PfadZuEigeneDateienTELLAREXConfig + "\\TELLAREXSymbols.svg"))
            {
                try
                { System.IO.File.Copy(Konstante.ARBEITSVERZEICHNIS + "TELLAREXSymbols.svg", Konstante.PfadZuEigeneDateienTELLAREXConfig + "\\TELLAREXSymbols.svg"); }
                catch (Exception ex)
                { MessageBox.Show("TELLAREX Error (copy file - TELLAREXSymbols): " + ex.Message); }
            }
        }

    }
}
