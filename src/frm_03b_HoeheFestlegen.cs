/*
 * Dialog for picking a storey height: a vertical slider in centimetres (180 to 400) and a masked
 * text box both write the height, in metres, to the Etage. The constructor must run initialisieren
 * after InitializeComponent so the slider and box start from the Etage's height. Edits are written
 * through as they happen; Übernehmen only runs the registered callback and closes.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TELLAREX
{
    public partial class frm_03b_HoeheFestlegen : Form
    {
        private QuadaRo WoUeb;

        private Action Funktion__uebernehmeHoehe
        {
            get;
            set;
        }

        public TELLAREX.Auslegungsdaten.Etage _meineEtage
        {
            get;
            set;
        }

        /// <summary>
        /// Slider range in centimetres, matching the designer's Minimum and Maximum.
        /// </summary>
        int _min = 180, _max = 400;

        public frm_03b_HoeheFestlegen(QuadaRo _woUeb, TELLAREX.Auslegungsdaten.Etage _etage)
        {

            InitializeComponent();
            WoUeb = _woUeb;
            _meineEtage = _etage;
            initialisieren();
            LadeUebersetzungen();
        }

        private void LadeUebersetzungen()
        {
            lblMin.Text = WoUeb.gibText(931, "Min: 1,80 m");
            lblMax.Text = WoUeb.gibText(932, "Max: 4,00 m");
            bUebernehmen.Text = WoUeb.gibText(474, "Übernehmen");
        }

        private void initialisieren()
        {
            if (_meineEtage != null)
            {
                // Metres to centimetres, e.g. 2.35 becomes 235.
                double ua = _meineEtage.getHoehe() * 100f;
                if (ua >= _min && ua <= _max)
                {
                    bar_Hoehe.Value = (int)ua;
                }
                else
                {
                    // An out-of-range stored height is reset to 2.2 m, which also changes the
                    // Etage.
                    _meineEtage.setHoehe((float)2.2);
                    bar_Hoehe.Value = (int)(_meineEtage.getHoehe() * 100f);
                }
            }
            else
            {
                bar_Hoehe.Value = 220;
            }
            
            double ul = bar_Hoehe.Value / 100.0;

            edVal.Text = GeneralMethods.gibNummerAls2DecimalString(ul) + " m";
            // Keeps the box beside the slider thumb: 400 cm puts it at 68, 180 cm at 288.
            edVal.Top = (400 - bar_Hoehe.Value) + 68;
        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            double ut = bar_Hoehe.Value / 100.0;
            
            edVal.Text = GeneralMethods.gibNummerAls2DecimalString(ut) + " m";
            edVal.Top =  (400 - bar_Hoehe.Value)+68;
            
            
            
            // Scrolling writes the new height to the Etage at once, in metres.
            _meineEtage.setHoehe((float)ut);      
        }

        private void bUebernehmen_Click(object sender, EventArgs e)
        {
            if (Funktion__uebernehmeHoehe != null)
            {
                Funktion__uebernehmeHoehe();
            }
            this.Close();
        }
        public void uebergabeFunktion_HoeheUebernehmen(Action _action)
        {
            Funktion__uebernehmeHoehe = _action;
        }

        private void edVal_TextChanged(object sender, EventArgs e)
        {
            string ueWert = "";

            // Takes the first run of digits, with an optional '.' part.
            ueWert = Regex.Match(edVal.Text, @"([0-9]+([.][0-9]*)?|[.][0-9]+)").Value;

            int uPos = ueWert.IndexOf(".");
            if (uPos >= 0)
            {
                ueWert = ueWert.Remove(uPos, 1);
            }

            float uh = 0f;
            // Pads to three digits so the value reads as centimetres: "2.5" becomes "25", then
            // "250", which is 2.50 m. Empty input becomes "000" and fails the range check.
            while (ueWert.Length < 3)
            {
                ueWert += "0";
            }
            int ucm = int.Parse(ueWert);
            uh = (ucm / 100.0f);

           
            if (_meineEtage != null && ucm >= _min && ucm <= _max)
            {
                _meineEtage.setHoehe(uh);
                bar_Hoehe.Value = ucm;
            }


        }
    }
}
