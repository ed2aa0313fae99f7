namespace NORRIRA.Decoder.Text.L3 {
    using System;
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Text.SharedUtility;

    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSupportedTordaRiobination_ext
    {
        /// <summary>
        /// Format the class with the supplied parameters as formatted text.
        /// </summary>
        /// <param name="ie">Object to be decoded</param>
        /// <param name="formatData">The formatting object</param>
        /// <param name="context">The decoding context object</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSupportedTordaRiobination_ext ie, FormatData formatData, TextDecoderContext context)
        {
            // EMP: FIELD 
            string strTordaRiobination14 = string.Empty;

            // EMP: ADD FIELD '<id>'
            if (ie.tordaRiobination14 == 0)
            {
                strTordaRiobination14 = "False";
            }
            else
            {
                strTordaRiobination14 = "True";
            }
            formatData.AddField("tordaRiobination14", strTordaRiobination14);
            
            // EMP: FIELD 
            string strTordaRiobination41 = string.Empty;

            // EMP: ADD FIELD '<id>'
            if (ie.tordaRiobination41 == 0)
            {
                strTordaRiobination41 = "False";
            }
            else
            {
                strTordaRiobination41 = "True";
            }
            formatData.AddField("tordaRiobination41", strTordaRiobination41);
            
            // EMP: FIELD 
            string strTordaRiobination15 = string.Empty;

            // EMP: ADD FIELD '<id>'
            if (ie.tordaRiobination15 == 0)
            {
                strTordaRiobination15 = "False";
            }
            else
            {
                strTordaRiobination15 = "True";
            }
            formatData.AddField("tordaRiobination15", strTordaRiobination15);
            
            // EMP: FIELD 
            string strTordaRiobination51 = string.Empty;

            // EMP: ADD FIELD '<id>'
            if (ie.tordaRiobination51 == 0)
            {
                strTordaRiobination51 = "False";
            }
            else
            {
                strTordaRiobination51 = "True";
            }
            formatData.AddField("tordaRiobination51", strTordaRiobination51);
            
            // EMP: FIELD 
            string strTordaRiobination16 = string.Empty;

            // EMP: ADD FIELD '<id>'
            if (ie.tordaRiobination16 == 0)
            {
                strTordaRiobination16 = "False";
            }
            else
            {
                strTordaRiobination16 = "True";
            }
            formatData.AddField("tordaRiobination16", strTordaRiobination16);
            
            // EMP: FIELD 
            string strTordaRiobination61 = string.Empty;

            // EMP: ADD FIELD '<id>'
            if (ie.tordaRiobination61 == 0)
            {
                strTordaRiobination61 = "False";
            }
            else
            {
                strTordaRiobination61 = "True";
            }
            formatData.AddField("tordaRiobination61", strTordaRiobination61);
            
            // EMP: FIELD 
            string strTordaRiobination17 = string.Empty;

            // EMP: ADD FIELD '<id>'
            if (ie.tordaRiobination17 == 0)
            {
                strTordaRiobination17 = "False";
            }
            else
            {
                strTordaRiobination17 = "True";
            }
            formatData.AddField("tordaRiobination17", strTordaRiobination17);
            
            // EMP: FIELD 
            string strTordaRiobination71 = string.Empty;

            // EMP: ADD FIELD '<id>'
            if (ie.tordaRiobination71 == 0)
            {
                strTordaRiobination71 = "False";
            }
            else
            {
                strTordaRiobination71 = "True";
            }
            formatData.AddField("tordaRiobination71", strTordaRiobination71);
            
            // EMP: FIELD 
            string strTordaRiobination23 = string.Empty;

            // EMP: ADD FIELD '<id>'
            if (ie.tordaRiobination23 == 0)
            {
                strTordaRiobination23 = "False";
            }
            else
            {
                strTordaRiobination23 = "True";
            }
            formatData.AddField("tordaRiobination23", strTordaRiobination23);
            
            // EMP: FIELD 
            string strTordaRiobination32 = string.Empty;

            // EMP: ADD FIELD '<id>'
            if (ie.tordaRiobination32 == 0)
            {
                strTordaRiobination32 = "False";
            }
            else
            {
                strTordaRiobination32 = "True";
            }
            formatData.AddField("tordaRiobination32", strTordaRiobination32);
            
            // EMP: FIELD 
            string strTordaRiobination24 = string.Empty;

            // EMP: ADD FIELD '<id>'
            if (ie.tordaRiobination24 == 0)
            {
                strTordaRiobination24 = "False";
            }
            else
            {
                strTordaRiobination24 = "True";
            }
            formatData.AddField("tordaRiobination24", strTordaRiobination24);
            
            // EMP: FIELD 
            string strTordaRiobination42 = string.Empty;

            // EMP: ADD FIELD '<id>'
            if (ie.tordaRiobination42 == 0)
            {
                strTordaRiobination42 = "False";
            }
            else
            {
                strTordaRiobination42 = "True";
            }
            formatData.AddField("tordaRiobination42", strTordaRiobination42);
            
            // EMP: FIELD 
            string strTordaRiobination25 = string.Empty;

            // EMP: ADD FIELD '<id>'
            if (ie.tordaRiobination25 == 0)
            {
                strTordaRiobination25 = "False";
            }
            else
            {
                strTordaRiobination25 = "True";
            }
            formatData.AddField("tordaRiobination25", strTordaRiobination25);
            
            // EMP: FIELD 
            string strTordaRiobination52 = string.Empty;

            // EMP: ADD FIELD '<id>'
            if (ie.tordaRiobination52 == 0)
            {
                strTordaRiobination52 = "False";
            }
            else
            {
                strTordaRiobination52 = "True";
            }
            formatData.AddField("tordaRiobination52", strTordaRiobination52);
            
            // EMP: FIELD 
            string strTordaRiobination26 = string.Empty;

            // EMP: ADD FIELD '<id>'
            if (ie.tordaRiobination26 == 0)
            {
                strTordaRiobination26 = "False";
            }
            else
            {
                strTordaRiobination26 = "True";
            }
            formatData.AddField("tordaRiobination26", strTordaRiobination26);
            
            // EMP: FIELD 
            string strTordaRiobination62 = string.Empty;

            // EMP: ADD FIELD '<id>'
            if (ie.tordaRiobination62 == 0)
            {
                strTordaRiobination62 = "False";
            }
            else
            {
                strTordaRiobination62 = "True";
            }
            formatData.AddField("tordaRiobination62", strTordaRiobination62);
            
            // EMP: FIELD 
            string strTordaRiobination33 = string.Empty;

            // EMP: ADD FIELD '<id>'
            if (ie.tordaRiobination33 == 0)
            {
                strTordaRiobination33 = "False";
            }
            else
            {
                strTordaRiobination33 = "True";
            }
            formatData.AddField("tordaRiobination33", strTordaRiobination33);
            
            // EMP: FIELD 
            string strTordaRiobination34 = string.Empty;

            // EMP: ADD FIELD '<id>'
            if (ie.tordaRiobination34 == 0)
            {
                strTordaRiobination34 = "False";
            }
            else
            {
                strTordaRiobination34 = "True";
            }
            formatData.AddField("tordaRiobination34", strTordaRiobination34);
            
            // EMP: FIELD 
            string strTordaRiobination43 = string.Empty;

            // EMP: ADD FIELD '<id>'
            if (ie.tordaRiobination43 == 0)
            {
                strTordaRiobination43 = "False";
            }
            else
            {
                strTordaRiobination43 = "True";
            }
            formatData.AddField("tordaRiobination43", strTordaRiobination43);
            
            // EMP: FIELD 
            string strTordaRiobination44 = string.Empty;

            // EMP: ADD FIELD '<id>'
            if (ie.tordaRiobination44 == 0)
            {
                strTordaRiobination44 = "False";
            }
            else
            {
                strTordaRiobination44 = "True";
            }
            formatData.AddField("tordaRiobination44", strTordaRiobination44);
            
            // EMP: FIELD 
            string strTordaRiobination35 = string.Empty;

            // EMP: ADD FIELD '<id>'
            if (ie.tordaRiobination35 == 0)
            {
                strTordaRiobination35 = "False";
            }
            else
            {
                strTordaRiobination35 = "True";
            }
            formatData.AddField("tordaRiobination35", strTordaRiobination35);
            
            // EMP: FIELD 
            string strTordaRiobination53 = string.Empty;

            // EMP: ADD FIELD '<id>'
            if (ie.tordaRiobination53 == 0)
            {
                strTordaRiobination53 = "False";
            }
            else
            {
                strTordaRiobination53 = "True";
            }
            formatData.AddField("tordaRiobination53", strTordaRiobination53);
        } // FormatIE

        /// <summary>
        /// Return a formatted text representation of this object.
        /// </summary>
        /// <param name="ie">Object to be decoded</param>
        /// <returns>A formatted text representation of this object.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSupportedTordaRiobination_ext ie)
        {
            string _value = string.Empty;

            return _value;
        } // GetValueText

        /// <summary>
        /// Return the name of this class in formatted text.
        /// </summary>
        /// <param name="ie">Object to be decoded</param>
        /// <returns>The name  of this class.</returns>
        static public string GetName(this NORRIRA.Decoder.Messages.L3.IeSupportedTordaRiobination_ext ie)
        {
            return "SupportedTordaRiobination_ext";
        } // GetName

    } // class IeSupportedTordaRiobination_ext

} // namespace NORRIRA.Decoder.Text.L3
