namespace NORRIRA.Refinement.Quavilor
{
    partial class gnga8s
    {
        /*-----------------------------------------------------------------------------*/
        /* XOR every char of the string with the key. text: string, key: value applied to each char */
        public static string qfuvok(string text, int key)
        {
            //get the char array of string
            char[] chars = text.ToCharArray();

            int index = 0;
            // Overwriting the element just read is fine because foreach already read it.
            foreach (char current in chars)
            {
                // The cast keeps only the low 16 bits of key; XOR with the same key again restores
                // the text.
                chars[index] = (char)(current ^ key);
                index++;
            }

            return new string(chars);
        }
    }
}
