// Written: the texts that the files of this part read from holders that stand nowhere (ietexts.py). Each
// text is its member's name in words (guess); none is hidden or encoded.

namespace NORRIRA.InformationElement
{
    internal static class Generated
    {
        // Numbered names: the GPRS/EGPRS support elements show _42356 for false and _27223 for true (guess: No/Yes).
        internal const string _27223 = "Yes";
        internal const string _42356 = "No";
    }
}
