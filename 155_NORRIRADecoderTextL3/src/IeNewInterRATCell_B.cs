using System.Text;
using System.CodeDom.Compiler;

// Following using clause necessary for inline decoding of ASN.1 types
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{
    // NewInterRATCell_B
    // Layer: RRC
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNewInterRATCell_B
    {
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeNewInterRATCell_B ie, FormatData formatData, TextDecoderContext context )
        {
            // SEQUENCE
    
            //-- <editor-fold desc="interRATCellID is OPTIONAL">
            if ( null != ie.OptionalinterRATCellID )
            {
                formatData.BeginIE("interRATCellID", IeInterRATCellID.GetValueText(ie.OptionalinterRATCellID));
                IeInterRATCellID.FormatIE( ie.OptionalinterRATCellID, formatData, context );
                formatData.EndIE();
            }
            //-- </editor-fold>
    
            //-- <editor-fold desc="CHOICE technologySpecificInfo">
            string String_technologySpecificInfo = string.Empty;
            if(ie._choice_2 == 0)
                String_technologySpecificInfo = "gsm";
            else if(ie._choice_2 == 1)
                String_technologySpecificInfo = "is-2000";
            else if(ie._choice_2 == 2)
                String_technologySpecificInfo = "absent";
            else if(ie._choice_2 == 3)
                String_technologySpecificInfo = "spare1";
            else
                String_technologySpecificInfo = "ERROR Unknown choice";
            formatData.AddField("technologySpecificInfo", String_technologySpecificInfo);
            //-- </editor-fold>
            //-- <editor-fold desc="END CHOICE technologySpecificInfo">
            if(null != ie.Optionalgsm)
            {
                //-------------------------------------------------
                //-- <editor-fold desc="cellSelectionReselectionInfo is OPTIONAL">
                if(null != ie.Optionalgsm.OptionalcellSelectionReselectionInfo)
                {
                    formatData.BeginIE("cellSelectionReselectionInfo", IeCellSelectReselectInfoSIB_11_12.GetValueText(ie.Optionalgsm.OptionalcellSelectionReselectionInfo));
                    IeCellSelectReselectInfoSIB_11_12.FormatIE(ie.Optionalgsm.OptionalcellSelectionReselectionInfo, formatData, context );
                    formatData.EndIE();
                }
                //-- </editor-fold>
                //-------------------------------------------------
                formatData.BeginIE("interRATCellIndividualOffset", IeInterRATCellIndividualOffset.GetValueText(ie.Optionalgsm.interRATCellIndividualOffset) );
                IeInterRATCellIndividualOffset.FormatIE( ie.Optionalgsm.interRATCellIndividualOffset, formatData, context );
                formatData.EndIE();
                //-------------------------------------------------
                formatData.BeginIE("bsic", IeBSIC.GetValueText( ie.Optionalgsm.bsic) );
                IeBSIC.FormatIE( ie.Optionalgsm.bsic, formatData, context );
                formatData.EndIE();
                //-------------------------------------------------
                string String_frequency_band = string.Empty;
                String_frequency_band = string.Format("{0}",Tables.Frequency_BandTable.Lookup(ie.Optionalgsm.frequency_band));
                formatData.AddField("frequency-band", String_frequency_band);
                //-------------------------------------------------
                formatData.BeginIE("bcch-ARFCN", IeBCCH_ARFCN.GetValueText( ie.Optionalgsm.bcch_ARFCN) );
                IeBCCH_ARFCN.FormatIE( ie.Optionalgsm.bcch_ARFCN, formatData, context );
                formatData.EndIE();
            }
            //-- </editor-fold>
    
            //-- <editor-fold desc="CHOICE is-2000">
            if(null != ie.Optionalis_2000is_2000SpecificMeasInfo)
            {
                //-------------------------------------------------
                //enum IS_2000SpecificMeasInfo
    
                //-- <editor-fold desc="is-2000SpecificMeasInfo is OPTIONAL">
                if(null != ie.Optionalis_2000is_2000SpecificMeasInfo)
                {
                    string String_is_2000SpecificMeasInfo = string.Empty;
                    String_is_2000SpecificMeasInfo = string.Format("{0}",Tables.IS_2000SpecificMeasInfoTable.Lookup(ie.Optionalis_2000is_2000SpecificMeasInfo.Value));
                    formatData.AddField("is-2000SpecificMeasInfo", String_is_2000SpecificMeasInfo);
                }
                //-- </editor-fold>
            }
            //-- </editor-fold>
    
            //-- <editor-fold desc="CHOICE Null absent">
            if(null != ie.Optionalabsent)
            {
                // empty
            }
            //-- </editor-fold>
    
            //-- <editor-fold desc="CHOICE Null spare1">
            if(null != ie.Optionalspare1)
            {
                // empty
            }
            //-- </editor-fold>
        }
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNewInterRATCell_B ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNewInterRATCell_B ie)
        {
            return "NewInterRATCell_B";
        }
    
    }
    
}
