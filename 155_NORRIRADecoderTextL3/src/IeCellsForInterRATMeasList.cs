namespace NORRIRA.Decoder.Text.L3 {
    using System;
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Text.SharedUtility;

    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellsForInterRATMeasList
    {
        /// <summary>
        /// Format the class with the supplied parameters as formatted text.
        /// </summary>
        /// <param name="ie">Object to be decoded</param>
        /// <param name="formatData">The formatting object</param>
        /// <param name="context">The decoding context object</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellsForInterRATMeasList ie, FormatData formatData, TextDecoderContext context)
        {
            // EMP: ARRAY OPTIONAL '' (sequence(1..maxNumberOfEUTRAFreq), begin: '', end: '', item: '<item>')
            string strCellsForInterRATMeasList = string.Empty;

            // EMP: OPTIONAL '<idName>' (scz_sequence)
            if (ie._sequence_1 != null)
            {
                // EMP: OPTIONAL '<idName>', END	BeginArray					
                formatData.BeginArray("CellsForInterRATMeasList", string.Empty);

                // EMP: OPTIONAL '<idName>', ITEM
                foreach (NORRIRA.Decoder.Messages.L3.IeInterRATCellID item in ie._sequence_1)
                {
                    strCellsForInterRATMeasList = string.Format("{0}", item.InterRATCellID);
                    formatData.BeginArrayItem(strCellsForInterRATMeasList);
                    formatData.EndArrayItem();
                }
                
                formatData.EndArray();
                
            } // if (ie._sequence_1 != null)
            
        } // FormatIE

        /// <summary>
        /// Return a formatted text representation of this object.
        /// </summary>
        /// <param name="ie">Object to be decoded</param>
        /// <returns>A formatted text representation of this object.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellsForInterRATMeasList ie)
        {
            string _value = string.Empty;

            return _value;
        } // GetValueText

        /// <summary>
        /// Return the name of this class in formatted text.
        /// </summary>
        /// <param name="ie">Object to be decoded</param>
        /// <returns>The name of this class.</returns>
        static public string GetName(this NORRIRA.Decoder.Messages.L3.IeCellsForInterRATMeasList ie)
        {
            return "CellsForInterRATMeasList";
        } // GetName

    } // class IeCellsForInterRATMeasList

} // namespace NORRIRA.Decoder.Text.L3
