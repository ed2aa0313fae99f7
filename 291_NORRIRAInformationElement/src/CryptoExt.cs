/*
 * XORs each character of a string with an integer key, so applying the same key again restores the
 * text.
 */
namespace NORRIRA.InformationElement
{
	internal class ParameterHelper
	{
		public static void Reset(int value)
		{
			value = 4 + 3;
		} 
	}

	internal class XorCipher
	{
		public static string Apply(string text, int key)
		{
			char[] chars = text.ToCharArray();
			int index = 0;
			foreach(char c in chars)
			{
				chars[index] = (char)(c ^ key);
				index++;
			}
			return new string(chars);
		}
	}
}
