/*
 * Tests the parameter file. Editing the text boxes, radio buttons and check box is enough to write
 * the file, because the test never calls a save method. The file is checked for its line count and
 * for the absence of every typed value in plain text. A second form then reads it back and gets
 * all values. A missing or truncated file makes LeggiFileParametri return false and set
 * _blnFlagSalvataggio. A form with that flag cleared writes no file when edited.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WinFormsAppXMLDocSpesa.Tests
{
    public class ParametriTests : TestConForm
    {
        /// <summary>
        /// Campi and Valori are parallel arrays: Valori[i] is typed into the text box named
        /// Campi[i], and the read-back compares them in the same order.
        /// </summary>
        static readonly string[] Campi = { "txtRagioneSociale", "txtNroPartitaIva", "txtCodiceFiscale", "txtCodiceRegione", "txtCodiceASL", "txtCodiceSSA", "txtUser_Invio", "txtPassword_Invio", "txtPinCode_Invio", "txtNroProtocollo" };
        static readonly string[] Valori = { "STUDIO MEDICO ROSSI", "01234567890", "RSRLWX43Y41X667P", "120", "201", "123456", "UTENTEPROVA", "PasswordProva", "9876543210", "24031912345678" };

        [Fact]
        public void Parametri_ScrittiCifratiAdOgniModificaERilettiDaUnaNuovaForm()
        {
            frmMain form = NuovaForm();
            for (int i = 0; i < Campi.Length; i++)
            {
                Campo<TextBox>(form, Campi[i]).Text = Valori[i];
            }
            Chiama(form, "ImpostaCredenzialiAmbienteTest");
            Campo<RadioButton>(form, "rdBtnData").Checked = true;
            Campo<CheckBox>(form, "chkBoxStrutturaAccreditata").Checked = true;
            Campo<RadioButton>(form, "radioBtnProduzione").Checked = true;

            string sFile = Path.Combine(Cartella, "parametri.prm");
            Assert.Equal(42, File.ReadAllLines(sFile).Length);
            string sContenuto = File.ReadAllText(sFile);
            // Each typed value is searched for in the whole file, so a single value stored as
            // plain text fails the test.
            Assert.All(Valori, v => Assert.DoesNotContain(v, sContenuto));

            frmMain nuova = NuovaForm();
            Assert.True((bool)Chiama(nuova, "LeggiFileParametri"));
            Assert.Equal(Valori, Campi.Select(c => Campo<TextBox>(nuova, c).Text));
            Assert.True(Campo<RadioButton>(nuova, "rdBtnData").Checked);
            Assert.True(Campo<CheckBox>(nuova, "chkBoxStrutturaAccreditata").Checked);
            Assert.True(Campo<RadioButton>(nuova, "radioBtnProduzione").Checked);
            // The _test fields loaded by the new form must hold the same values that were typed
            // before ImpostaCredenzialiAmbienteTest ran.
            Assert.Equal("RSRLWX43Y41X667P", Campo<string>(nuova, "_sCodFisc_test"));
            Assert.Equal("UTENTEPROVA", Campo<string>(nuova, "_sUser_test"));
            Assert.Equal("PasswordProva", Campo<string>(nuova, "_sPassword_test"));
            Assert.Equal("9876543210", Campo<string>(nuova, "_sPinCode_Test"));
            Assert.Equal("123456", Campo<string>(nuova, "_sCodiceSSA_test"));
        }

        [Fact]
        public void Parametri_FileMancanteOTroncatoEdSalvataggioBloccato()
        {
            frmMain form = NuovaForm("mancante.prm");
            Assert.False((bool)Chiama(form, "LeggiFileParametri"));
            Assert.True(Campo<bool>(form, "_blnFlagSalvataggio"));

            // A throwaway form writes parametri.prm as soon as one field changes. Its first 20
            // lines then become a truncated file.
            Campo<TextBox>(NuovaForm(), "txtRagioneSociale").Text = "STUDIO MEDICO ROSSI";
            File.WriteAllLines(Path.Combine(Cartella, "troncato.prm"), File.ReadAllLines(Path.Combine(Cartella, "parametri.prm")).Take(20));
            form = NuovaForm("troncato.prm");
            Assert.False((bool)Chiama(form, "LeggiFileParametri"));
            Assert.True(Campo<bool>(form, "_blnFlagSalvataggio"));

            form = NuovaForm("bloccato.prm");
            // The flag is cleared before the edit, so the change writes nothing, and the file must
            // still not exist.
            Imposta(form, "_blnFlagSalvataggio", false);
            Campo<TextBox>(form, "txtRagioneSociale").Text = "STUDIO MEDICO ROSSI";
            Assert.False(File.Exists(Path.Combine(Cartella, "bloccato.prm")));
        }
    }
}
