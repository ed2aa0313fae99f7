// Written: the table of value meanings that QualcommRlcUlRelease's range check reads its fault texts from (the field
// name and the English text of the allowed values); it stood nowhere. The texts are written from the entry's name
// and the check (UL release cause 0..7).
namespace NORRIRA.DataModel
{
    /// <summary>A field's name and the English text of its allowed values.</summary>
    internal sealed class IeValueEnumMeaning
    {
        internal IeValueEnumMeaning(string ieName, string englishText)
        {
            IeName = ieName;
            EnglishText = englishText;
        }

        internal string IeName { get; private set; }

        internal string EnglishText { get; private set; }
    }

    internal static class IeValueEnumMeanings
    {
        internal static readonly IeValueEnumMeaning UlReleaseCause_0_7 = new IeValueEnumMeaning("UL release cause", "UL release cause out of range (0..7)");
    }
}
