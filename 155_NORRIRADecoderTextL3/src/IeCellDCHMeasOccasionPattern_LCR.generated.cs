namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellDCHMeasOccasionPattern_LCR
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellDCHMeasOccasionPattern_LCR/*Sequence<Messages.L3.IeCellDCHMeasOccasionPattern_LCR>*/ ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("patternIdentifier", ie.patternIdentifier);
            
            string status__statusFlag = string.Empty;
            if (ie.statusFlag == 0)
            {
                status__statusFlag = "activate";
            }
            else if (ie.statusFlag == 1)
            {
                status__statusFlag = "deactivate";
            }
            else 
                status__statusFlag = "ERROR Unknown enum";

            formatData.AddField("statusFlag", status__statusFlag);

            if (ie.OptionalmeasurementPurpose != null)
            {
                //Array, map to EMPSL
                StringBuilder stringBuilder__OptionalmeasurementPurpose_full = new StringBuilder();
                if (ie.OptionalmeasurementPurpose._BitStringArray_measurementPurpose != null)
                {
                    foreach (System.Byte _bitStringValue4 in ie.OptionalmeasurementPurpose._BitStringArray_measurementPurpose)
                {
                    stringBuilder__OptionalmeasurementPurpose_full.Append(string.Format("{0}", _bitStringValue4));
                }

}
                string _bitStringValueStr4 = stringBuilder__OptionalmeasurementPurpose_full.ToString();

                

                // bit string
                {
                    
                     string _bitStringValue_measurementPurpose = string.Empty;

                    if (ie.OptionalmeasurementPurpose._BitStringArray_measurementPurpose != null)
                    {
                    formatData.BeginArray("measurementPurpose", _bitStringValueStr4);
                    foreach (System.Byte _bitStringValue4 in ie.OptionalmeasurementPurpose._BitStringArray_measurementPurpose)
                    {
                        _bitStringValue_measurementPurpose = string.Format("{0}", _bitStringValue4);
                        formatData.BeginArrayItem(_bitStringValue_measurementPurpose);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                    }

                }
            }
            if (ie.OptionalmeasurementOccasionPatternParameter != null)
            {
            
            //Sequence, value of CellDCHMeasOccasionPattern_LCR
            formatData.BeginIE("measurementOccasionPatternParameter", IeMeasurementOccasionPatternParameter.GetValueText(ie.OptionalmeasurementOccasionPatternParameter));
            IeMeasurementOccasionPatternParameter.FormatIE(ie.OptionalmeasurementOccasionPatternParameter, formatData, context);
            formatData.EndIE();

            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellDCHMeasOccasionPattern_LCR/*Sequence<Messages.L3.IeCellDCHMeasOccasionPattern_LCR>*/ ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellDCHMeasOccasionPattern_LCR/*Sequence<Messages.L3.IeCellDCHMeasOccasionPattern_LCR>*/ ie)
        {
            return "CellDCHMeasOccasionPattern_LCR";
        }

    }
}
