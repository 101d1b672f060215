using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace WinFormsAppXMLDocSpesa
{
    /// <summary>
    /// Cifratura simmetrica AES di una stringa con una chiave derivata dalla frase segreta.
    /// </summary>
    public static class StringCipher
    {
        /// <summary>
        /// Cifra il testo: il risultato in Base64 contiene il sale casuale seguito dai dati cifrati.
        /// </summary>
        public static string Encrypt(string plainText, string passPhrase)
        {
            byte[] sale = new byte[16];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(sale);
            }
            using (Rfc2898DeriveBytes derivazione = new Rfc2898DeriveBytes(passPhrase, sale, 1000))
            using (Aes aes = Aes.Create())
            {
                aes.Key = derivazione.GetBytes(32);
                aes.IV = derivazione.GetBytes(16);
                byte[] dati = Encoding.UTF8.GetBytes(plainText);
                return Convert.ToBase64String(sale.Concat(aes.CreateEncryptor().TransformFinalBlock(dati, 0, dati.Length)).ToArray());
            }
        }
    }
}
