namespace NORRIRA.Decoder.Text.L3 {
    using System;
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Text.SharedUtility;

    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBadSatList
    {
        /// <summary>
        /// Format the class with the supplied parameters as formatted text.
        /// </summary>
        /// <param name="ie">Object to be decoded</param>
        /// <param name="formatData">The formatting object</param>
        /// <param name="context">The decoding context object</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeBadSatList ie, FormatData formatData, TextDecoderContext context)
        {
            // EMP: ARRAY OPTIONAL '' (sequence(1..maxSat), begin: '', end: '', item: '<item>')
            string strBadSatList = string.Empty;

            // EMP: OPTIONAL '<idName>' (scz_sequence)
            if (ie._sequence_1 != null)
            {
                // EMP: OPTIONAL '<idName>', END	BeginArray					
                formatData.BeginArray("BadSatList", string.Empty);

                // EMP: OPTIONAL '<idName>', ITEM
                foreach (byte item0 in ie._sequence_1)
                {
                    strBadSatList = string.Format("{0}", item0);
                    formatData.BeginArrayItem(strBadSatList);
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
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeBadSatList ie)
        {
            string _value = string.Empty;

            return _value;
        } // GetValueText

        /// <summary>
        /// Return the name of this class in formatted text.
        /// </summary>
        /// <param name="ie">Object to be decoded</param>
        /// <returns>The name of this class.</returns>
        static public string GetName(this NORRIRA.Decoder.Messages.L3.IeBadSatList ie)
        {
            return "BadSatList";
        } // GetName

    } // class IeBadSatList

} // namespace NORRIRA.Decoder.Text.L3
