using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace WinFormsAppXMLDocSpesa
{
    /// <summary>
    /// Cifra e decifra in AES le righe del file dei parametri: ogni riga diventa una riga di testo
    /// Base64 con il vettore di inizializzazione casuale seguito dai dati cifrati.
    /// </summary>
    public static class DataCrypter
    {
        /// <summary>
        /// La chiave è derivata una sola volta, perché il file viene riscritto a ogni modifica.
        /// </summary>
        private static readonly byte[] _chiave = new Rfc2898DeriveBytes("App730DocSpesaXML.prm", Encoding.UTF8.GetBytes("DocSpesa730"), 1000).GetBytes(32);

        public static string EncryptString(string s)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = _chiave;
                byte[] dati = Encoding.UTF8.GetBytes(s);
                return Convert.ToBase64String(aes.IV.Concat(aes.CreateEncryptor().TransformFinalBlock(dati, 0, dati.Length)).ToArray());
            }
        }

        public static string DecryptString(string s)
        {
            byte[] dati = Convert.FromBase64String(s);
            using (Aes aes = Aes.Create())
            {
                aes.Key = _chiave;
                aes.IV = dati.Take(16).ToArray();
                return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(dati, 16, dati.Length - 16));
            }
        }
    }
}
