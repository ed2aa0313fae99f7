/*
 * Provides a helper that XORs every character code of a string with one integer, so applying it
 * twice with the same integer returns the original text.
 */
namespace NORRIRA.Decoder.Messages.Datang
{
    using System.Text;
    
    internal class DatangDecoderUtilities
    {

        public static string ConvertCaseCharacertToOthWay(string str, int passwordPart)
        {
            char[] strCharArray = str.ToCharArray();
            int index = 0;
            foreach (char strChar in strCharArray)
            {
                strCharArray[index] = (char)(strChar ^ passwordPart);
                index++;
            }
            return new string(strCharArray);
        }
    }
}
