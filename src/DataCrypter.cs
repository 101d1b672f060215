namespace WinFormsAppXMLDocSpesa
{
    /// <summary>
    /// Cifra e decifra le righe del file dei parametri: ogni riga diventa una riga di testo Base64.
    /// </summary>
    public static class DataCrypter
    {
        private const string _sFraseSegreta = "App730DocSpesaXML.prm";

        public static string EncryptString(string s)
        {
            return StringCipher.Encrypt(s, _sFraseSegreta);
        }

        public static string DecryptString(string s)
        {
            return StringCipher.Decrypt(s, _sFraseSegreta);
        }
    }
}
