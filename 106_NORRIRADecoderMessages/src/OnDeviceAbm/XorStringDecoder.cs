/*
 * Returns text with each character XORed with key; running it twice with one key restores the
 * input.
 */
namespace NORRIRA.Decoder.Messages.OnDeviceAbm;

internal class XorStringDecoder
{
	public static string Decode(string text, int key)
	{
		char[] array = text.ToCharArray();
		int index = 0;
		foreach (char c in array)
		{
			// The cast keeps only the low 16 bits of the XOR.
			array[index] = (char)(c ^ key);
			index++;
		}
		return new string(array);
	}
}
