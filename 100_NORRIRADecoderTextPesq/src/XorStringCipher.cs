/*
 * XORs each character of text with key into a new string, so applying the same key twice restores
 * the text.
 */
using System.Text;

namespace NORRIRA.Decoder.Text.Pesq
{
	internal class XorStringCipher
	{
		public static string Apply(string text, int key)
		{
			// A null text throws here, and an empty text returns an empty string.
			char[] array = text.ToCharArray();
			int num = 0;
			foreach (char c in array)
			{
				array[num] = (char)((int)c ^ key);
				num++;
			}
			return new string(array);
		}
	}
}
