/*
 * XORs each character of a string with a key; a second call with the same key restores the input.
 */
namespace NORRIRA.Equipment.LG.Modules
{
    class Protection
    {
        public static string XorString(string msg, int key)
        {
            var chArray = msg.ToCharArray();

            // Encrypt each character and select the next character 
            int x = 0;

            foreach (char ch in chArray)
            {

                // The int result is cast back to char, which keeps only its low 16 bits, so higher
                // key bits have no effect.
                chArray[x] = (char)(ch ^ key);
                x++;

            }

            return new string(chArray);
        
        }
    }
}
