namespace NORRIRA.Equipment.QualityMeasurement.Common.AudioSync
{
    public partial class SentenceSyncInformation
    {
        /// <summary>
        /// Sets the sentence index and name and its pattern starts for layers 1 to 3.
        /// </summary>
        public SentenceSyncInformation(int index, string name, int patternStartLayer1, int patternStartLayer2, int patternStartLayer3)
        {
            Index = index;
            Name = name;
            PatternStartLayer1 = patternStartLayer1;
            PatternStartLayer2 = patternStartLayer2;
            PatternStartLayer3 = patternStartLayer3;
        }
    }
}
