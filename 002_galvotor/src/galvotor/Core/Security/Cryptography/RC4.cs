/*
 * Decrypts a string with RC4, working on character codes rather than bytes. A 256-entry state
 * table is first shuffled by a fixed key string, and each input character is then XORed with the
 * next keystream value. Because XOR undoes itself, the same call also encrypts.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace galvotor.Core.Security.Cryptography
{
    class RC4
    {
        public static string Decrypt(string data)
        {
            string key = "YOUR_RC4_KEY";

            List<int> sBox = new List<int>();

            int j = 0;
            int temp = 0;

            string decryptedData = string.Empty;

            for (int i = 0; i < 256; i++)
            {
                sBox.Add(i);
            }

            for (int i = 0; i < 256; i++)
            {
                int keyIntUnicode = ConvertedCharacterToItsUnicodeNumberic(key, i);

                // Key scheduling: key characters repeat cyclically over the 256 steps, and the
                // modulo keeps j within 0..255.
                j = (j + sBox[i] + keyIntUnicode) % 256;
                temp = sBox[i];
                sBox[i] = sBox[j];
                sBox[j] = temp;
            }

            int x = 0;
            // j restarts at zero so keystream generation begins from x = j = 0.
            j = 0;
            for (int i = 0; i < data.Length; i++)
            {
                x = (x + 1) % 256;
                j = (j + sBox[x]) % 256;


                temp = sBox[x];
                sBox[x] = sBox[j];
                sBox[j] = temp;

                // The keystream value is in 0..255, so only a code's low 8 bits change; for
                // example, 0x41 XOR 0x20 gives 0x61.
                string decryptedChar = new string(Convert.ToChar(ConvertedCharacterToItsUnicodeNumberic(data, i) ^ sBox[(sBox[x] + sBox[j]) % 256]), 1);
                decryptedData += decryptedChar;
            }


            return decryptedData;
        }


        /// <summary>
        /// Wraps i by the string's length, so for a 3-character key, i = 4 reads index 1; an empty
        /// string throws DivideByZeroException.
        /// </summary>
        private static int ConvertedCharacterToItsUnicodeNumberic(string key, int i)
        {
            int unicodeValue = key.ElementAt(i % key.Length);

            return unicodeValue;
        }
    }
}
