/*
 * Tests the form's startup. One test starts the built executable under mono as a separate process,
 * waits for the update notice window, presses Return in it, and expects a clean exit. The others
 * build the form in-process and call its private setup methods directly. They check the default
 * file names, built from the year before the current one, and the service addresses on the test
 * and production hosts. They also check the region list and the fields enabled by the search radio
 * buttons.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using WinFormsAppXMLDocSpesa.DettaglioErrori;
using WinFormsAppXMLDocSpesa.InvioTelematico;
using WinFormsAppXMLDocSpesa.RicevutaPDFDoc730;
using Xunit;

namespace WinFormsAppXMLDocSpesa.Tests
{
    public class AvvioTests : TestConForm
    {
        /// <summary>
        /// Reads all standard output before WaitForExit, so a child that fills the pipe cannot
        /// block waiting for a reader.
        /// </summary>
        static string Esegui(string sProgramma, string sArgomenti)
        {
            ProcessStartInfo info = new ProcessStartInfo(sProgramma, sArgomenti) { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process p = Process.Start(info))
            {
                string sUscita = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return sUscita.Trim();
            }
        }

        [Fact]
        public void Avvio_MostraLAvvisoDiAggiornamentoEdEsce()
        {
            // The executable path is quoted so a base directory with spaces stays one argument.
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WinFormsAppXMLDocSpesa.exe") + "\"") { UseShellExecute = false };
            // MONO_IOMAP=all makes Mono accept Windows-style paths, such as the backslash paths
            // the form builds.
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process programma = Process.Start(info))
            {
                string sFinestra = "";
                // At most 120 polls of 500 ms, about 60 seconds. The loop stops early once xdotool
                // prints a window id or the program exits.
                for (int i = 0; i < 120 && sFinestra == "" && !programma.HasExited; i++)
                {
                    Thread.Sleep(500);
                    sFinestra = Esegui("xdotool", "search --name \"^Avviso di aggiornamento.$\"");
                }
                Assert.NotEqual("", sFinestra);
                // xdotool prints one id per matching window, one per line, and only the first gets
                // the Return key.
                Esegui("xdotool", "key --window " + sFinestra.Split('\n')[0] + " Return");
                bool blnUscito = programma.WaitForExit(30000);
                // The process is killed before the assertion so a failed test does not leave it
                // running.
                if (!blnUscito)
                {
                    programma.Kill();
                }
                Assert.True(blnUscito, "il programma non è uscito dopo l'avviso");
                Assert.Equal(0, programma.ExitCode);
            }
        }

        /// <summary>
        /// I quattro servizi puntano agli stessi percorsi sull'host dell'ambiente.
        /// </summary>
        static void VerificaIndirizzi(frmMain form, string sHost)
        {
            // The final true makes the comparison ignore case.
            Assert.Equal(sHost + "/InvioTelematicoSS730pMtomWeb/InvioTelematicoSS730pMtomPort", Campo<InvioTelematicoSpeseSanitarie730pService>(form, "_invioServizio730").Url, true);
            Assert.Equal(sHost + "/EsitoStatoInviiWEB/EsitoInvioDatiSpesa730ServicePort", Campo<EsitoInvioDatiSpesa730Service>(form, "_esito").Url, true);
            Assert.Equal(sHost + "/DettaglioErrori730Web/DettaglioErrori730Port", Campo<DettaglioErrori730Service>(form, "_dettaglioErrori730Service").Url, true);
            Assert.Equal(sHost + "/Ricevute730ServiceWeb/ricevutePdf", Campo<ricevutePdf>(form, "_ricevutePdfDoc730").Url, true);
        }

        [Fact]
        public void PrimoAvvio_NomiDiFileDellAnnoPrecedenteEdIndirizziDellAmbiente()
        {
            frmMain form = NuovaForm();
            // The service URLs are read back later from these instances, so they are set before
            // the setup call.
            Imposta(form, "_invioServizio730", new InvioTelematicoSpeseSanitarie730pService());
            Imposta(form, "_dettaglioErrori730Service", new DettaglioErrori730Service());
            Imposta(form, "_esito", new EsitoInvioDatiSpesa730Service());
            Imposta(form, "_ricevutePdfDoc730", new ricevutePdf());

            Chiama(form, "InizilizzaCampiEdParametri");
            int iAnno = DateTime.Now.Year - 1;
            Assert.Equal(Application.StartupPath + @"\DocumentoSpesa" + iAnno + ".csv", Campo<TextBox>(form, "txtNomeTabellaOdFileCSV").Text);
            Assert.Equal(Application.StartupPath + @"\DocSpesaMod730XML\DocumentoSpesa" + iAnno + ".xml", Campo<TextBox>(form, "txtNomeFileXML").Text);
            Assert.Equal(Application.StartupPath + @"\DocSpesaMod730Zip\DocumentoSpesa" + iAnno + ".zip", Campo<TextBox>(form, "txtNomeFileZip").Text);
            VerificaIndirizzi(form, "https://invioSS730pTest.sanita.finanze.it");

            // With production selected, a second setup call moves all four services to the
            // production host.
            Campo<RadioButton>(form, "radioBtnProduzione").Checked = true;
            Chiama(form, "InizilizzaCampiEdParametri");
            VerificaIndirizzi(form, "https://invioSS730p.sanita.finanze.it");
        }

        [Fact]
        public void RegioniERicerca_TrovaAbruzzoEAbilitaICampiGiusti()
        {
            frmMain form = NuovaForm();
            Chiama(form, "PopolaComboCodiceRegione");
            ComboBox cmbBoxCodiceRegione = Campo<ComboBox>(form, "cmbBoxCodiceRegione");
            Assert.Equal(21, cmbBoxCodiceRegione.Items.Count);
            // FindString matches the start of an item without regard to case and returns -1 when
            // nothing matches.
            cmbBoxCodiceRegione.SelectedIndex = cmbBoxCodiceRegione.FindString(Campo<string>(form, "_sNomeRegione_test"));
            Assert.Equal("ABRUZZO - 130", cmbBoxCodiceRegione.SelectedItem);

            // Checking a radio button lets its handler set which controls are enabled. A date
            // search enables only the two date pickers, and a protocol search enables only the
            // protocol box.
            Campo<RadioButton>(form, "rdBtnData").Checked = true;
            Assert.False(Campo<TextBox>(form, "txtNroProtocollo").Enabled);
            Assert.True(Campo<DateTimePicker>(form, "dateTimePkrDal").Enabled);
            Assert.True(Campo<DateTimePicker>(form, "dateTimePkrAl").Enabled);
            Campo<RadioButton>(form, "rdBtnNroProtocollo").Checked = true;
            Assert.True(Campo<TextBox>(form, "txtNroProtocollo").Enabled);
            Assert.False(Campo<DateTimePicker>(form, "dateTimePkrDal").Enabled);
            Assert.False(Campo<DateTimePicker>(form, "dateTimePkrAl").Enabled);
        }
    }
}
