/*
 * Shows the update dialog. It picks the address of the update setup, shows it in a link and sets
 * its texts from QuadaRo translations. On either the update button or the link, it starts a
 * browser on that address and then ends with DialogResult.Abort.
 */
using System;
using System.Windows.Forms;

using TELLAREX.Lüftungsgerät;

using System.Diagnostics;

namespace TELLAREX
{
    public partial class frm_00d_Aktualisierung : Form
    {
        private string cwlsetup;

        private QuadaRo WoUeb;
        
        public frm_00d_Aktualisierung(bool VarHvH, QuadaRo woue)
        {
            WoUeb = woue;

            // With VarHvH the fixed HvH setup address is used; otherwise the address comes from
            // the [Admin] UpdateURL entry of BelriZo.ini in the program folder, with the built-in
            // address passed as the default.
            if (VarHvH) //Aktualisierung für das HvH
            {
                cwlsetup = "https://updates.example/Klima/update/TELLAREX40HvHSetup.exe";
            }
            else
            {
                cwlsetup = GeneralMethods.GetPrivateProfileString("Admin", "UpdateURL", "https://updates.example/Klima/update/TELLAREX40Aktualisierung.exe", AppDomain.CurrentDomain.BaseDirectory + "BelriZo.ini");
            }

        
            // The link text is set after InitializeComponent, which creates linkL_Update.
            InitializeComponent();
            linkL_Update.Text = cwlsetup.ToString();
            LadeUebersetzungen();
        }

        private void LadeUebersetzungen()
        {
            // Each text is looked up by its number in WoUeb, with a default text passed alongside.
            lblBelriZo.Text = WoUeb.gibText(342, "TELLAREX-Auslegung");
            lblClaim.Text = WoUeb.gibText(345, "VOLL AUF MICH EINGESTELLT");
            b_Ok.Text = WoUeb.gibText(341, "Ok");
            b_aktualisieren.Text = WoUeb.gibText(340, "Aktualisieren");
        }

        private void DoAktualisieren()
        {
            try
            {
                Process Proc = new System.Diagnostics.Process();
                // The browser program named by EnumHelper for Browser.chrome is started with the
                // address as its argument; if starting it throws, the address itself is passed to
                // Process.Start instead.
                Proc.StartInfo.FileName = EnumHelper.GetUebersetzungsText(Browser.chrome).ToString();
                Proc.StartInfo.Arguments = cwlsetup;
                Proc.Start();
            }
            catch (Exception)
            {
                Process.Start(this.cwlsetup); 
            }
            // Abort: the main window ends the application once this dialog is closed.
            DialogResult = DialogResult.Abort;
        }


        private void B_OkClick(object sender, EventArgs e)
        {
            // Closes without setting a result, unlike the update path.
            Close();
        }

        private void b_aktualisieren_Click(object sender, EventArgs e)
        {
            DoAktualisieren();
        }

        private void linkL_Update_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DoAktualisieren();
        }
    }
}
