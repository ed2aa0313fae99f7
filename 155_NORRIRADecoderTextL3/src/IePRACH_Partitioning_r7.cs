namespace NORRIRA.Decoder.Text.L3 {
    using System;
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Text.SharedUtility;

    /// <summary>
    /// PRACH_Partitioning_r7 information element formatter.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePRACH_Partitioning_r7
    {
        /// <summary>
        /// Format the class with the supplied parameters as formatted text.
        /// </summary>
        /// <param name="ie">Object to be decoded</param>
        /// <param name="formatData">The formatting object</param>
        /// <param name="context">The decoding context object</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePRACH_Partitioning_r7 ie, FormatData formatData, TextDecoderContext context)
        {
            // EMP: FIELD 
            string strPRACH_Partitioning_r7 = string.Empty;

            // EMP: ENUM MANDATORY 'PRACH-Partitioning-r7' 'N' Need, END
            
            // EMP: ADD FIELD '<id>', ENUM						
            switch (ie._choice_2)
            {
                case 0:
                    strPRACH_Partitioning_r7 = "fdd";
                    break;
                    
                case 1:
                    strPRACH_Partitioning_r7 = "tdd";
                    break;
                    
                default:
                    strPRACH_Partitioning_r7 = "ERROR Unknown choice";
                    break;
            }
            formatData.AddField("PRACH-Partitioning-r7", strPRACH_Partitioning_r7);

            // EMP: OPTIONAL '<idName>', ARRAY, END
            if (ie.Optionalfdd != null)
            {
                // EMP: ARRAY OPTIONAL '' (sequence(1..2))
                string strfdd = string.Empty;

                // EMP: OPTIONAL '<idName>' (scz_sequence)
                if (ie.Optionalfdd._sequence_1 != null)
                {
                    // EMP: OPTIONAL '<idName>', BEGIN					
                    formatData.BeginArray("fdd", string.Empty);

                    // EMP: OPTIONAL '<idName>', ITEM
                    foreach (NORRIRA.Decoder.Messages.L3.IeASCSetting_FDD item in ie.Optionalfdd._sequence_1)
                    {
                        formatData.BeginArrayItem(strfdd);
                        item.FormatIE(formatData, context);
                        formatData.EndArrayItem();
                    }
                    
                    formatData.EndArray();
                    
                } // if (ie.Optionalfdd._sequence_1 != null)
                
            } // if (ie.Optionalfdd != null)
            
            // EMP: OPTIONAL '<idName>', ARRAY, END
            if (ie.Optionaltdd != null)
            {
                // EMP: ARRAY OPTIONAL '' (sequence(0..15))
                string strtdd = string.Empty;

                // EMP: OPTIONAL '<idName>' (scz_sequence)
                if (ie.Optionaltdd._sequence_2 != null)
                {

                    // EMP: OPTIONAL '<idName>', BEGIN					
                    formatData.BeginArray("tdd", string.Empty);

                    // EMP: OPTIONAL '<idName>', ITEM
                    foreach (NORRIRA.Decoder.Messages.L3.IeASCSetting_TDD_r7 item in ie.Optionaltdd._sequence_2)
                    {
                        formatData.BeginArrayItem(strtdd);
                        item.FormatIE(formatData, context);
                        formatData.EndArrayItem();
                    }
                    
                    formatData.EndArray();
                    
                } // if (ie.Optionaltdd._sequence_2 != null)
                
            } // if (ie.Optionaltdd != null)
            
        } // FormatIE

        /// <summary>
        /// Return a formatted text representation of this object.
        /// </summary>
        /// <param name="ie">Object to be decoded</param>
        /// <returns>A formatted text representation of this object.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePRACH_Partitioning_r7 ie)
        {
            string _value = string.Empty;

            return _value;
        } // GetValueText

        /// <summary>
        /// Return the name of this class in formatted text.
        /// </summary>
        /// <param name="ie">Object to be decoded</param>
        /// <returns>The name of this class.</returns>
        static public string GetName(this NORRIRA.Decoder.Messages.L3.IePRACH_Partitioning_r7 ie)
        {
            return "PRACH_Partitioning_r7";
        } // GetName

    } // class IePRACH_Partitioning_r7

} // namespace NORRIRA.Decoder.Text.L3
