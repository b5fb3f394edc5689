/*
 * Static helpers shared by the forms: a one-shot delayed callback, starting processes and checking
 * whether one still runs, reading and writing INI-style settings, styling and locking DataGridView
 * cells, painting room icons into grid cells and PDF report cells, moving a label onto a picture
 * box, matching room-type texts and a colour lookup. Settings are written through the kernel32
 * profile API but read back by a line scanner of its own over the same section and key layout. The
 * class has no fields; the methods work on their arguments, the Konstante values and the embedded
 * bitmap resources.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.Diagnostics;
using System.ComponentModel;

namespace TELLAREX
{
    static class GeneralMethods
    {
        // DLL-Extern ........................................................................................
        [DllImport("kernel32")]
        public static extern int WritePrivateProfileString(string section, string key, string val, string filePath);
        [DllImport("kernel32")]
        public static extern int GetPrivateProfileSection(string section, IntPtr lpReturnedString, int nSize, string lpFileName);

        /// <summary>
        /// Runs the callback once, delay milliseconds from now, on a thread-pool thread;
        /// Timeout.Infinite as the period stops any repeat. Because the callback is not on the UI
        /// thread, a callback that touches controls has to marshal through Invoke itself. The timer
        /// is disposed inside its own callback, after the callback returns.
        /// </summary>
        public static void runVoidMethodeAfterDelay(int delay, MethodInvoker voidMethodeCallback)
        {
            System.Threading.Timer timer = null; // instantiate here so it can be used in anonymous function below
            timer = new System.Threading.Timer((obj) =>
            {
                voidMethodeCallback.Invoke();

                timer.Dispose();  // IMPORTANT - to avoid memory leaks
            }, null /* no state object*/, delay, Timeout.Infinite);
        }

        /// <summary>
        /// A null filename starts nothing and returns null. Other start failures from Process.Start
        /// reach the caller; the started process is returned so the caller can wait for its end.
        /// </summary>
        public static Process runCMDCommand(string filename, string args)
        {
            if (filename != null)
                return Process.Start(filename, args);
            return null;
        }

        /// <summary>
        /// Assigns a cell's pending edit to its value. Mono raises CellValidated before it assigns
        /// the edited value (.NET after, so there nothing is pending).
        /// </summary>
        public static void uebernehmeOffeneEingabe(DataGridViewCell zelle)
        {
            // Equals(object, object) lets null values compare without throwing; nothing happens
            // when the edit equals the shown value.
            if (!Equals(zelle.EditedFormattedValue, zelle.FormattedValue))
            {
                // ParseFormattedValue converts the edited text to the cell's value type using the
                // cell's inherited style; text it cannot convert throws instead of being stored.
                zelle.Value = zelle.ParseFormattedValue(zelle.EditedFormattedValue, zelle.InheritedStyle, null, null);
            }
        }

        /// <summary>
        /// The single string goes to Process.Start as the file name, so a document or URL opens
        /// with its associated program; on Unix that program is found through xdg-open, with
        /// backslashes turned into slashes (MONO_IOMAP does not reach other programs).
        /// </summary>
        public static void runCMDCommand(string args)
        {
            // On Unix the path is quoted so that a name with spaces reaches xdg-open as one
            // argument, e.g. Berichte\a b.pdf becomes "Berichte/a b.pdf".
            if (Environment.OSVersion.Platform == PlatformID.Unix) Process.Start("xdg-open", "\"" + args.Replace('\\', '/') + "\""); else Process.Start(args);
        }

        /// <summary>
        /// Starts filename with args passed as one quoted argument and returns only the new process
        /// id, which isProcessRunning can check later; a null filename starts nothing and returns
        /// -1. Start failures from Process.Start reach the caller.
        /// </summary>
        public static int runCMDCommandWithPID(string filename, string args)
        {
            if (filename != null)
            {
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.FileName = filename;
                // The quotes keep a path with spaces together: C:\Daten\a b.svg arrives as the
                // single argument "C:\Daten\a b.svg".
                startInfo.Arguments = "\"" + args + "\"";
                Process P = new Process
                {
                    StartInfo = startInfo
                };
                P.Start();
                return P.Id;
            }
            else
                return -1;
        }

        /// <summary>
        /// GetProcessById throws when no process has the id, and that is read as not running; an
        /// exited process that is still known counts as not running. The id of an exited process
        /// can later belong to a new one, and this then reports true.
        /// </summary>
        public static bool isProcessRunning(int pid)
        {
            // The starting value is always replaced, either by the HasExited result or by false in
            // the catch.
            bool erg = true;
            try
            {
                erg = !Process.GetProcessById(pid).HasExited;
            }
            catch (Exception ex)
            {
                Console.WriteLine("### Error: GeneralMethods.isProcessRunning(int pid) - ProzessId nicht gefunden! (" + ex.Message + ")");
                erg = false;
            }

            return erg;
        }

        /// <summary>
        /// Reads a value from an INI-style file by scanning its lines instead of using the profile
        /// API. A null or empty path, a file without the section, or a missing file (which is also
        /// logged) returns defaultValue as given, null included. Once the section is found but the
        /// key is not, the result is defaultValue, or "" when defaultValue is null or empty.
        /// Exceptions other than FileNotFoundException reach the caller.
        /// </summary>
        public static string GetPrivateProfileString(string section, string key, string defaultValue, string filePath)
        {
            StreamReader pReader = null;
            if (!string.IsNullOrEmpty(filePath))
            {
                try
                {
                    pReader = new StreamReader(filePath, Encoding.Default);

                    // Datei auslesen
                    while (!pReader.EndOfStream)
                    {
                        string zeile = pReader.ReadLine();
                        // The header only has to occur somewhere in the line, and the first
                        // matching line starts the key search.
                        if (zeile.Contains("[" + section + "]"))
                        {
                            while (!pReader.EndOfStream)
                            {
                                zeile = pReader.ReadLine();

                                //Wert gefunden -> return Wert
                                if (zeile.Contains(key + "="))
                                {
                                    return zeile.Substring(zeile.IndexOf("=") + 1).Trim();
                                } //Abschnitt zu Ende -> return Defaultwert
                                else if (zeile.Contains("[") && zeile.Contains("]"))
                                {
                                    if (!string.IsNullOrEmpty(defaultValue))
                                    {
                                        return defaultValue;
                                    }
                                    else
                                    {
                                        return "";
                                    }
                                }
                            }

                            // End of file was reached inside the section without finding the key.
                            if (!string.IsNullOrEmpty(defaultValue))
                            {
                                return defaultValue;
                            }
                            else
                            {
                                return "";
                            }
                        }
                    }
                }
                catch (FileNotFoundException ex1)
                {
                    FehlerLog.Fehlerberichten(Konstante.ARBEITSVERZEICHNIS, ex1);
                    return defaultValue;
                }
                finally
                {
                    if (pReader != null)
                    {
                        pReader.Close();
                    }
                }
            }

            // Reached when the path is empty or when no line holds the section header.
            return defaultValue;
        }

        /// <summary>
        /// Formats with exactly two decimals in the current culture: 3.14159 gives "3.14", or
        /// "3,14" under a German culture, and 2 gives "2.00".
        /// </summary>
        public static String gibNummerAls2DecimalString(double wert) 
        {
            return string.Format("{0:0.00}", wert);
        }

        /// <summary>
        /// Gives the grid dark-grey bold header cells with white text, a 55-pixel header row and
        /// 30-pixel body rows, and centres column 0, so the grid needs at least one column when
        /// this is called.
        /// </summary>
        public static void setTableDefaultStyle(DataGridView _dgv)
        {
            _dgv.ColumnHeadersDefaultCellStyle.BackColor = Color.DarkGray;
            _dgv.ColumnHeadersDefaultCellStyle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            _dgv.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            // Without this the header colours are ignored, because the visual-style renderer draws
            // the headers instead.
            _dgv.EnableHeadersVisualStyles = false;
            _dgv.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // RowTemplate.Height applies to rows created after this call.
            _dgv.RowTemplate.Height = 30;
            _dgv.ColumnHeadersHeight = 55;
        }
        
        /// <summary>
        /// Colours cells 0 to _columns-1 of one row, so _columns must not exceed the grid's column
        /// count and _rowIdx must be a valid row. Setting SelectionBackColor as well keeps the
        /// colour visible while the row is selected.
        /// </summary>
        public static void zeichneRowFarbig(DataGridView _dgv, int _columns, int _rowIdx, Color _farbe)
        {
            for (int c = 0; c < _columns; c++)
            {
                _dgv[c, _rowIdx].Style.BackColor = _farbe;
                _dgv[c, _rowIdx].Style.SelectionBackColor = _farbe;

            }
        
        }

        
        /// <summary>
        /// Meant for a CellPainting handler. In column _colIdx it paints the cell normally, then
        /// draws the bitmap at its own size centred in the cell, and sets Handled so the grid does
        /// not paint over it; other columns are left to the grid.
        /// </summary>
        public static void fuegeIconZurZelleHinzu(DataGridViewCellPaintingEventArgs _e, int _colIdx, Bitmap _resource)
        {
            if (_e.ColumnIndex == _colIdx)
            {
                _e.Paint(_e.CellBounds, DataGridViewPaintParts.All);
                int pic_wdt = _resource.Width;
                int pic_hgt = _resource.Height;
                // Integer centring: in a 100×30 cell at (10, 20), a 16×16 icon goes to x = 10 +
                // (100−16)/2 = 52 and y = 20 + (30−16)/2 = 27. An icon larger than the cell gets a
                // negative offset and overhangs both sides.
                int pic_xpos = _e.CellBounds.Left + (_e.CellBounds.Width - pic_wdt) / 2;
                int pic_ypos = _e.CellBounds.Top + (_e.CellBounds.Height - pic_hgt) / 2;
                _e.Graphics.DrawImage(_resource, new Rectangle(pic_xpos, pic_ypos, pic_wdt, pic_hgt));
                _e.Handled = true;
            }
        }

        /// <summary>
        /// Same painting for the air-type column, but the icon comes from the room whose id is
        /// shown in column 0 of the painted row. The choice is made in three steps, each later one
        /// overriding the earlier: air type, then membership in a closed room group, then, when
        /// _pushPullBeachten is set and the room has a push-pull device, that device's connection
        /// variant.
        /// </summary>
        public static void fuegeIconZurLuftartHinzu(DataGridViewCellPaintingEventArgs _e, int _colIdx, DataGridView _dgv, Auslegungsdaten.Gebaeudedaten _gebaeudedaten, bool _pushPullBeachten)
        {
            if (_e.ColumnIndex == _colIdx)
            {
                _e.Paint(_e.CellBounds, DataGridViewPaintParts.All);
                // Rows without a room id keep the normally painted cell and get no icon.
                if (_dgv[0, _e.RowIndex].Value != null)
                {
                    // hole Raum Object
                    Auslegungsdaten.Raum r = _gebaeudedaten.sucheRaumMitID(_dgv[0, _e.RowIndex].Value.ToString());
                    // Unknown ids and rooms of type undef get no icon.
                    if (r != null && r.raumtyp != Lüftungsgerät.Raumtyp.undef)
                    { // wenn nichts angezeigt werden soll
                        Bitmap iconResource = null;
                        switch (r.lufttyp)
                        {
                            case Lüftungsgerät.Lufttyp.zuluft:
                            case Lüftungsgerät.Lufttyp.uebergangZL:
                                iconResource = Properties.Resources.gebaeude_zuluft; break;
                            case Lüftungsgerät.Lufttyp.abluft:
                                iconResource = Properties.Resources.gebaeude_abluft; break;
                            case Lüftungsgerät.Lufttyp.uebergang:
                                iconResource = Properties.Resources.gebaeude_uebergang; break;
                        }
                        if (r.geschlossenerRaumGruppeId > 0)
                            iconResource = Properties.Resources.gebaeude_geschlossen;
                        // A room with air type abluft and a pp45 device shows the pp45 icon; with
                        // _pushPullBeachten false it shows the extract icon.
                        if (_pushPullBeachten && r.pushpullGeraet != null)
                        {
                            switch (r.pushpullGeraet.grundgeraet)
                            {
                                case Lüftungsgerät.Anschlussvariante.ohne: iconResource = Properties.Resources.gebaeude_ppOhne; break;
                                case Lüftungsgerät.Anschlussvariante.pp30:
                                case Lüftungsgerät.Anschlussvariante.pp30rc: iconResource = Properties.Resources.gebaeude_pp30; break;
                                case Lüftungsgerät.Anschlussvariante.pp45:
                                case Lüftungsgerät.Anschlussvariante.pp45rc: iconResource = Properties.Resources.gebaeude_pp45; break;
                                case Lüftungsgerät.Anschlussvariante.ppD70: iconResource = Properties.Resources.gebaeude_ppd70; break;
                                case Lüftungsgerät.Anschlussvariante.ppEaMf: iconResource = Properties.Resources.gebaeude_ppEaMf; break;
                                // The variant ppAbLv reuses the extract-air icon.
                                case Lüftungsgerät.Anschlussvariante.ppAbLv: iconResource = Properties.Resources.gebaeude_abluft; break;
                            }
                        }

                        int pic_wdt = iconResource.Width;
                        int pic_hgt = iconResource.Height;
                        int pic_xpos = _e.CellBounds.Left + (_e.CellBounds.Width - pic_wdt) / 2;
                        int pic_ypos = _e.CellBounds.Top + (_e.CellBounds.Height - pic_hgt) / 2;
                        _e.Graphics.DrawImage(iconResource, new Rectangle(pic_xpos, pic_ypos, pic_wdt, pic_hgt));
                        _e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Report counterpart for PDF tables built with iTextSharp. With pushpullGrundgeraet set,
        /// the icon depends only on the room's push-pull connection variant; otherwise it depends
        /// on the air type and is replaced by the closed icon when the room belongs to a closed
        /// group. Each bitmap resource is written to PNG in memory and loaded from those bytes as
        /// an iTextSharp image. The passed cell is changed and returned as the same instance.
        /// </summary>
        public static iTextSharp.text.pdf.PdfPCell fuegeIconZurLuftartHinzu_Bericht (Auslegungsdaten.Raum _raum, iTextSharp.text.pdf.PdfPCell _cell, bool pushpullGrundgeraet = false)
        {
            iTextSharp.text.Image icon = null;

            // In this mode _raum.pushpullGeraet must not be null.
            if (pushpullGrundgeraet)
            {
                switch (_raum.pushpullGeraet.grundgeraet)
                {
                    case Lüftungsgerät.Anschlussvariante.pp30:
                    case Lüftungsgerät.Anschlussvariante.pp30rc:        using (MemoryStream sT = new MemoryStream())
                        {
                            Properties.Resources.gebaeude_pp30.Save(sT, System.Drawing.Imaging.ImageFormat.Png);
                            // MemoryStream.ToArray still returns the written bytes after Close, so
                            // closing first loses nothing.
                            sT.Close();
                            icon = iTextSharp.text.Image.GetInstance(sT.ToArray());
                        }
                        break;
                    case Lüftungsgerät.Anschlussvariante.pp45:
                    case Lüftungsgerät.Anschlussvariante.pp45rc:        using (MemoryStream sT = new MemoryStream())
                        {
                            Properties.Resources.gebaeude_pp45.Save(sT, System.Drawing.Imaging.ImageFormat.Png);
                            sT.Close();
                            icon = iTextSharp.text.Image.GetInstance(sT.ToArray());
                        }
                        break; 
                    case Lüftungsgerät.Anschlussvariante.ppD70:         using (MemoryStream sT = new MemoryStream())
                        {
                            Properties.Resources.gebaeude_ppd70.Save(sT, System.Drawing.Imaging.ImageFormat.Png);
                            sT.Close();
                            icon = iTextSharp.text.Image.GetInstance(sT.ToArray());
                        }
                        break; 
                    case Lüftungsgerät.Anschlussvariante.ppEaMf:        using (MemoryStream sT = new MemoryStream())
                        {
                            Properties.Resources.gebaeude_ppEaMf.Save(sT, System.Drawing.Imaging.ImageFormat.Png);
                            sT.Close();
                            icon = iTextSharp.text.Image.GetInstance(sT.ToArray());
                        }
                        break; 
                    case Lüftungsgerät.Anschlussvariante.ppAbLv:        using (MemoryStream sT = new MemoryStream())
                        {
                            Properties.Resources.gebaeude_abluft.Save(sT, System.Drawing.Imaging.ImageFormat.Png);
                            sT.Close();
                            icon = iTextSharp.text.Image.GetInstance(sT.ToArray());
                        }
                        break;  
                    case Lüftungsgerät.Anschlussvariante.ohne:          using (MemoryStream sT = new MemoryStream())
                        {
                            Properties.Resources.gebaeude_ppOhne.Save(sT, System.Drawing.Imaging.ImageFormat.Png);
                            sT.Close();
                            icon = iTextSharp.text.Image.GetInstance(sT.ToArray());
                        }
                        break;  
                }
            }
            else
            {
                switch (_raum.lufttyp)
                {
                    case Lüftungsgerät.Lufttyp.zuluft:                  using (MemoryStream sT = new MemoryStream())
                        {
                            Properties.Resources.gebaeude_zuluft.Save(sT, System.Drawing.Imaging.ImageFormat.Png);
                            sT.Close();
                            icon = iTextSharp.text.Image.GetInstance(sT.ToArray());
                        }
                        break;
                    case Lüftungsgerät.Lufttyp.abluft:                  using (MemoryStream sT = new MemoryStream())
                        {
                            Properties.Resources.gebaeude_abluft.Save(sT, System.Drawing.Imaging.ImageFormat.Png);
                            sT.Close();
                            icon = iTextSharp.text.Image.GetInstance(sT.ToArray());
                        }
                        break;
                    case Lüftungsgerät.Lufttyp.uebergang:
                    case Lüftungsgerät.Lufttyp.uebergangZL:             using (MemoryStream sT = new MemoryStream())
                        {
                            Properties.Resources.gebaeude_uebergang.Save(sT, System.Drawing.Imaging.ImageFormat.Png);
                            sT.Close();
                            icon = iTextSharp.text.Image.GetInstance(sT.ToArray());
                        }
                        break;
                }
                // The closed-group icon replaces whichever air-type icon was chosen, as in the
                // grid painting.
                if (_raum.geschlossenerRaumGruppeId > 0)
                {
                    using (MemoryStream sT = new MemoryStream())
                    {
                        Properties.Resources.gebaeude_geschlossen.Save(sT, System.Drawing.Imaging.ImageFormat.Png);
                        sT.Close();
                        icon = iTextSharp.text.Image.GetInstance(sT.ToArray());
                    }
                }
            }

            // Alignment and padding are set even when no icon matched, so such a cell is returned
            // styled but empty.
            iTextSharp.text.pdf.PdfPCell retCell = _cell;
            retCell.HorizontalAlignment = iTextSharp.text.pdf.PdfPCell.ALIGN_MIDDLE;
            retCell.VerticalAlignment = iTextSharp.text.pdf.PdfPCell.ALIGN_CENTER;
            retCell.Padding = 7;
            
            if (icon != null)
            {
                // Scales with kept proportions so that neither side exceeds 16 points; a 32×24
                // image becomes 16×12.
                icon.ScaleToFit(16.0f, 16.0f);
                retCell.AddElement(icon);
            }
            
            return retCell;
        }

        /// <summary>
        /// Shows _img on the panel and sets the panel's enabled state and cursor; the label, when
        /// given, is visible only while the panel is enabled.
        /// </summary>
        public static void setzeEtagenBild(Panel _picboxPanel, Bitmap _img, Label _lbl, bool _enable, Cursor _cursor)
        {
            if(_lbl != null)
                _lbl.Visible = _enable;
            _picboxPanel.BackgroundImage = _img;
            _picboxPanel.Enabled = _enable;
            _picboxPanel.Cursor = _cursor;
        }

        /// <summary>
        /// WinForms draws a transparent label with its parent's background, so the label is moved
        /// into the picture box for the image to show behind it. Its location is converted from
        /// form coordinates through screen coordinates into picture-box coordinates so it stays at
        /// the same place on screen; this only holds while the label's current parent is the form
        /// itself.
        /// </summary>
        public static void schalteLabelBackgroundTransparentUeberPictureBox(Form _form, Label _lbl, PictureBox _pb)
        {
            Point labelPointScreenPos = _form.PointToScreen(_lbl.Location);
            labelPointScreenPos = _pb.PointToClient(labelPointScreenPos);
            _lbl.Parent = _pb;
            _lbl.Location = labelPointScreenPos;
            _lbl.BackColor = Color.Transparent;

        }

        /// <summary>
        /// True when the text matches one of the room types listed for the given air type; any
        /// other air type, uebergangZL included, gives false.
        /// </summary>
        public static bool pruefeRaumtyp(Lüftungsgerät.Lufttyp _lt, string _vglString)
        {
            bool b = false;
            // 0.: Zuluft
            if (_lt == Lüftungsgerät.Lufttyp.zuluft)
            {
                b = RaumtypIst_Zuluft(_vglString);
            } // 1.: Abluft
            else if (_lt == Lüftungsgerät.Lufttyp.abluft)
            {
                b = RaumtypIst_Abluft(_vglString);
            }// 2.: Übergang
            else if (_lt == Lüftungsgerät.Lufttyp.uebergang)
            {
                b = RaumtypIst_Uebergang(_vglString);
            }
            return b;
        }

        /// <summary>
        /// Compares ordinally and case-sensitively with the translated names from
        /// GetUebersetzungsText, so the string must come from the same translation to match.
        /// </summary>
        private static bool RaumtypIst_Zuluft(string _cmbItemString)
        {
            bool b = false;
            if (_cmbItemString.Equals(Lüftungsgerät.Raumtyp.allgZuluftraum.GetUebersetzungsText()) ||
                _cmbItemString.Equals(Lüftungsgerät.Raumtyp.arbeitszimmer.GetUebersetzungsText()) ||
                _cmbItemString.Equals(Lüftungsgerät.Raumtyp.kinderzimmer.GetUebersetzungsText()) ||
                _cmbItemString.Equals(Lüftungsgerät.Raumtyp.schlafzimmer.GetUebersetzungsText()) ||
                _cmbItemString.Equals(Lüftungsgerät.Raumtyp.wohnzimmer.GetUebersetzungsText()) ||
                _cmbItemString.Equals(Lüftungsgerät.Raumtyp.esszimmer.GetUebersetzungsText()) ||
                _cmbItemString.Equals(Lüftungsgerät.Raumtyp.gaestezimmer.GetUebersetzungsText()))
            {
                b = true;
            }
            return b;
        }

        private static bool RaumtypIst_Abluft(string _cmbItemString)
        {
            bool b = false;
            if (_cmbItemString.Equals(Lüftungsgerät.Raumtyp.allgAbluftraum.GetUebersetzungsText()) ||
                _cmbItemString.Equals(Lüftungsgerät.Raumtyp.abstellraum.GetUebersetzungsText()) ||
                _cmbItemString.Equals(Lüftungsgerät.Raumtyp.ankleideraum.GetUebersetzungsText()) ||
                _cmbItemString.Equals(Lüftungsgerät.Raumtyp.bad_dusche.GetUebersetzungsText()) ||
                _cmbItemString.Equals(Lüftungsgerät.Raumtyp.flurAbluft.GetUebersetzungsText()) ||
                _cmbItemString.Equals(Lüftungsgerät.Raumtyp.hauswirtschaftsraum.GetUebersetzungsText()) ||
                _cmbItemString.Equals(Lüftungsgerät.Raumtyp.kueche.GetUebersetzungsText()) ||
                _cmbItemString.Equals(Lüftungsgerät.Raumtyp.kueche_mit_gasherd.GetUebersetzungsText()) ||
                _cmbItemString.Equals(Lüftungsgerät.Raumtyp.sauna.GetUebersetzungsText()) ||
                _cmbItemString.Equals(Lüftungsgerät.Raumtyp.wc.GetUebersetzungsText()) ||
                _cmbItemString.Equals(Lüftungsgerät.Raumtyp.kellerraum.GetUebersetzungsText()) ||
                _cmbItemString.Equals(Lüftungsgerät.Raumtyp.waeschetrocknung.GetUebersetzungsText()))
            {
                b = true;
            }
            return b;
        }

        private static bool RaumtypIst_Uebergang(string _cmbItemString)
        {
            bool b = false;
            if (_cmbItemString.Equals(Lüftungsgerät.Raumtyp.windfang.GetUebersetzungsText()) ||
                _cmbItemString.Equals(Lüftungsgerät.Raumtyp.diele.GetUebersetzungsText()) ||
                _cmbItemString.Equals(Lüftungsgerät.Raumtyp.flurUebergang.GetUebersetzungsText()))
            {
                b = true;
            }
            return b;
        }

        /// <summary>
        /// Locks a cell against editing and colours it with the table background; a non-null _val
        /// is written too, and a null one leaves the value as it is. DataGrid_EntsperreZelle below
        /// undoes both, using white.
        /// </summary>
        public static void DataGrid_SperreZelle(DataGridViewCell _dgvc, string _val = null)
        {
            _dgvc.ReadOnly = true;
            _dgvc.Style.BackColor = Konstante.FARBE_TABELLENHINTERGRUND;
            if (_val != null)
                _dgvc.Value = _val;
        }

        public static void DataGrid_EntsperreZelle(DataGridViewCell _dgvc, string _val = null)
        {
            _dgvc.ReadOnly = false;
            _dgvc.Style.BackColor = Konstante.FARBE_WEISS;
            if (_val != null)
                _dgvc.Value = _val;
        }

        public static void schalteVentilanzeige(bool v, Panel _pZuluft, Panel _pAbluft, Label _label)
        {
            _label.Visible = v;
            _pZuluft.Visible = v;
            _pAbluft.Visible = v;
        }

        public static void schalteHoehenAngabe(bool v, Panel _panel, Label _label)
        {
            _panel.Visible = v;
            _label.Visible = v;
        }

        /// <summary>
        /// Only the three listed sections have a colour; any other value gives white.
        /// </summary>
        public static Color gibFarbeAnhandFarbmodusFuerAbschnitt(Lüftungsgerät.DarstellungsFarbModus_Abschnitt dfma)
        {
            Color farbe = Color.White;
      
            switch(dfma)
            {
                case Lüftungsgerät.DarstellungsFarbModus_Abschnitt.window_background:       return Konstante.LIGHT_Window_Background_Color;
                case Lüftungsgerät.DarstellungsFarbModus_Abschnitt.button_background_normal: return Konstante.LIGHT_Button_Background_Normal;
                case Lüftungsgerät.DarstellungsFarbModus_Abschnitt.button_background_gewaehlt: return Konstante.LIGHT_Button_Background_Gewaehlt;
            }
            return farbe;


        }
    }
}
