/*
 * XORs each character with key, keeping the low 16 bits; empty text gives an empty string.
 */
namespace NORRIRA.Equipment.Frames.OnDevice {
	internal class StringCipher
	{
		public static string Decode(string text, int key)
		{
			char[] array = text.ToCharArray();
			int num = 0;
			char[] array2 = array;
			foreach (char c in array2)
			{
				array[num] = (char)(c ^ key);
				num++;
			}
			return new string(array);
		}
	}
}
