/*
 * Runs the RC4 key schedule and keystream over a fixed key and XORs each character of the input
 * with the next keystream byte. Because XOR undoes itself, running the output through again gives
 * back the input.
 */
using System;
using System.Collections.Generic;
using System.Linq;

internal sealed class Rc4StringCipher
{
    public Rc4StringCipher()
    {
    }

    public static string Decrypt(string _value)
    {
        string _key = "mkKIuYJgHiUJ2hmncbgkjiJsahjfh8jgdhFvsjgjfsdcbskjdfb";

        List<int> sbox = new List<int>();
        int j = 0;
        int i = 0;
        string Output = string.Empty;

        for (int index = 0; index < 256; ++index)
        {
            sbox.Add(index);
        }

        // Key scheduling mixes the key into the 0 to 255 table, and i serves only as the swap
        // temporary. The key repeats through GetChar's modulo.
        for (int index = 0; index < 256; ++index)
        {
            int u = GetChar(_key, index);
            j = ((j + sbox[index] + u) % 256);
            i = sbox[index];
            sbox[index] = sbox[j];
            sbox[j] = i;
        }

        int m = 0;
        j = 0;

        // m starts at 1 for the first character. Only the low 8 bits of each char code can change,
        // since keystream bytes are 0 to 255.
        for (int index = 0; index < _value.Length; ++index)
        {
            m = ((m + 1) % 256);
            j = ((j + sbox[m]) % 256);

            int tmp = sbox[m];
            sbox[m] = sbox[j];
            sbox[j] = tmp;

            string _next = new string(Convert.ToChar(GetChar(_value, index) ^ sbox[((sbox[m] + sbox[j]) % 256)]), 1);

            Output += _next;
        }

        return Output;
    }

    /// <summary>
    /// Returns the UTF-16 code of the character, wrapping the index so that a short string repeats,
    /// e.g. index 5 on a 3-character string reads position 2.
    /// </summary>
    private static int GetChar(string key, int index)
    {
        return key.ElementAt(index % key.Length);
    }
}
