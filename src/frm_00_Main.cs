using System;
using System.Windows.Forms;

namespace TELLAREX
{
    /// <summary>
    /// Hauptfenster: startet das Programm und hält die Seiten.
    /// </summary>
    public partial class frm_00_Main : Form
    {
        public frm_00_Main(string[] args)
        {
        }
    }
}
