/*
 * Static string helpers: one flips each character against 0xFF and one decodes Base64 into UTF-16
 * text, while the remaining members do nothing or return 0 or null.
 */
using System;
using System.Text;

internal class TextHelper
{
    internal static void SetFlag(bool value)
    {
    }

    internal static string InvertChars(string str)
    {
        string str2 = "";
        for (int i = 0; i < str.Length; i++)
        {
            // The byte cast keeps only the low 8 bits, so 'A' (0x41) becomes 0xBE.
            str2 = str2 + ((char)(0xff - (byte)str[i]));
        }
        return str2;
    }

    internal static string DecodeBase64Unicode(string s)
    {
        // Invalid Base64 throws FormatException, and the bytes are read as little-endian UTF-16.
        byte[] bytes = Convert.FromBase64String(s);
        return Encoding.Unicode.GetString(bytes, 0, bytes.Length);
    }

    internal static int GetDefaultInt()
    {
        return 0;
    }

    internal static object GetNullObject()
    {
        return null;
    }

    internal static void Reset()
    {
    }
}
