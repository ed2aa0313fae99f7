// Stand-in for the CAPICOM COM library: its Utilities object, converting byte arrays to and from CAPICOM binary
// strings (each char holds two bytes, low byte first).
namespace CAPICOM
{
	public class Utilities
	{
		public string ByteArrayToBinaryString(object varByteArray)
		{
			byte[] bytes = (byte[]) varByteArray;
			char[] chars = new char[(bytes.Length + 1) / 2];
			for (int i = 0; i < bytes.Length; i++)
				chars[i / 2] |= (char) (bytes[i] << (8 * (i % 2)));
			return new string(chars);
		}

		public object BinaryStringToByteArray(string BinaryString)
		{
			byte[] bytes = new byte[2 * BinaryString.Length];
			for (int i = 0; i < bytes.Length; i++)
				bytes[i] = (byte) (BinaryString[i / 2] >> (8 * (i % 2)));
			return bytes;
		}
	}

	public class UtilitiesClass : Utilities
	{
	}
}
