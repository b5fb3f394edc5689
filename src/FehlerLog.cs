using System;
using System.IO;

namespace TELLAREX
{
    /// <summary>
    /// Ermöglicht das eintagen eines Fehler in eine simple txt Datei
    /// </summary>
    internal sealed class FehlerLog
    {
        /// <summary>
        /// The private constructor stops instances; the class is used only through its static
        /// method.
        /// </summary>
        private FehlerLog() { }

        /// <summary>
        /// Übergeben wird der Fehlerbericht mittels ein Exception, 
        /// diese dann zu einem Fehlerbericht ins Logbook im TELLAREX Verzeichnis geschrieben wird
        /// </summary>
        /// <param name="pfad">das Installationspfad des Projektes</param>
        /// <param name="exc">Exception des Fehlers</param>
        public static void Fehlerberichten(string pfad, Exception exc)
        {
            // Declared outside the try so that finally can close the writer when a write fails.
            StreamWriter _sw = null;
            // pfad is joined without a separator, so it must end with one. The file is appended to
            // and created if it is missing.
            try
            {
                //streamwriter initialisieren mit Flag append = true
                _sw = new StreamWriter(pfad + "Fehlerbericht.txt", true);
                _sw.WriteLine("******Exception*******");
                //hole einige Daten ein zur Exception
                _sw.WriteLine(DateTime.Now.ToShortDateString() + " " + exc.GetType().ToString());
                _sw.WriteLine(DateTime.Now.ToShortDateString() + " Source: " + exc.TargetSite);
                _sw.WriteLine(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() +
                            " Nachricht: " + exc.Message);
                _sw.WriteLine(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
                _sw.WriteLine("StackTrace:  " + exc.StackTrace);

                // Only the first inner exception is logged; deeper ones are dropped.
                if (exc.InnerException != null)
                {
                    _sw.WriteLine("*****InnerException*******");
                    _sw.WriteLine(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() +
                                " *InnerException* Nachricht: " + exc.InnerException.Message);
                    _sw.WriteLine(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
                    _sw.WriteLine("*InnerException* StackTrace:  " + exc.InnerException.StackTrace);
                }

                //String end
                _sw.WriteLine("****** ENDE *******");
                // The blank line separates one entry from the next in the appended file.
                _sw.WriteLine(" ");
                //streamwriter schliessen die Daten schreiben
                _sw.Close();
            }
            catch (IOException)
            {
            }
            finally
            {
                // After the Close in the try, closing again does nothing. Only IOException is
                // swallowed: a null exc throws NullReferenceException after the header line, and
                // the writer is still closed here.
                if (_sw != null)
                {
                    _sw.Close();
                    _sw.Dispose();
                    _sw = null;
                }
            }
        }
    }
}
