using System;
using System.Security.Cryptography;
using System.Text;

namespace Sydadex.Shared
{
    /// <summary>
    /// Cifratura dei testi memorizzati (pass phrase, password): AES con chiave ricavata dalla
    /// stringa chiave, vettore iniziale casuale in testa al testo cifrato, risultato in Base64.
    /// </summary>
    public static class extEncrypt
    {
        /// <summary>
        /// Cifra il testo con la chiave indicata; un testo vuoto resta vuoto
        /// </summary>
        public static string Encode(string text, string key)
        {
            if (string.IsNullOrEmpty(text))
                return string.Empty;

            using (Aes aes = CreateAes(key))
            {
                byte[] cifrato = aes.EncryptCbc(Encoding.UTF8.GetBytes(text), aes.IV);
                byte[] result = new byte[aes.IV.Length + cifrato.Length];
                aes.IV.CopyTo(result, 0);
                cifrato.CopyTo(result, aes.IV.Length);
                return Convert.ToBase64String(result);
            }
        }

        /// <summary>
        /// Decifra un testo prodotto da Encode con la stessa chiave; un testo vuoto resta vuoto
        /// </summary>
        public static string Decode(string text, string key)
        {
            if (string.IsNullOrEmpty(text))
                return string.Empty;

            byte[] dati = Convert.FromBase64String(text);
            using (Aes aes = CreateAes(key))
            {
                int lenIV = aes.BlockSize / 8;
                byte[] chiaro = aes.DecryptCbc(dati.AsSpan(lenIV), dati.AsSpan(0, lenIV));
                return Encoding.UTF8.GetString(chiaro);
            }
        }

        private static Aes CreateAes(string key)
        {
            Aes aes = Aes.Create();
            aes.Key = SHA256.HashData(Encoding.UTF8.GetBytes(key));
            return aes;
        }
    }
}
