/*
 * Offers a SHA-256 hex digest and a reversible Rijndael string encryption whose key and IV are
 * derived from two fixed static strings through PBKDF2. CryptRijndael and DecryptRijndael each
 * build a fresh cipher from NewRijndaelManaged. Both therefore use the same key and IV, and equal
 * plain texts encrypt to equal Base64 output.
 */
namespace CombiPlusCore;

using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

public class CryptorHelper
{
    private static string Salt = "SALT_PLACEHOLDER";

    private static string Inputkey = "KEY_PLACEHOLDER";

    /// <summary>
    /// Hashes the UTF-8 bytes and writes each of the 32 hash bytes as two lowercase hex digits,
    /// giving a 64-character string.
    /// </summary>
    public static string ConverToSha256(string input)
    {
        using (SHA256 sha256Hash = SHA256.Create())
        {
            byte[] inputBytes = Encoding.UTF8.GetBytes(input);
            byte[] hash = sha256Hash.ComputeHash(inputBytes);

            StringBuilder sb = new StringBuilder();
            foreach (byte b in hash)
            {
                sb.Append(b.ToString("x2"));
            }

            return sb.ToString();
        }
    }

    public static string CryptRijndael(string input)
    {
        if (string.IsNullOrEmpty(input))
        {
            return string.Empty;
        }

        RijndaelManaged rijndaelManaged = NewRijndaelManaged();
        ICryptoTransform cryptoTransform = rijndaelManaged.CreateEncryptor(rijndaelManaged.Key, rijndaelManaged.IV);
        MemoryStream memoryStream = new MemoryStream();
        // The writer and crypto stream must be disposed before memoryStream is read, because
        // disposing flushes the final padded block.
        using (CryptoStream cryptoStream = new CryptoStream(memoryStream, cryptoTransform, CryptoStreamMode.Write))
        {
            using (StreamWriter streamWriter = new StreamWriter(cryptoStream))
            {
                streamWriter.Write(input);
            }
        }

        return Convert.ToBase64String(memoryStream.ToArray());
    }

    public static string DecryptRijndael(string input)
    {
        if (string.IsNullOrEmpty(input))
        {
            return string.Empty;
        }

        // Text that does not look like Base64 is treated as not encrypted and returned unchanged.
        if (!IsBase64String(input))
        {
            return input;
        }

        string result;
        RijndaelManaged rijndaelManaged = NewRijndaelManaged();
        ICryptoTransform cryptoTransform = rijndaelManaged.CreateDecryptor(rijndaelManaged.Key, rijndaelManaged.IV);
        byte[] buffer = Convert.FromBase64String(input);
        try
        {
            using (MemoryStream stream = new MemoryStream(buffer))
            {
                using (CryptoStream stream2 = new CryptoStream(stream, cryptoTransform, CryptoStreamMode.Read))
                {
                    using (StreamReader streamReader = new StreamReader(stream2))
                    {
                        result = streamReader.ReadToEnd();
                    }
                }
            }
        }
        catch
        {
            // A wrong key, bad padding or other decryption failure yields an empty string instead
            // of an exception.
            result = string.Empty;
        }

        return result;
    }

    private static RijndaelManaged NewRijndaelManaged()
    {
        byte[] bytes = Encoding.ASCII.GetBytes(Salt);
        Rfc2898DeriveBytes rfc2898DeriveBytes = new Rfc2898DeriveBytes(Inputkey, bytes);
        RijndaelManaged rijndaelManaged = new RijndaelManaged();
        // Key and IV are consecutive bytes of one PBKDF2 stream, so the key must be taken first:
        // 32 bytes for the default 256-bit key, then 16 for the 128-bit block.
        rijndaelManaged.Key = rfc2898DeriveBytes.GetBytes(rijndaelManaged.KeySize / 8);
        rijndaelManaged.IV = rfc2898DeriveBytes.GetBytes(rijndaelManaged.BlockSize / 8);
        return rijndaelManaged;
    }

    private static bool IsBase64String(string base64String)
    {
        base64String = base64String.Trim();
        // After trimming, the text needs a length divisible by four and only Base64 characters,
        // with at most three trailing '='. For example, "QUJD" passes and "abc" fails on length.
        return (base64String.Length % 4 == 0)
               && Regex.IsMatch(base64String, "^[a-zA-Z0-9\\+/]*={0,3}$", RegexOptions.None);
    }
}
