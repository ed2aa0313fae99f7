/*
 * Decrypts a Base64 string with a passphrase. It derives a 128-bit key with PasswordDeriveBytes,
 * runs Rijndael in CBC mode with ANSI X.923 padding, then reorders some plaintext bytes before
 * decoding them as UTF-8. Blank input and the caught failures both give an empty string.
 */
namespace NORRIRA.SRMEvaluator
{
  using System;
  using System.Security.Cryptography;
  using System.IO;
  using System.Text;

  internal sealed class w254ehmbgg
  {
    private w254ehmbgg()
    {
    }

    internal static string Decrypt(string cipherText, string passPhrase)
    {
      if (cipherText.Trim().Length > 0)
      {
        byte[] cipherTextBytes = System.Text.Encoding.ASCII.GetBytes(StringDecryptor.XorDecode("̠ͿͿͿ", 44510));
        byte[] saltBytes = System.Text.Encoding.ASCII.GetBytes(StringDecryptor.XorDecode("̠ͼ͢͢", 61847));
        // This decoding runs before the try block, so a FormatException from malformed Base64 is
        // not caught and reaches the caller.
        byte[] cipherBytes = System.Convert.FromBase64String(cipherText);
        // Two hashing iterations; the 16 bytes taken below become the key, and cipherTextBytes is
        // passed as the IV.
        PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase, saltBytes, StringDecryptor.XorDecode("\u0378ͿͿͿͿ", 35208), 2);
        
        RijndaelManaged myAlgorithm = new RijndaelManaged
        {
          Mode = CipherMode.CBC,
          Padding = PaddingMode.ANSIX923
        };

        ICryptoTransform decryptor = myAlgorithm.CreateDecryptor(password.GetBytes(16), cipherTextBytes);

        try
        {
          using (MemoryStream ms = new MemoryStream(cipherBytes))
          using (CryptoStream cs = new CryptoStream(ms, decryptor, CryptoStreamMode.Read))
          {
            byte[] textBytes = new byte[cipherBytes.Length];

            // One Read fills the buffer; decryptedCount, not the buffer length, bounds the
            // reordering and the final decode.
            int decryptedCount = cs.Read(textBytes, 0, textBytes.Length);

            int[] arr = new int[] { 5, 3, 8 };

            int len = arr.Length; 

            int len2 = len - 1;

            // For each v from 2 down to 0, the bytes at v, arr[v]+3, 2*arr[v]+3 and so on each
            // take the next byte along that chain, and the old byte at v goes to the last in-range
            // position. For example, arr[2]=8 with 20 bytes moves [11] to [2] and [19] to [11],
            // and the old [2] goes to [19]. No entry of arr is zero, so the break below is never
            // taken.
            for (int v = len2; v >= 0; v--)
            {
              if (arr[v] == 0)
              {
                break;
              }

              byte temp = textBytes[v];

              int j = 0;

              int k = 1;

              while (true)
              {
                j = k * arr[v] + len;

                if (j < decryptedCount)
                {
                  if (k == 1)
                  {
                    textBytes[v] = textBytes[j];
                  }
                  else
                  {
                    textBytes[j - arr[v]] = textBytes[j];
                  }
                }
                else
                {
                  textBytes[j - arr[v]] = temp;
                  break;
                }

                k++;
              }
            }

            cipherText = System.Text.Encoding.UTF8.GetString(textBytes, 0, decryptedCount);
          }
        }
        catch (IndexOutOfRangeException)
        {
          // These failures, such as bad padding from a wrong passphrase, give an empty string
          // instead of throwing.
          cipherText = string.Empty;
        }
        catch (CryptographicException)
        {
          cipherText = string.Empty;
        }
        catch (ArgumentNullException)
        {
          cipherText = string.Empty;
        }
      }
      else
      {
        cipherText = string.Empty;
      }

      return cipherText;
    }
  }
}
