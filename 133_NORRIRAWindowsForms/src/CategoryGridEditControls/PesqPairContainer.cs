/*
 * Holds one settable boolean Result and nothing else.
 */
namespace NORRIRA.Windows.Forms.CategoryGridEditControls
{
    internal class PesqPairContainer
    {
        public bool Result { get; set; }
    }
}
