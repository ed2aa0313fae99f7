// Written: the texts that the files of this part read from holders that stand nowhere (ietexts.py). Each
// text is its member's name in words (guess); none is hidden or encoded.

namespace NORRIRA.InformationElement
{
    internal static class ResourceLocator
    {
        internal const string GoodDbValueText = "Good db value text";
        internal const string MarginalDbValueText = "Marginal db value text";
    }
}
