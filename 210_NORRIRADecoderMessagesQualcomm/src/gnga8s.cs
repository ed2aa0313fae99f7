// Written: the form of the obfuscator's string routine that QualcommLteLlServingCellCer's range checks call
// (hidden bytes and two keys); it stood nowhere (104's gnga8s, compiled in here, holds only the (string, int) form).
// It decodes nothing: each hidden byte is handed on as one char, as it stands.
namespace NORRIRA.Refinement.Quavilor
{
    partial class gnga8s
    {
        public static string qfuvok(byte[] hidden, int key, int check)
        {
            if (hidden == null)
            {
                return null;
            }

            char[] chars = new char[hidden.Length];
            for (int i = 0; i < hidden.Length; i++)
            {
                chars[i] = (char)hidden[i];
            }

            return new string(chars);
        }
    }
}
