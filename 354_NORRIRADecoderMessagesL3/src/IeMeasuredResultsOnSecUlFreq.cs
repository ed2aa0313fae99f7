namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Framework;
    
    
    /// <summary>
    ///  Class: IeMeasuredResultsOnSecUlFreq 
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasuredResultsOnSecUlFreq
    {
        /// <summary>
        ///  Element: intraFreqMeasuredResultsList 
        /// </summary>
        public IeIntraFrequencyMeasuredResultsListOnSecULFreq intraFreqMeasuredResultsList
        {
            get;
            internal set;
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decode intraFreqMeasuredResultsList
            IeIntraFrequencyMeasuredResultsListOnSecULFreq intraFreqMeasuredResultsListDecoded = new IeIntraFrequencyMeasuredResultsListOnSecULFreq();
            intraFreqMeasuredResultsListDecoded.Decode(frame, cursor, context);
            this.intraFreqMeasuredResultsList = intraFreqMeasuredResultsListDecoded;
        }
    }
}
