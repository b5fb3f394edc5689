/*
 * Saves the state of a form's controls to a text file and restores it. ControlsAusgeben walks the
 * control tree recursively and writes one semicolon-separated line per named control: its dotted
 * path from the starting control, its full type name, an action tag and its value.
 * ControldatenEinlesen reads such a file line by line and finds each control again by that path
 * under a root control. It then sets the control's text, check state, selection, tab or grid
 * cells, or clicks it. Values are masked by maskiere when written and unmasked by demaskiere when
 * read, so separators inside them survive. Restoring depends on the root having the same control
 * names and nesting as when the file was written.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Text;

namespace TELLAREX
{
    class FormHelper
    {
        /// <summary>
        /// The class has only static members, and the private constructor keeps it from being
        /// instantiated.
        /// </summary>
        private FormHelper()
        {
        }

        /// <summary>
        /// A value's own separators (";", "|", "+") and line breaks are written as %-codes, and "%"
        /// itself as %25, so the value reads back whole. An older file reads as before unless its
        /// text holds one of these codes.
        /// </summary>
        private static string maskiere(string wert)
        {
            // "%" is replaced first, so the % signs brought in by the later codes are not escaped
            // again; for example "50%;x" becomes "50%25;x" and then "50%25%3Bx".
            return wert.Replace("%", "%25").Replace(";", "%3B").Replace("|", "%7C").Replace("+", "%2B").Replace("\r", "%0D").Replace("\n", "%0A");
        }

        /// <summary>
        /// %25 is decoded last, so an escaped percent cannot form a new code: "%253B", the text
        /// "%3B" once masked, contains no "%3B" and only turns back into "%3B" in the final step.
        /// </summary>
        private static string demaskiere(string wert)
        {
            return wert.Replace("%3B", ";").Replace("%7C", "|").Replace("%2B", "+").Replace("%0D", "\r").Replace("%0A", "\n").Replace("%25", "%");
        }

        /// <summary>
        /// Writes one line per named descendant of myControl; myControl itself is not written. The
        /// prefix carries the dotted names of the enclosing containers and is empty at the top.
        /// </summary>
        internal static void ControlsAusgeben(StreamWriter output, Control myControl, string prefix)
        {
            foreach (Control ctrl in myControl.Controls)
            {
                try
                {
                    
                    // The match is on the exact runtime type name, so subclasses of these controls
                    // fall to default and are written with path and type only.
                    switch (ctrl.GetType().ToString())
                    {
                        
                        // Scrollbars are skipped together with any children they have.
                        case "System.Windows.Forms.VScrollBar":
                            break;
                        case "System.Windows.Forms.HScrollBar":
                            break;
                        // Group boxes and labels are not written themselves; when they have
                        // children, their name is added to those children's path prefix.
                        case "System.Windows.Forms.GroupBox":
                            if (ctrl.HasChildren == true)
                            {
                                if (!string.IsNullOrEmpty(prefix)) { ControlsAusgeben(output, ctrl, prefix + "." + ctrl.Name); }
                                else { ControlsAusgeben(output, ctrl, ctrl.Name); }
                            }
                            break;
                        case "System.Windows.Forms.Label":
                            if (ctrl.HasChildren == true)
                            {
                                if (!string.IsNullOrEmpty(prefix)) { ControlsAusgeben(output, ctrl, prefix + "." + ctrl.Name); }
                                else { ControlsAusgeben(output, ctrl, ctrl.Name); }
                            }
                            break;
                        default:
                            // A control without a name gets a line of "-->" plus its type; that
                            // line has no ";" and so is skipped by ControldatenEinlesen.
                            if (!string.IsNullOrEmpty(ctrl.Name))
                            {
                                if (!string.IsNullOrEmpty(prefix)) { output.Write(prefix + "."); }
                                output.Write(ctrl.Name);
                                output.Write(";");
                                output.Write(ctrl.GetType().ToString());
                                // The action tag and value follow only for these types; any other
                                // type leaves the line as "path;type;", three fields when split,
                                // which the reader locates but leaves unchanged.
                                switch (ctrl.GetType().ToString())
                                {
                                    case "System.Windows.Forms.Button":
                                        // The line ends after the tag, so the fourth field read
                                        // back for a button is empty.
                                        output.Write(";");
                                        output.Write("KLICK");
                                        break;
                                    case "System.Windows.Forms.TextBox":
                                        output.Write(";");
                                        output.Write("ENTER");
                                        output.Write(";");
                                        output.Write(maskiere(((TextBox)ctrl).Text));
                                        break;
                                    case "System.Windows.Forms.CheckBox":
                                        output.Write(";");
                                        output.Write("CHECK");
                                        output.Write(";");
                                        // TextWriter writes a bool as "True" or "False", the same
                                        // strings the reader compares against.
                                        output.Write(((CheckBox)ctrl).Checked);
                                        break;
                                    case "System.Windows.Forms.RadioButton":
                                        output.Write(";");
                                        output.Write("CHECK");
                                        output.Write(";");
                                        output.Write(((RadioButton)ctrl).Checked);
                                        break;
                                    case "System.Windows.Forms.TabPage":
                                        output.Write(";");
                                        output.Write("SELECT");
                                        // A tab page always records True; reading it back selects
                                        // that page in its parent tab control.
                                        output.Write(";True");
                                        break;
                                    case "System.Windows.Forms.ComboBox":
                                        output.Write(";");
                                        output.Write("SELECT");
                                        output.Write(";");
                                        // -1 is written when nothing is selected.
                                        output.Write(((ComboBox)ctrl).SelectedIndex);
                                        break;
                                    case "System.Windows.Forms.DataGridView":
                                        output.Write(";");
                                        output.Write("ENTER");
                                        output.Write(";");

                                        // The grid is flattened row by row, with cells joined by
                                        // "|", rows by "+" and an empty cell written as NULL. For
                                        // example, two rows of two cells with one empty cell give
                                        // "a|NULL+c|d". Every row counted in Rows.Count is
                                        // written.
                                        DataGridView dgv = (DataGridView)ctrl;
                                        for (int j = 0; j < dgv.Rows.Count; j++)
                                        {
                                            for (int k = 0; k < dgv.ColumnCount; k++)
                                            {
                                                if (dgv[k, j].Value != null)
                                                    output.Write(maskiere(dgv[k, j].Value.ToString()));
                                                else
                                                    output.Write("NULL");

                                                if (k + 1 < dgv.ColumnCount)
                                                    output.Write("|");
                                            }
                                            if (j + 1 < dgv.Rows.Count)
                                                output.Write("+");
                                        }
                                        break;
                                }
                                // The closing ";" ends the value field, so even an empty text
                                // yields at least four fields when split: "p;T;ENTER;;" gives
                                // five.
                                output.WriteLine(";");
                            }
                            else
                            {
                                output.WriteLine("-->" + ctrl.GetType().ToString());
                            }
                            // Named or not, any control with children is descended into, with its
                            // name appended to the prefix.
                            if (ctrl.HasChildren == true)
                            {
                                if (!string.IsNullOrEmpty(prefix)) { ControlsAusgeben(output, ctrl, prefix + "." + ctrl.Name); }
                                else { ControlsAusgeben(output, ctrl, ctrl.Name); }
                            }
                            break;
                    }
                }
                
				catch (IOException err)
				{ FehlerLog.Fehlerberichten(Konstante.ARBEITSVERZEICHNIS, err);} 
				catch (ArgumentNullException err)
				{ FehlerLog.Fehlerberichten(Konstante.ARBEITSVERZEICHNIS, err);} 
				finally
				{ output.Flush();}
            }
        }

        /// <summary>
        /// Lines with fewer than three fields, or whose path cannot be resolved, are ignored. Only
        /// lines with a fourth field change a control, which is chosen by the type name in the
        /// second field. The file is decoded with Encoding.Default.
        /// </summary>
        internal static void ControldatenEinlesen(string fileName, Control rootControl)
        {
            StreamReader input = new StreamReader(fileName, System.Text.Encoding.Default);
            while (!input.EndOfStream)
            {
                string Line = input.ReadLine();
                string[] items = Line.Split(';');

                if (items.Length >= 3)
                {
                    bool found = false;
                    // The path is resolved from rootControl down, one name per segment:
                    // "grpA.txtB" looks up grpA among rootControl's controls and then txtB among
                    // grpA's.
                    string[] path = items[0].Split('.');
                    Control actCtrl = rootControl;
                    foreach (string ctrl in path)
                    {
                        if (actCtrl.HasChildren == true)
                        {
                            // The name indexer returns null when no child has that name, and that
                            // ends the lookup.
                            actCtrl = actCtrl.Controls[ctrl];
                            found = actCtrl != null;
                            if (!found) { break; }
                        }
                        else
                        {
                            found = false;
                            break;
                        }
                    }

                    if (found == true)
                    {
                        if (items.Length >= 4)
                        {
                            switch (items[1])
                            {
                                case "System.Windows.Forms.TextBox":
                                    ((TextBox)actCtrl).Text = demaskiere(items[3]);
                                    break;
                                case "System.Windows.Forms.Button":
                                    // A button is clicked only when the fourth field is exactly
                                    // "True".
                                    if (items[3].Equals("True"))
                                    {
                                        ((Button)actCtrl).PerformClick();
                                    }
                                    break;
                                case "System.Windows.Forms.TabPage":
                                    if (items[3].Equals("True"))
                                    {
                                        // The page is selected through its parent, which must be a
                                        // TabControl, by setting SelectedIndex to the page's
                                        // position among its TabPages.
                                        TabPage tp = (TabPage)actCtrl;
                                        ((TabControl)((TabPage)actCtrl).Parent).SelectedIndex = ((TabControl)((TabPage)actCtrl).Parent).TabPages.IndexOf((TabPage)actCtrl);
                                        tp.Select();
                                        tp.Show();
                                    }
                                    break;
                                case "System.Windows.Forms.CheckBox":
                                    CheckBox ChkCtrl = (CheckBox)actCtrl;
                                    // Any value other than exactly "True" unchecks the box; the
                                    // radio button below follows the same rule.
                                    if (items[3].Equals("True")) { ChkCtrl.Checked = true; }
                                    else { ChkCtrl.Checked = false; }
                                    break;
                                case "System.Windows.Forms.RadioButton":
                                    RadioButton RadBtn = (RadioButton)actCtrl;
                                    if (items[3].Equals("True")) { RadBtn.Checked = true; }
                                    else { RadBtn.Checked = false; }
                                    break;
                                case "System.Windows.Forms.ComboBox":
                                    int index;
                                    ComboBox comboBox = (ComboBox)actCtrl;
                                    // An unparsable value clears the selection with -1; a parsed
                                    // value is applied as it stands.
                                    if (int.TryParse(items[3], System.Globalization.NumberStyles.Integer, Konstante.FORMATINFO, out index))
                                    {
                                        comboBox.SelectedIndex = index;
                                    }
                                    else
                                    {
                                        comboBox.SelectedIndex = -1;
                                    }
                                    break;
                                case "System.Windows.Forms.DataGridView":
                                    DataGridView dgv = (DataGridView)actCtrl;
                                    // An empty value leaves the grid unchanged.
                                    if (!string.IsNullOrEmpty(items[3]))
                                    {
                                        string[] rows = items[3].Split('+');
                                        for (int j = 0; j < rows.Length; j++)
                                        {
                                            // A row is added per pass while the grid has fewer
                                            // rows than the file. A grid with 1 row receiving 3
                                            // saved rows gets rows added at j = 0 and j = 1,
                                            // reaching 3 before j = 2.
                                            if (dgv.Rows.Count < rows.Length)
                                                dgv.Rows.Add();

                                            string[] columns = rows[j].Split('|');
                                            for (int k = 0; k < columns.Length; k++)
                                            {
                                                // NULL cells are skipped, so their current value is
                                                // kept; k and j address the grid by position in the
                                                // same order the writer used.
                                                if (columns[k] != "NULL")
                                                {
                                                    // Only visible cells go through the edit path; a
                                                    // hidden cell cannot become the current cell, so its
                                                    // value is set directly.
                                                    if (dgv[k, j].Visible == true)
                                                    {
                                                        // Workaround damit ItemStates geladen werden 
                                                        dgv.CurrentCell = dgv[k, j];
                                                        dgv.CurrentCell.ReadOnly = false;
                                                        dgv.BeginEdit(true);
                                                        dgv.CurrentCell.Value = demaskiere(columns[k]);
                                                        dgv.RefreshEdit();
                                                        dgv.EndEdit(DataGridViewDataErrorContexts.Parsing);
                                                        // end of Workaround
                                                    }
                                                    else
                                                        dgv[k, j].Value = demaskiere(columns[k]);
                                                }
                                            }
                                            // Pending window messages are processed after each
                                            // grid row, so events raised by the values just set
                                            // are handled before the next row.
                                            Application.DoEvents();
                                        }
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }

                // The same happens after each file line, before the next control is looked up.
                Application.DoEvents();
            }
            input.Close();
        }
    }
}
