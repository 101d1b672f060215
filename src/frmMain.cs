/*
 * Main window of a desktop tool that reads settings, loads a certificate and prepares four remote
 * web service proxies for sending documents, checking outcomes, reading error details and
 * downloading receipts. On load it builds the proxies and reads an encrypted settings file, one
 * value per line, into fields and controls. If that read fails, it applies default paths instead.
 * It then loads the certificate and points every proxy at the test or the production host, filling
 * the controls for that environment. SalvaParametri writes the same values back in the fixed order
 * that LeggiFileParametri reads, and _blnFlagSalvataggio blocks saving while controls are being
 * filled. The certificate's RSA public key turns the fiscal code and PIN into Base64 cipher text.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Net.Security;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using System.Net;
using System.IO.Compression;
using System.Drawing;
using System.Security.Cryptography;
using WinFormsAppXMLDocSpesa.InvioTelematico;
using WinFormsAppXMLDocSpesa.DettaglioErrori;
using WinFormsAppXMLDocSpesa.RicevutaPDFDoc730;

namespace WinFormsAppXMLDocSpesa
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// The four service proxies are created in frmMain_Load before any URL setup, because
        /// ImpostaUrlServizi dereferences all four to assign their Url.
        /// </summary>
        InvioTelematicoSpeseSanitarie730pService _invioServizio730;
        DettaglioErrori730Service _dettaglioErrori730Service;
        EsitoInvioDatiSpesa730Service _esito;
        ricevutePdf _ricevutePdfDoc730;
        Cursor _crs;
        /// <summary>
        /// Starts as an empty certificate in frmMain_Load and is replaced only when the certificate
        /// file parses; Base64Stringa_CifraturaRSA reads its public key.
        /// </summary>
        X509Certificate2 _cert;
        /// <summary>
        /// Holds the provider from the last Base64Stringa_CifraturaRSA call; _rawstring and
        /// _encrypted likewise keep that call's input bytes and cipher bytes and are overwritten on
        /// each call.
        /// </summary>
        RSACryptoServiceProvider _rsa;

        #region Variabili di tipo statico-------
        /// <summary>
        /// Log file path, set to a file in the application folder both in frmMain_Load and in
        /// InizilizzaCampiEdParametri.
        /// </summary>
        string _sPathFileLog;
        String[] _NriProtocolli;
        #endregion
        char _chrDoppioApice;
        /// <summary>
        /// Non-null only when the certificate file was read and parsed; every RSA encryption call
        /// is guarded by a null check on this field.
        /// </summary>
        byte[] _rawDataCertificato;
        byte[] _rawstring;
        byte[] _encrypted;
        /// <summary>
        /// Production identity and credentials: LeggiFileParametri fills them from the settings
        /// file, and ImpostaConfigurazioneEdCredenziali copies them into the text boxes.
        /// </summary>
        string _sUser = "";
        string _sPassword = "";
        /// <summary>
        /// Base64 RSA cipher text of _sCodFisc, recomputed whenever the credentials are applied
        /// with a loaded certificate.
        /// </summary>
        string _sCodFiscProprietarioCifrato = "";
        string _sPincodeInviante = "";
        string _sPincodeCifratoInviante = "";
        string _sEsito;
        string _sCodiceRegione = string.Empty;
        string _sCodiceASL = ""; 
        string _sCodiceSSA = "";
        string _sCodFisc = "";

        /// <summary>
        /// Test-environment values; these initial values last only until LeggiFileParametri
        /// replaces them from the settings file, and _sNomeRegione_test is looked up by prefix
        /// among the region combo items.
        /// </summary>
        string _sNomeRegione_test = "ABRUZZO - 130";
        string _sCodiceRegione_test = "200";
        string _sCodiceASL_test = "203";
        string _sCodiceSSA_test = "777777";
        string _sCodFisc_test = "TSTTST00A01H501Z";
        string _sUser_test = "UKEPEG9U";
        string _sPassword_test = "PASSWORD_PLACEHOLDER";
        string _sNroPartitaIva_test = "03213213210";
        string _sPinCode_Test = "PINCODE_PLACEHOLDER";
        string _sPincodeCifratoInviante_test = "PINCODE_CIFRATO_PLACEHOLDER";

        string _sRagioneSociale = "";
        string _sNroPartitaIva = "";
        string _sCodiceDiSblocco = "";
        /// <summary>
        /// Receives _sUser and _sPassword in ImpostaConfigurazioneEdCredenziali, not the text typed
        /// in the boxes.
        /// </summary>
        NetworkCredential _credential = new NetworkCredential();
        string _sDocFolder = @"C:\DocSpesa\";
        string _sTxtNomeFileXML = string.Empty;
        string _sNomeFileXML = "DocumentoSpesa.XML";
        string _sNomeZip = "DocSpesa_Mod730.zip";
        /// <summary>
        /// Bare file name at first; frmMain_Load prefixes it with the application folder before the
        /// first read or write, so the file always sits next to the executable.
        /// </summary>
        string _sNomeFileParametri = "App730DocSpesaXML.prm";
        public datiOutput datiDalServer = new datiOutput();
        public datiInput datiDiInput = new datiInput();
        string _sNomeTabellaOdFileCSV = string.Empty;
        /// <summary>
        /// Gate for SalvaParametri: while false, saves triggered by control change events are
        /// skipped, so filling controls one at a time never writes a half-loaded file.
        /// </summary>
        bool _blnFlagSalvataggio = true;
        string _sNomeFileCSV = string.Empty;
        private DateTime _dtTempoInizioElaborazione;
        string _sTxtEsitoElaborazioneXML = string.Empty;
        string _sLblElaborazioneXML = string.Empty;
        bool _blTabellaDB;
        string _sEsitoErrori_daXMLaCSV = string.Empty;
        string _sTxtNomeFileZip = string.Empty;
        /// <summary>
        /// Counters for the XML progress bar and the number of CSV lines processed.
        /// </summary>
        int _iProgressXML, _iCountLineeCSV;
        string _sNroRecordsCSV = string.Empty;
        string _sCifraturaAnnoDiValidazione = "";

        #region Controlli della form------------
        private System.ComponentModel.IContainer components;
        private Label lblRagioneSocialeStruttura;
        private Label label5;
        private TabControl tabControl1;
        private TabPage tabPageInvio;
        private TabPage tabPageRicevute;
        private TextBox txtEsitoInvio;
        private Label lblEsitoInvio;
        private Label lblInvioDocumento;
        private Button btnInviaDocumento;
        private TextBox txtNomeFileZip;
        private Label lblPercorsoNomeFileZip;
        private TextBox txtNomeFileXML;
        private Label lblPercorsoNomeFileXML;
        private TextBox txtNomeCeritificato_Invio;
        private Label lblNomePercorsoCertificato;
        private Label lblCreaXML;
        private TextBox txtNomeTabellaOdFileCSV;
        private Label lblNomeTabella;
        private Button btnCreaXML;
        private Label lblPercorsoFileCSV;
        private GroupBox groupBox4;
        private RadioButton rdBtnScaricaCSV;
        private RadioButton rdBtnScaricaPDF;
        private PictureBox pctWaitRotation_pdf;
        private Label lblElaborazioneScaricaRiceuvta;
        private TextBox txtEsitoRichiestaPDF;
        private Button btnScaricaFileRicevuta;
        private TextBox txtPercorsoNomeFilePDF;
        private Label lblPercorsoFile;
        private TextBox txtPercorsoNomeFileCSV_Errori;
        private GroupBox groupBox3;
        private Label label11;
        private PictureBox pctWaitRotation_esito;
        private Label lblElaborazioneRicevuta;
        private TextBox txtEsito;
        private Button btnEseguiRichiestaEsito;
        private GroupBox groupBox5;
        private RadioButton rdBtnData;
        private RadioButton rdBtnNroProtocollo;
        private Label lblDataAl;
        private Label lblDataDal;
        private TextBox txtNroProtocollo;
        private System.ComponentModel.BackgroundWorker bckgroundWorkerPDF;
        private System.ComponentModel.BackgroundWorker bckgWorkerEsito;
        private Label lblElaborazioneXML;
        private System.ComponentModel.BackgroundWorker backgroundWorkerCSV;
        private GroupBox groupBox1;
        private RadioButton radioBtnTest;
        private RadioButton radioBtnProduzione;
        private Label lblInvioInCorso;
        private TabPage tabPageImpostazioni;
        private RichTextBox richTxtImpostazioni;
        private GroupBox groupBox7;
        private Label lblSegnatura;
        private DateTimePicker dateTimePkrAl;
        private DateTimePicker dateTimePkrDal;
        private TabPage tabPageConfigurazione;
        private TextBox txtCodiceDiSblocco;
        private Label lblCodiceDiSblocco;
        private TextBox txtRagioneSociale;
        private Label lblRagioneSociale;
        private RichTextBox richTxtAttivazione;
        private Label label1;
        private Label label2;
        private PictureBox picBoxFolderImportazione;
        private PictureBox picBoxFolderZip;
        private PictureBox picBoxFolderXML;
        private PictureBox picBoxFolderCertificato;
        private GroupBox groupBox6;
        private TextBox txtPinCode_Invio;
        private TextBox txtPassword_Invio;
        private TextBox txtUser_Invio;
        private Label lblPinCode_invio;
        private Label lblPassword_invio;
        private Label lblUser_invio;
        private PictureBox picBoxFolderFileCSV;
        private PictureBox picBoxFolderFilePdf;
        private ToolTip toolTip;
        private TextBox txtEsitoElaborazione;
        private Label label3;
        private Label label4;
        private Label label12;
        private ProgressBar progressBarXML;
        private System.ComponentModel.BackgroundWorker backgroundWorkerXML;
        private GroupBox groupBoxTipoStruttura;
        private TextBox txtCodiceFiscale;
        private Label lblCodiceFiscale;
        private CheckBox chkBoxStrutturaAccreditata;
        private TextBox txtCodiceSSA;
        private Label lblCodiceSSA;
        private TextBox txtCodiceASL;
        private Label lblCodiceASL;
        private Label lblCodiceRegione;
        private TextBox txtCodiceRegione;
        private ComboBox cmbBoxCodiceRegione;
        private TextBox txtNroPartitaIva;
        private Label lblNroPartitaIva;
        #endregion
        
        public frmMain()
        {
            InitializeComponent();            
        }

        #region Funzioni che ritornano un valore------------  
        /// <summary>
        /// Carica il certificato
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        internal static byte[] ReadFile(string fileName)
        {
            // Reads the whole file into one buffer sized from the stream length; any exception,
            // such as a missing file or denied access, is swallowed and null is returned, so
            // callers must handle a null result.
            try
            {
                FileStream f = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                int size = (int)f.Length;
                byte[] data = new byte[size];
                size = f.Read(data, 0, size);
                f.Close();
                return data;
            }
            catch (Exception ex)
            {
                string errMesg = ex.Message;
            }
            return null;
        }

        /// <summary>
        /// Cifra in RSA un array di tipo byte
        /// </summary>
        /// <param name="data"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        internal static byte[] Encrypt(byte[] data, RSAParameters parameters)
        {
            // The provider receives only public parameters, so it can encrypt but not decrypt; the
            // output is as long as the key, e.g. 256 bytes for a 2048-bit key, and input longer
            // than the key size minus 11 bytes is rejected.
            var rsa = new RSACryptoServiceProvider();
            rsa.ImportParameters(parameters);
            // The false parameter will use PKCS#1 1.5
            return rsa.Encrypt(data, false);
        }

        /// <summary>
        /// Verifica il certificato della connessione alla sorgente dati remota
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="certification"></param>
        /// <param name="chain"></param>
        /// <param name="sslPolicyErrors"></param>
        /// <returns></returns>
        public bool AcceptAllCertifications(object sender, X509Certificate certification, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            // Matches the RemoteCertificateValidationCallback signature and accepts the server
            // certificate only when TLS validation found no policy errors; a chain error or a name
            // mismatch makes it return false.
            return sslPolicyErrors == SslPolicyErrors.None;
        }    

       
        #endregion

        #region Procedure con accessi a file di testo------------

        private bool LeggiFileParametri()
        {
            // The production and accreditation flags are read inside the using block but applied
            // after it, once saving has been re-enabled.
            string sProduzione, sAccreditata, line;
            
            try
            {
                DataEncryptor crypt = new DataEncryptor();
                sProduzione = "";
                sAccreditata = "";
                // Saving is turned off first because setting Text or Checked below can raise
                // change events that reach SalvaParametri, which would rewrite the file while only
                // part of it has been loaded.
                _blnFlagSalvataggio = false;
                // Each line holds one encrypted value, in exactly the order SalvaParametri writes
                // them. If a line is missing, ReadLine returns null and the next TrimEnd throws.
                // The catch then takes over, and every value assigned up to that point stays in
                // place.
                using (StreamReader r = new StreamReader(_sNomeFileParametri))
                {

                    // NUL characters are trimmed both before and after decryption so that trailing
                    // NULs on either the stored text or the decrypted text never reach the fields.
                    line = r.ReadLine().TrimEnd(new Char[] { '\0' });
                    _sRagioneSociale = DataCrypter.DecryptString(line).TrimEnd(new Char[] { '\0' });
                    _sNroPartitaIva = DataCrypter.DecryptString(r.ReadLine()).TrimEnd(new Char[] { '\0' });
                    _sCodFisc = DataCrypter.DecryptString(r.ReadLine()).TrimEnd(new Char[] { '\0' });
                    _sCodiceRegione = DataCrypter.DecryptString(r.ReadLine()).TrimEnd(new Char[] { '\0' });
                    _sCodiceASL = DataCrypter.DecryptString(r.ReadLine().TrimEnd(new Char[] { '\0' })).TrimEnd(new Char[] { '\0' });
                    _sCodiceSSA = DataCrypter.DecryptString(r.ReadLine().TrimEnd(new Char[] { '\0' })).TrimEnd(new Char[] { '\0' });
                    _sUser = DataCrypter.DecryptString(r.ReadLine().TrimEnd(new Char[] { '\0' })).TrimEnd(new Char[] { '\0' });
                    _sPassword = DataCrypter.DecryptString(r.ReadLine().TrimEnd(new Char[] { '\0' })).TrimEnd(new Char[] { '\0' });
                    _sPincodeInviante = DataCrypter.DecryptString(r.ReadLine().TrimEnd(new Char[] { '\0' })).TrimEnd(new Char[] { '\0' });
                    txtUser_Invio.Text = DataCrypter.DecryptString(r.ReadLine().TrimEnd(new Char[] { '\0' })).TrimEnd(new Char[] { '\0' });
                    txtPassword_Invio.Text = DataCrypter.DecryptString(r.ReadLine().TrimEnd(new Char[] { '\0' })).TrimEnd(new Char[] { '\0' });
                    txtPinCode_Invio.Text = DataCrypter.DecryptString(r.ReadLine().TrimEnd(new Char[] { '\0' })).TrimEnd(new Char[] { '\0' });
                    txtRagioneSociale.Text = DataCrypter.DecryptString(r.ReadLine().TrimEnd(new Char[] { '\0' })).TrimEnd(new Char[] { '\0' });
                    txtNroPartitaIva.Text = DataCrypter.DecryptString(r.ReadLine().TrimEnd(new Char[] { '\0' })).TrimEnd(new Char[] { '\0' });
                    _sCodiceDiSblocco = DataCrypter.DecryptString(r.ReadLine().TrimEnd(new Char[] { '\0' })).TrimEnd(new Char[] { '\0' });
                    // An unlock code already typed in the box takes precedence over the stored
                    // one; only an empty box is filled from the file.
                    if (txtCodiceDiSblocco.Text.Trim() != "")
                    {
                        _sCodiceDiSblocco = txtCodiceDiSblocco.Text.Trim();
                    }
                    else
                    {
                        txtCodiceDiSblocco.Text = _sCodiceDiSblocco;
                    }
                    txtCodiceFiscale.Text = DataCrypter.DecryptString(r.ReadLine().TrimEnd(new Char[] { '\0' })).TrimEnd(new Char[] { '\0' });
                    txtCodiceRegione.Text = DataCrypter.DecryptString(r.ReadLine().TrimEnd(new Char[] { '\0' })).TrimEnd(new Char[] { '\0' });
                    txtCodiceASL.Text = DataCrypter.DecryptString(r.ReadLine().TrimEnd(new Char[] { '\0' })).TrimEnd(new Char[] { '\0' });
                    txtCodiceSSA.Text = DataCrypter.DecryptString(r.ReadLine().TrimEnd(new Char[] { '\0' })).TrimEnd(new Char[] { '\0' });
                    txtNomeTabellaOdFileCSV.Text = DataCrypter.DecryptString(r.ReadLine().TrimEnd(new Char[] { '\0' })).TrimEnd(new Char[] { '\0' });
                    txtNomeCeritificato_Invio.Text = DataCrypter.DecryptString(r.ReadLine().TrimEnd(new Char[] { '\0' })).TrimEnd(new Char[] { '\0' });
                    txtNomeFileXML.Text = DataCrypter.DecryptString(r.ReadLine().TrimEnd(new Char[] { '\0' })).TrimEnd(new Char[] { '\0' });
                    txtNomeFileZip.Text = DataCrypter.DecryptString(r.ReadLine().TrimEnd(new Char[] { '\0' })).TrimEnd(new Char[] { '\0' });
                    txtNroProtocollo.Text = DataCrypter.DecryptString(r.ReadLine().TrimEnd(new Char[] { '\0' })).TrimEnd(new Char[] { '\0' });
                    string sDataControllo = DataCrypter.DecryptString(r.ReadLine().TrimEnd(new Char[] { '\0' })).TrimEnd(new Char[] { '\0' });
                    // The pickers get back the text SalvaParametri took from their own Text
                    // property, so the stored format matches what they display.
                    dateTimePkrDal.Text = sDataControllo;
                    dateTimePkrAl.Text = DataCrypter.DecryptString(r.ReadLine().TrimEnd(new Char[] { '\0' })).TrimEnd(new Char[] { '\0' });
                    txtPercorsoNomeFilePDF.Text = DataCrypter.DecryptString(r.ReadLine().TrimEnd(new Char[] { '\0' })).TrimEnd(new Char[] { '\0' });
                    txtPercorsoNomeFileCSV_Errori.Text = DataCrypter.DecryptString(r.ReadLine().TrimEnd(new Char[] { '\0' })).TrimEnd(new Char[] { '\0' });
                    // Booleans are stored as bool.ToString() text, so Contains("True") recognises
                    // a saved true and any other text selects the alternative option.
                    string sProtocolloVsData = DataCrypter.DecryptString(r.ReadLine().TrimEnd(new Char[] { '\0' })).TrimEnd(new Char[] { '\0' });
                    _blnFlagSalvataggio = false;
                    if (sProtocolloVsData.Contains("True"))
                    {
                        rdBtnNroProtocollo.Checked = true;
                    }
                    else
                    {
                        rdBtnData.Checked = true;
                    }
                    // Called directly so that the protocol box and the date pickers get enabled to
                    // match the restored choice even when the radio state did not change; the save
                    // it makes is skipped because the flag is still false.
                    rdBtnNroProtocollo_CheckedChanged(null, null);                   
                    string sPdfVsCsv = DataCrypter.DecryptString(r.ReadLine().TrimEnd(new Char[] { '\0' })).TrimEnd(new Char[] { '\0' });
                    if (sPdfVsCsv.Contains("True"))
                    {
                        rdBtnScaricaPDF.Checked = true;
                    }
                    else
                    {
                        rdBtnScaricaCSV.Checked = true;
                    }

                    // The test block follows, in the same order as the test fields written by
                    // SalvaParametri.
                    _sNomeRegione_test = DataCrypter.DecryptString(r.ReadLine().TrimEnd(new Char[] { '\0' })).TrimEnd(new Char[] { '\0' });
                    _sCodiceRegione_test = DataCrypter.DecryptString(r.ReadLine().TrimEnd(new Char[] { '\0' })).TrimEnd(new Char[] { '\0' });
                    _sCodiceASL_test = DataCrypter.DecryptString(r.ReadLine().TrimEnd(new Char[] { '\0' })).TrimEnd(new Char[] { '\0' });
                    _sCodiceSSA_test = DataCrypter.DecryptString(r.ReadLine().TrimEnd(new Char[] { '\0' })).TrimEnd(new Char[] { '\0' });
                    _sCodFisc_test = DataCrypter.DecryptString(r.ReadLine().TrimEnd(new Char[] { '\0' })).TrimEnd(new Char[] { '\0' });
                    _sUser_test = DataCrypter.DecryptString(r.ReadLine().TrimEnd(new Char[] { '\0' })).TrimEnd(new Char[] { '\0' });
                    _sPassword_test = DataCrypter.DecryptString(r.ReadLine().TrimEnd(new Char[] { '\0' })).TrimEnd(new Char[] { '\0' });
                    _sNroPartitaIva_test = DataCrypter.DecryptString(r.ReadLine().TrimEnd(new Char[] { '\0' })).TrimEnd(new Char[] { '\0' });
                    _sPinCode_Test = DataCrypter.DecryptString(r.ReadLine().TrimEnd(new Char[] { '\0' })).TrimEnd(new Char[] { '\0' });
                    _sPincodeCifratoInviante_test = DataCrypter.DecryptString(r.ReadLine().TrimEnd(new Char[] { '\0' })).TrimEnd(new Char[] { '\0' });
                    sProduzione = DataCrypter.DecryptString(r.ReadLine().TrimEnd (new Char[] { '\0' })).TrimEnd(new Char[] { '\0' });
                    sAccreditata = DataCrypter.DecryptString(r.ReadLine().TrimEnd(new Char[] { '\0' })).TrimEnd(new Char[] { '\0' });
                    // Saving is re-enabled before the accreditation checkbox and environment
                    // radios are set, so those assignments can save the values just loaded.
                    _blnFlagSalvataggio = true;
                }              
                if (sAccreditata.Contains("True"))
                {
                    chkBoxStrutturaAccreditata.Checked = true;
                }
                else
                {
                    chkBoxStrutturaAccreditata.Checked = false;
                }
                if (sProduzione.Contains("True"))
                {
                    radioBtnProduzione.Checked = true;
                }
                else
                {
                    radioBtnTest.Checked = true;
                }

                return true;
            }
            catch (Exception es)
            {
                string sErrore = es.Message;
                _blnFlagSalvataggio = true;
                // On any failure saving is re-enabled, and false makes frmMain_Load apply the
                // default paths with InizilizzaCampiEdParametri.
                return false;
            }
        }

        private void SalvaParametri()
        {
            // Skipped while controls are being filled; see _blnFlagSalvataggio.
            if (_blnFlagSalvataggio == false)
            {
                return;
            }
            // Overwrites the whole file, since append is false. Values are identified only by
            // their position, so this order must stay identical to the reads in
            // LeggiFileParametri. A new setting has to be added at the same position in both
            // methods.
            using (StreamWriter f = new StreamWriter(_sNomeFileParametri, false))
            {
                f.WriteLine(DataCrypter.EncryptString(_sRagioneSociale));
                f.WriteLine(DataCrypter.EncryptString(_sNroPartitaIva));
                f.WriteLine(DataCrypter.EncryptString(_sCodFisc));
                f.WriteLine(DataCrypter.EncryptString(_sCodiceRegione));
                f.WriteLine(DataCrypter.EncryptString(_sCodiceASL));
                f.WriteLine(DataCrypter.EncryptString(_sCodiceSSA));
                f.WriteLine(DataCrypter.EncryptString(_sUser));
                f.WriteLine(DataCrypter.EncryptString(_sPassword));
                f.WriteLine(DataCrypter.EncryptString(_sPincodeInviante));
                // Typed credentials and the identity boxes are saved separately from the stored
                // production fields above, and LeggiFileParametri restores them into the boxes.
                f.WriteLine(DataCrypter.EncryptString(txtUser_Invio.Text));
                f.WriteLine(DataCrypter.EncryptString(txtPassword_Invio.Text));
                f.WriteLine(DataCrypter.EncryptString(txtPinCode_Invio.Text));

                f.WriteLine(DataCrypter.EncryptString(txtRagioneSociale.Text));
                f.WriteLine(DataCrypter.EncryptString(txtNroPartitaIva.Text));
                // The unlock code is saved from the text box, not from _sCodiceDiSblocco.
                f.WriteLine(DataCrypter.EncryptString(txtCodiceDiSblocco.Text));

                f.WriteLine(DataCrypter.EncryptString(txtCodiceFiscale.Text));
                f.WriteLine(DataCrypter.EncryptString(txtCodiceRegione.Text));
                f.WriteLine(DataCrypter.EncryptString(txtCodiceASL.Text));
                f.WriteLine(DataCrypter.EncryptString(txtCodiceSSA.Text));
                f.WriteLine(DataCrypter.EncryptString(txtNomeTabellaOdFileCSV.Text));
                f.WriteLine(DataCrypter.EncryptString(txtNomeCeritificato_Invio.Text));
                f.WriteLine(DataCrypter.EncryptString(txtNomeFileXML.Text));
                f.WriteLine(DataCrypter.EncryptString(txtNomeFileZip.Text));
                f.WriteLine(DataCrypter.EncryptString(txtNroProtocollo.Text));
                f.WriteLine(DataCrypter.EncryptString(dateTimePkrDal.Text));
                f.WriteLine(DataCrypter.EncryptString(dateTimePkrAl.Text));

                f.WriteLine(DataCrypter.EncryptString(txtPercorsoNomeFilePDF.Text));
                f.WriteLine(DataCrypter.EncryptString(txtPercorsoNomeFileCSV_Errori.Text));

                // Radio states are written as "True" or "False" text, which LeggiFileParametri
                // tests with Contains.
                f.WriteLine(DataCrypter.EncryptString(rdBtnNroProtocollo.Checked.ToString()));
                f.WriteLine(DataCrypter.EncryptString(rdBtnScaricaPDF.Checked.ToString()));
                f.WriteLine(DataCrypter.EncryptString(_sNomeRegione_test));
                f.WriteLine(DataCrypter.EncryptString(_sCodiceRegione_test));
                f.WriteLine(DataCrypter.EncryptString(_sCodiceASL_test));
                f.WriteLine(DataCrypter.EncryptString(_sCodiceSSA_test));
                f.WriteLine(DataCrypter.EncryptString(_sCodFisc_test));
                f.WriteLine(DataCrypter.EncryptString(_sUser_test));
                f.WriteLine(DataCrypter.EncryptString(_sPassword_test));
                f.WriteLine(DataCrypter.EncryptString(_sNroPartitaIva_test));
                f.WriteLine(DataCrypter.EncryptString(_sPinCode_Test));
                f.WriteLine(DataCrypter.EncryptString(_sPincodeCifratoInviante_test));
                // The last two lines hold the environment and accreditation flags that
                // LeggiFileParametri applies after closing the file.
                f.WriteLine(DataCrypter.EncryptString(radioBtnProduzione.Checked.ToString()));
                f.WriteLine(DataCrypter.EncryptString(chkBoxStrutturaAccreditata.Checked.ToString()));
            }
        }


        #region Programmazione crittografica

        private string Base64Stringa_CifraturaRSA(string s)
        {
            // Casts the certificate's public key to the CSP-based RSA provider, so the certificate
            // must carry an RSA key. Callers check _rawDataCertificato first because the empty
            // initial certificate has no key. Since PKCS#1 v1.5 padding is random, the same input
            // gives a different Base64 string on each call.
            _rsa = (RSACryptoServiceProvider)_cert.PublicKey.Key;
            // Text is encoded as UTF-8, so a 16-character ASCII fiscal code becomes 16 bytes, well
            // within the RSA input limit.
            _rawstring = Encoding.UTF8.GetBytes(s);           
            _encrypted = Encrypt(_rawstring, _rsa.ExportParameters(false));
            return Convert.ToBase64String(_encrypted);
        }

        /// <summary>
        /// Cifra una stringa in modo reversibile con DecryptSicurityStr
        /// </summary>
        private string CryptSicurityStr(string s)
        {
            return DataCrypter.EncryptString(s);
        }

        /// <summary>
        /// Decifra una stringa cifrata con CryptSicurityStr
        /// </summary>
        private string DecryptSicurityStr(string s)
        {
            return DataCrypter.DecryptString(s);
        }

        #endregion

        #endregion

        #region Procedure senza accessi a file di testo -----------------

        /// <summary>
        /// Punta i servizi del Sistema TS agli indirizzi dell'ambiente di test
        /// </summary>
        private void ImpostaUrlPerTest()
        {
            ImpostaUrlServizi("https://invioSS730pTest.sanita.finanze.it");
        }

        /// <summary>
        /// Punta i servizi del Sistema TS agli indirizzi dell'ambiente di produzione
        /// </summary>
        private void ImpostaUrlPerProduzione()
        {
            ImpostaUrlServizi("https://invioSS730p.sanita.finanze.it");
        }

        /// <summary>
        /// I due ambienti hanno gli stessi percorsi su host diversi
        /// </summary>
        private void ImpostaUrlServizi(string sHost)
        {
            // Both environments use these same four paths and only the host differs; all four
            // proxies must already be constructed.
            _invioServizio730.Url = sHost + "/InvioTelematicoSS730pMtomWeb/InvioTelematicoSS730pMtomPort";
            _esito.Url = sHost + "/EsitoStatoInviiWEB/EsitoInvioDatiSpesa730ServicePort";
            _dettaglioErrori730Service.Url = sHost + "/DettaglioErrori730Web/DettaglioErrori730Port";
            _ricevutePdfDoc730.Url = sHost + "/Ricevute730ServiceWeb/ricevutePdf";
        }

        /// <summary>
        /// Riempie la combo con le regioni e le province autonome nella forma "NOME - CODICE"
        /// </summary>
        private void PopolaComboCodiceRegione()
        {
            // Items take the form "NAME - CODE", so FindString in frmMain_Load can find a saved
            // name such as _sNomeRegione_test by prefix.
            cmbBoxCodiceRegione.Items.AddRange(new object[] {
                "PIEMONTE - 010", "VALLE D'AOSTA - 020", "LOMBARDIA - 030", "PROV. AUTON. BOLZANO - 041",
                "PROV. AUTON. TRENTO - 042", "VENETO - 050", "FRIULI VENEZIA GIULIA - 060", "LIGURIA - 070",
                "EMILIA ROMAGNA - 080", "TOSCANA - 090", "UMBRIA - 100", "MARCHE - 110", "LAZIO - 120",
                "ABRUZZO - 130", "MOLISE - 140", "CAMPANIA - 150", "PUGLIA - 160", "BASILICATA - 170",
                "CALABRIA - 180", "SICILIA - 190", "SARDEGNA - 200" });
        }

        /// <summary>
        /// La ricerca per numero di protocollo abilita il campo del protocollo, quella per data le due date
        /// </summary>
        private void rdBtnNroProtocollo_CheckedChanged(object sender, EventArgs e)
        {
            // Exactly one search mode is editable at a time: the protocol box when searching by
            // protocol, otherwise the two date pickers.
            txtNroProtocollo.Enabled = rdBtnNroProtocollo.Checked;
            dateTimePkrDal.Enabled = !rdBtnNroProtocollo.Checked;
            dateTimePkrAl.Enabled = !rdBtnNroProtocollo.Checked;
            // Each change of search mode is persisted unless the flag blocks saving.
            SalvaParametri();
        }

        /// <summary>
        /// Salva i parametri a ogni modifica dei controlli che SalvaParametri scrive nel file
        /// </summary>
        private void ParametroModificato(object sender, EventArgs e)
        {
            SalvaParametri();
        }

        private void ImpostaCredenzialiAmbienteTest()
        {
            // Copies the current boxes into the test fields, so the next SalvaParametri writes
            // them into the test block of the settings file.
            _sUser_test = txtUser_Invio.Text;
            _sPassword_test = txtPassword_Invio.Text;
            _sCodiceRegione_test = txtCodiceRegione.Text;
            _sCodiceASL_test = txtCodiceASL.Text;
            _sCodiceSSA_test = txtCodiceSSA.Text;
            _sCodFisc_test = txtCodiceFiscale.Text;
            _sNroPartitaIva_test = txtNroPartitaIva.Text;
            _sPinCode_Test = txtPinCode_Invio.Text;
            // The fiscal code is encrypted only when a certificate was loaded, and the value
            // encrypted is _sCodFisc rather than the test code just copied.
            if (_rawDataCertificato != null)
            {
                _sCodFiscProprietarioCifrato = Base64Stringa_CifraturaRSA(_sCodFisc); 
            }
        }

        private void ImpostaConfigurazioneEdCredenziali()
        {
            // Pushes the stored production values into the configuration and credential boxes.
            txtRagioneSociale.Text = _sRagioneSociale;
            txtNroPartitaIva.Text = _sNroPartitaIva;
            txtCodiceDiSblocco.Text = _sCodiceDiSblocco;

            txtUser_Invio.Text = _sUser;
            txtPassword_Invio.Text = _sPassword;
            txtCodiceRegione.Text = _sCodiceRegione;
            txtCodiceASL.Text = _sCodiceASL;
            txtCodiceSSA.Text = _sCodiceSSA;
            txtCodiceFiscale.Text = _sCodFisc;
            txtPinCode_Invio.Text = _sPincodeInviante;
            // Cipher texts are recomputed only when the certificate loaded; otherwise the earlier
            // encrypted values stay as they were.
            if (_rawDataCertificato != null)
            {
                _sCodFiscProprietarioCifrato = Base64Stringa_CifraturaRSA(_sCodFisc);
                _sPincodeCifratoInviante = Base64Stringa_CifraturaRSA(_sPincodeInviante);
            }
            _credential.UserName = _sUser;
            _credential.Password = _sPassword;
        }
    

        /// <summary>
        /// Fissa i percorsi delle cartelle e dei file questo sul primo avvio se non viene trovato il file dei parametri
        /// </summary>
        private void InizilizzaCampiEdParametri()
        {
            // Saving stays off while the defaults are assigned and is turned back on at the end.
            _blnFlagSalvataggio = false;
            // Default names carry the previous year: in year N the CSV becomes DocumentoSpesa
            // followed by N-1 and .csv. The XML and zip names follow the same pattern.
            txtNomeTabellaOdFileCSV.Text = Application.StartupPath + @"\DocumentoSpesa" + (DateTime.Now.Year - 1) + ".csv";
            _sDocFolder = Application.StartupPath + @"\DocSpesaMod730XML\";
            txtNomeCeritificato_Invio.Text = Application.StartupPath + @"\sanitelcf.cer";
            _sNomeFileXML = "DocumentoSpesa" + (DateTime.Now.Year - 1) + ".xml";
            txtNomeFileXML.Text = _sDocFolder + _sNomeFileXML;
            _sNomeZip = "DocumentoSpesa" + (DateTime.Now.Year - 1) + ".zip";
            txtNomeFileZip.Text = Application.StartupPath + @"\DocSpesaMod730Zip\" + _sNomeZip;
            _sPathFileLog = Application.StartupPath + @"\MessaggiXMLDocSpesa730.log";
            txtPercorsoNomeFilePDF.Text = Application.StartupPath + @"\RicevutaDocSpesa.pdf";
            txtPercorsoNomeFileCSV_Errori.Text = Application.StartupPath + @"\ErroriEdSegnalazioniRicevuta.csv";
            // The environment radio decides the host; this method is called from frmMain_Load
            // after the proxies exist, which ImpostaUrlServizi requires.
            if (radioBtnProduzione.Checked == true)
            {
                ImpostaUrlPerProduzione();
            }
            else
            {
                ImpostaUrlPerTest();
            }
            _blnFlagSalvataggio = true;
        }

        /// <summary>
        /// /Inizializza i campi e le variabili della form e li riempie con i dati didattici
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            if (DateTime.Now.Year > 2023)
            {
                MessageBox.Show("Il programma è ora obsoleto a causa delle nuove specifiche del Sistema TS. Provvedere all'upload della versione aggiornata del programma sul sito www.aggiornamenti-software.example/xmlspesasanitaria/", "Avviso di aggiornamento.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
            // The log path is set here as well, because InizilizzaCampiEdParametri runs only when
            // reading the settings fails.
            _sPathFileLog = Application.StartupPath + @"\MessaggiXMLDocSpesa730.log";

            _chrDoppioApice = '"';


            // Proxies are built before anything sets their Url, which both
            // InizilizzaCampiEdParametri and the environment branch below do.
            _invioServizio730 = new InvioTelematicoSpeseSanitarie730pService();
            _dettaglioErrori730Service = new DettaglioErrori730Service();
            _esito = new EsitoInvioDatiSpesa730Service();
            _ricevutePdfDoc730 = new ricevutePdf();
            // Starts empty so _cert is never null; it is replaced only if the certificate file
            // parses.
            _cert = new X509Certificate2();
            // Made absolute before the first read, so the settings file is looked up in the
            // application folder and not in the working directory.
            _sNomeFileParametri = Application.StartupPath + @"\" + _sNomeFileParametri;
            // The combo is filled before the test branch searches it by name.
            PopolaComboCodiceRegione();
            // A failed read, including a missing file on first start, falls back to default paths
            // and file names.
            bool blnParametriLetti = LeggiFileParametri();
            if (blnParametriLetti == false)
            {
                InizilizzaCampiEdParametri();
            }
            if (_sRagioneSociale.Trim() != "")
            {
                lblRagioneSocialeStruttura.Text = _sRagioneSociale;
            }
            
            string sCodFiscCifrato = CryptSicurityStr(_sCodFisc);
            string sCodFiscCifratoConChiave = StringCipher.Encrypt(_sCodFisc, "CHIAVE_CIFRATURA_PLACEHOLDER");
            DataEncryptor crypt = new DataEncryptor();
            _sCifraturaAnnoDiValidazione = "2020";
            _sCifraturaAnnoDiValidazione = StringCipher.Encrypt(_sCifraturaAnnoDiValidazione, "CHIAVE_CIFRATURA_PLACEHOLDER");
            string sPartitaIvaCifrata = CryptSicurityStr(txtNroPartitaIva.Text.Trim());
            string sPartitaIvaDecifrata = DecryptSicurityStr(sPartitaIvaCifrata);
          
            string sCodiceComposto = sCodFiscCifrato + sPartitaIvaCifrata + sCodFiscCifratoConChiave;
           
            // The certificate is loaded only when the path in the box exists. If ReadFile returns
            // null or the bytes are not a valid certificate, the constructor throws and
            // _rawDataCertificato is cleared. That disables every RSA encryption step.
            if (System.IO.File.Exists(txtNomeCeritificato_Invio.Text) == true)
            {
                _rawDataCertificato = ReadFile(txtNomeCeritificato_Invio.Text);
                try
                {
                    _cert = new X509Certificate2(_rawDataCertificato);
                }
                catch
                {
                    _rawDataCertificato = null;
                }
            }               
                        
            // Production branch: saving stays off while the boxes are refilled, so this branch
            // does not rewrite the values just restored.
            if (radioBtnProduzione.Checked == true)
            {
                _blnFlagSalvataggio = false;
                ImpostaUrlPerProduzione();               
                if (blnParametriLetti == true)
                {
                    // Stored credentials reach the boxes and _credential only when the settings
                    // file was read; after a failed read the boxes keep their current contents.
                    ImpostaConfigurazioneEdCredenziali();
                }
                txtRagioneSociale.Text = _sRagioneSociale;
                _blnFlagSalvataggio = true;
            }
            else // Ambiente Test
            {
                // Test branch: saving is likewise suspended while the test values are shown.
                _blnFlagSalvataggio = false;
                ImpostaUrlPerTest();             
                // With no readable settings file, the current box values become the test values
                // and the fiscal code is encrypted if the certificate loaded.
                if (blnParametriLetti == false)
                {
                    ImpostaCredenzialiAmbienteTest();
                }
                // FindString does a case-insensitive prefix match and returns -1 when no item
                // matches; setting SelectedIndex to -1 just clears the selection.
                int iIndexRegione = cmbBoxCodiceRegione.FindString(_sNomeRegione_test);
                cmbBoxCodiceRegione.SelectedIndex = iIndexRegione;
                // The PIN box shows the stored enciphered test PIN, and the region, ASL and SSA
                // boxes show the test codes.
                txtPinCode_Invio.Text = _sPincodeCifratoInviante_test;
                txtCodiceRegione.Text = _sCodiceRegione_test;
                txtCodiceASL.Text = _sCodiceASL_test;
                txtCodiceSSA.Text = _sCodiceSSA_test;
                txtRagioneSociale.Text = "STRUTTURA SANITARIA DI TEST";
                _blnFlagSalvataggio = true;
            }
            this.Icon = Properties.Resources._730;            
            // A missing or invalid RTF resource shows an error message but does not stop the rest
            // of the load.
            try
            {
                richTxtImpostazioni.Rtf = Properties.Resources.Impostazioni;
                richTxtAttivazione.Rtf = Properties.Resources.Attivazione;   
            }
            catch (Exception es)
            {
                MessageBox.Show("Errore nel caricamento del file di descrizione delle impostazioni del file .csv e di MySQL. " + es.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            richTxtImpostazioni.Refresh();
            richTxtAttivazione.Refresh();
            toolTip.SetToolTip(picBoxFolderFilePdf, "Selezionare la cartella per il file .pdf e digitare il nome");
            toolTip.SetToolTip(picBoxFolderFileCSV, "Selezionare la cartella per il file .csv e digitare il nome");
            toolTip.SetToolTip(picBoxFolderImportazione, "Seleziona il file .csv");
            toolTip.SetToolTip(picBoxFolderCertificato, "Seleziona il file certificato .cer");
            toolTip.SetToolTip(picBoxFolderXML, "Seleziona la cartella per il file .xml e digita il nome");
            toolTip.SetToolTip(picBoxFolderZip, "Seleziona la cartella per il file .zip e digita il nome");
            // The header label takes the stored name whenever the name box is not empty.
            if (txtRagioneSociale.Text != "")
            {
                lblRagioneSocialeStruttura.Text = _sRagioneSociale;
            }
            // With no name available, the label asks the user to enter one on the configuration
            // tab.
            if (lblRagioneSocialeStruttura.Text.Trim() == "")
            {
                lblRagioneSocialeStruttura.Text = "Studio Specialistico ....(inserire il nome della struttura nella scheda [Configurazione])";
            }
        }
        #endregion    
    }
}
