using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace WinFormsAppXMLDocSpesa
{
    /// <summary>
    /// Cifratura simmetrica AES di una stringa con una chiave derivata dalla frase segreta.
    /// </summary>
    public static class StringCipher
    {
        private const int _iByteSale = 16;
        private const int _iIterazioni = 1000;

        /// <summary>
        /// Cifra il testo: il risultato in Base64 contiene il sale casuale seguito dai dati cifrati.
        /// </summary>
        public static string Encrypt(string plainText, string passPhrase)
        {
            byte[] sale = new byte[_iByteSale];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(sale);
            }
            byte[] dati = Encoding.UTF8.GetBytes(plainText);
            using (MemoryStream ms = new MemoryStream())
            {
                ms.Write(sale, 0, sale.Length);
                using (CryptoStream cs = new CryptoStream(ms, CreaAes(passPhrase, sale).CreateEncryptor(), CryptoStreamMode.Write))
                {
                    cs.Write(dati, 0, dati.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>
        /// Decifra un testo prodotto da Encrypt con la stessa frase segreta.
        /// </summary>
        public static string Decrypt(string cipherText, string passPhrase)
        {
            byte[] dati = Convert.FromBase64String(cipherText);
            byte[] sale = new byte[_iByteSale];
            Array.Copy(dati, sale, _iByteSale);
            using (ICryptoTransform decifratore = CreaAes(passPhrase, sale).CreateDecryptor())
            {
                byte[] chiaro = decifratore.TransformFinalBlock(dati, _iByteSale, dati.Length - _iByteSale);
                return Encoding.UTF8.GetString(chiaro);
            }
        }

        /// <summary>
        /// Deriva chiave e vettore di inizializzazione dalla frase segreta e dal sale.
        /// </summary>
        private static Aes CreaAes(string passPhrase, byte[] sale)
        {
            using (Rfc2898DeriveBytes derivazione = new Rfc2898DeriveBytes(passPhrase, sale, _iIterazioni))
            {
                Aes aes = Aes.Create();
                aes.Key = derivazione.GetBytes(32);
                aes.IV = derivazione.GetBytes(16);
                return aes;
            }
        }
    }
}
