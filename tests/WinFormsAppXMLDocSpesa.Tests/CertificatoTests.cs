/*
 * Checks how the form handles the certificate. The first test loads a PKCS#12 test file the way
 * the form does at load time, then calls ImpostaConfigurazioneEdCredenziali. It decrypts the
 * encrypted fiscal code and PIN with the certificate's private key to compare them with the
 * inputs, and also checks the network credential. The second test checks that ReadFile returns
 * null for a missing file, and that the validation callback accepts a server certificate only when
 * there are no policy errors.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Xunit;

namespace WinFormsAppXMLDocSpesa.Tests
{
    public class CertificatoTests : TestConForm
    {
        static readonly string FileCertificato = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dati", "certificato_prova.p12");

        [Fact]
        public void ImpostaConfigurazioneEdCredenziali_CifraCodiceFiscaleEPinColCertificato()
        {
            frmMain form = NuovaForm();
            // Come frmMain_Load: legge il file e crea il certificato dai suoi byte.
            byte[] rawDataCertificato = (byte[])Chiama(form, "ReadFile", FileCertificato);
            Imposta(form, "_rawDataCertificato", rawDataCertificato);
            X509Certificate2 cert = new X509Certificate2(rawDataCertificato);
            Imposta(form, "_cert", cert);
            Imposta(form, "_sCodFisc", "RSSMRA80A01H501U");
            Imposta(form, "_sPincodeInviante", "9876543210");
            Imposta(form, "_sUser", "UTENTEPROVA");
            Imposta(form, "_sPassword", "PasswordProva");

            Chiama(form, "ImpostaConfigurazioneEdCredenziali");
            // The cast needs the key to load as RSACryptoServiceProvider. Decrypt with false uses
            // PKCS#1 v1.5 padding, so it only succeeds if the form encrypted with the same
            // padding.
            RSACryptoServiceProvider chiavePrivata = (RSACryptoServiceProvider)cert.PrivateKey;
            string sCodFiscCifrato = Campo<string>(form, "_sCodFiscProprietarioCifrato");
            string sPinCifrato = Campo<string>(form, "_sPincodeCifratoInviante");
            // 344 Base64 characters decode to 256 bytes, which is the size of one RSA ciphertext
            // under a 2048-bit key.
            Assert.Equal(344, sCodFiscCifrato.Length);
            Assert.Equal(344, sPinCifrato.Length);
            Assert.Equal("RSSMRA80A01H501U", Encoding.UTF8.GetString(chiavePrivata.Decrypt(Convert.FromBase64String(sCodFiscCifrato), false)));
            Assert.Equal("9876543210", Encoding.UTF8.GetString(chiavePrivata.Decrypt(Convert.FromBase64String(sPinCifrato), false)));
            NetworkCredential credential = Campo<NetworkCredential>(form, "_credential");
            Assert.Equal("UTENTEPROVA", credential.UserName);
            Assert.Equal("PasswordProva", credential.Password);
        }

        [Fact]
        public void ReadFileEAcceptAllCertifications_FileIlleggibileEdErroriDiPolicy()
        {
            frmMain form = NuovaForm();
            Assert.Null(Chiama(form, "ReadFile", Path.Combine(Cartella, "mancante.cer")));
            // The sender, certificate and chain are null here, so the result depends only on the
            // policy errors passed in.
            Assert.True((bool)Chiama(form, "AcceptAllCertifications", null, null, null, SslPolicyErrors.None));
            Assert.False((bool)Chiama(form, "AcceptAllCertifications", null, null, null, SslPolicyErrors.RemoteCertificateChainErrors));
        }
    }
}
