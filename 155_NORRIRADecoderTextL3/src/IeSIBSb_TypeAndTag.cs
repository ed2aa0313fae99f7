using System;
using NORRIRA.Decoder.Framework.Text;
using System.Text;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSIBSb_TypeAndTag
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSIBSb_TypeAndTag ie, FormatData formatData, TextDecoderContext context)
        {
			String sysInfoType = String.Empty;
            if( ie._choice_2 == (uint) 0) 
            {
              sysInfoType = "sysInfoType1";
            }
            else if( ie._choice_2 == (uint) 1) 
            {
              sysInfoType = "sysInfoType2";
            }
            else if( ie._choice_2 == (uint) 2) 
            {
              sysInfoType = "sysInfoType3";
            }
            else if( ie._choice_2 == (uint) 3) 
            {
              sysInfoType = "sysInfoType4";
            }
            else if( ie._choice_2 == (uint) 4) 
            {
              sysInfoType = "sysInfoType5";
            }
            else if( ie._choice_2 == (uint) 5) 
            {
              sysInfoType = "sysInfoType6";
            }
            else if( ie._choice_2 == (uint) 6) 
            {
              sysInfoType = "sysInfoType7";
            }
            else if( ie._choice_2 == (uint) 7) 
            {
              sysInfoType = "dummy";
            }
            else if( ie._choice_2 == (uint) 8) 
            {
              sysInfoType = "dummy2";
            }
            else if( ie._choice_2 == (uint) 9) 
            {
              sysInfoType = "dummy3";
            }
            else if( ie._choice_2 == (uint) 10) 
            {
              sysInfoType = "sysInfoType11";
            }
            else if( ie._choice_2 == (uint) 11) 
            {
              sysInfoType = "sysInfoType12";
            }
            else if( ie._choice_2 == (uint) 12) 
            {
              sysInfoType = "sysInfoType13";
            }
            else if( ie._choice_2 == (uint) 13) 
            {
              sysInfoType = "sysInfoType13-1";
            }
            else if( ie._choice_2 == (uint) 14) 
            {
              sysInfoType = "sysInfoType13-2";
            }
            else if( ie._choice_2 == (uint) 15) 
            {
              sysInfoType = "sysInfoType13-3";
            }
            else if( ie._choice_2 == (uint) 16) 
            {
              sysInfoType = "sysInfoType13-4";
            }
            else if( ie._choice_2 == (uint) 17) 
            {
              sysInfoType = "sysInfoType14";
            }
            else if( ie._choice_2 == (uint) 18) 
            {
              sysInfoType = "sysInfoType15";
            }
            else if( ie._choice_2 == (uint) 19) 
            {
              sysInfoType = "sysInfoType16";
            }
            else if( ie._choice_2 == (uint) 20) 
            {
              sysInfoType = "sysInfoType17";
            }
            else if( ie._choice_2 == (uint) 21) 
            {
              sysInfoType = "sysInfoTypeSB1";
            }
            else if( ie._choice_2 == (uint) 22) 
            {
              sysInfoType = "sysInfoTypeSB2";
            }
            else if( ie._choice_2 == (uint) 23) 
            {
              sysInfoType = "sysInfoType15-1";
            }
            else if( ie._choice_2 == (uint) 24) 
            {
              sysInfoType = "sysInfoType15-2";
            }
            else if( ie._choice_2 == (uint) 25) 
            {
              sysInfoType = "sysInfoType15-3";
            }
            else if( ie._choice_2 == (uint) 26) 
            {
              sysInfoType = "sysInfoType15-4";
            }
            else if( ie._choice_2 == (uint) 27) 
            {
              sysInfoType = "sysInfoType18";
            }
            else if( ie._choice_2 == (uint) 28) 
            {
              sysInfoType = "sysInfoType15-5";
            }
            else if( ie._choice_2 == (uint) 29) 
            {
              sysInfoType = "sysInfoType5bis";
            }
            else if( ie._choice_2 == (uint) 30) 
            {
              sysInfoType = "spare2";
            }
            else if( ie._choice_2 == (uint) 31) 
            {
              sysInfoType = "spare1";
            }
            else 
            {
              sysInfoType = "ERROR Unknown choice";
            }
            formatData.AddField("SIBSb-TypeAndTag", sysInfoType);
            if( null != ie.OptionalsysInfoType1) 
            {
              formatData.BeginIE("plmn-ValueTag",String.Format("{0}", IePLMN_ValueTag.GetValueText(ie.OptionalsysInfoType1)));
              IePLMN_ValueTag.FormatIE(ie.OptionalsysInfoType1, formatData, context);
              formatData.EndIE();
            }
            if( null != ie.OptionalsysInfoType2) 
            {
              formatData.BeginIE("cellValueTag",String.Format("{0}", IeCellValueTag.GetValueText(ie.OptionalsysInfoType2)));
              IeCellValueTag.FormatIE(ie.OptionalsysInfoType2, formatData, context);
              formatData.EndIE();
            }
            if( null != ie.OptionalsysInfoType3) 
            {
              formatData.BeginIE("cellValueTag",String.Format("{0}", IeCellValueTag.GetValueText(ie.OptionalsysInfoType3)));
              IeCellValueTag.FormatIE(ie.OptionalsysInfoType3, formatData, context);
              formatData.EndIE();
            }
            if( null != ie.OptionalsysInfoType4) 
            {
              formatData.BeginIE("cellValueTag",String.Format("{0}", IeCellValueTag.GetValueText(ie.OptionalsysInfoType4)));
              IeCellValueTag.FormatIE(ie.OptionalsysInfoType4, formatData, context);
              formatData.EndIE();
            }
            if( null != ie.OptionalsysInfoType5) 
            {
              formatData.BeginIE("cellValueTag",String.Format("{0}", IeCellValueTag.GetValueText(ie.OptionalsysInfoType5)));
              IeCellValueTag.FormatIE(ie.OptionalsysInfoType5, formatData, context);
              formatData.EndIE();
            }
            if( null != ie.OptionalsysInfoType6) 
            {
              formatData.BeginIE("cellValueTag",String.Format("{0}", IeCellValueTag.GetValueText(ie.OptionalsysInfoType6)));
              IeCellValueTag.FormatIE(ie.OptionalsysInfoType6, formatData, context);
              formatData.EndIE();
            }
            if( null != ie.OptionalsysInfoType7) 
            {
              // Null
            }
            if( null != ie.Optionaldummy) 
            {
              formatData.BeginIE("dummy",String.Format("{0}", IeCellValueTag.GetValueText(ie.Optionaldummy)));
              IeCellValueTag.FormatIE(ie.Optionaldummy, formatData, context);
              formatData.EndIE();
            }
            if( null != ie.Optionaldummy2) 
            {
              // Null
            }
            if( null != ie.Optionaldummy3) 
            {
              // Null
            }
            if( null != ie.OptionalsysInfoType11) 
            {
              formatData.BeginIE("cellValueTag",String.Format("{0}", IeCellValueTag.GetValueText(ie.OptionalsysInfoType11)));
              IeCellValueTag.FormatIE(ie.OptionalsysInfoType11, formatData, context);
              formatData.EndIE();
            }
            if( null != ie.OptionalsysInfoType12) 
            {
              formatData.BeginIE("cellValueTag",String.Format("{0}", IeCellValueTag.GetValueText(ie.OptionalsysInfoType12)));
              IeCellValueTag.FormatIE(ie.OptionalsysInfoType12, formatData, context);
              formatData.EndIE();
            }
            if( null != ie.OptionalsysInfoType13) 
            {
              formatData.BeginIE("cellValueTag",String.Format("{0}", IeCellValueTag.GetValueText(ie.OptionalsysInfoType13)));
              IeCellValueTag.FormatIE(ie.OptionalsysInfoType13, formatData, context);
              formatData.EndIE();
            }
            if( null != ie.OptionalsysInfoType13_1) 
            {
              formatData.BeginIE("cellValueTag",String.Format("{0}", IeCellValueTag.GetValueText(ie.OptionalsysInfoType13_1)));
              IeCellValueTag.FormatIE(ie.OptionalsysInfoType13_1, formatData, context);
              formatData.EndIE();
            }
            if( null != ie.OptionalsysInfoType13_2) 
            {
              formatData.BeginIE("cellValueTag",String.Format("{0}", IeCellValueTag.GetValueText(ie.OptionalsysInfoType13_2)));
              IeCellValueTag.FormatIE(ie.OptionalsysInfoType13_2, formatData, context);
              formatData.EndIE();
            }
            if( null != ie.OptionalsysInfoType13_3) 
            {
              formatData.BeginIE("cellValueTag",String.Format("{0}", IeCellValueTag.GetValueText(ie.OptionalsysInfoType13_3)));
              IeCellValueTag.FormatIE(ie.OptionalsysInfoType13_3, formatData, context);
              formatData.EndIE();
            }
            if( null != ie.OptionalsysInfoType13_4) 
            {
              formatData.BeginIE("cellValueTag",String.Format("{0}", IeCellValueTag.GetValueText(ie.OptionalsysInfoType13_4)));
              IeCellValueTag.FormatIE(ie.OptionalsysInfoType13_4, formatData, context);
              formatData.EndIE();
            }
            if( null != ie.OptionalsysInfoType14) 
            {
              // Null
            }
            if( null != ie.OptionalsysInfoType15) 
            {
              formatData.BeginIE("cellValueTag",String.Format("{0}", IeCellValueTag.GetValueText(ie.OptionalsysInfoType15)));
              IeCellValueTag.FormatIE(ie.OptionalsysInfoType15, formatData, context);
              formatData.EndIE();
            }
            if( null != ie.OptionalsysInfoType16) 
            {
              formatData.BeginIE("predefinedConfigIdentityAndValueTag",String.Format("{0}", IePredefinedConfigIdentityAndValueTag.GetValueText(ie.OptionalsysInfoType16)));
              IePredefinedConfigIdentityAndValueTag.FormatIE(ie.OptionalsysInfoType16, formatData, context);
              formatData.EndIE();
            }
            if( null != ie.OptionalsysInfoType17) 
            {
              // Null
            }
            if( null != ie.OptionalsysInfoTypeSB1) 
            {
              formatData.BeginIE("cellValueTag",String.Format("{0}", IeCellValueTag.GetValueText(ie.OptionalsysInfoTypeSB1)));
              IeCellValueTag.FormatIE(ie.OptionalsysInfoTypeSB1, formatData, context);
              formatData.EndIE();
            }
            if( null != ie.OptionalsysInfoTypeSB2) 
            {
              formatData.BeginIE("cellValueTag",String.Format("{0}", IeCellValueTag.GetValueText(ie.OptionalsysInfoTypeSB2)));
              IeCellValueTag.FormatIE(ie.OptionalsysInfoTypeSB2, formatData, context);
              formatData.EndIE();
            }
            if( null != ie.OptionalsysInfoType15_1) 
            {
              formatData.BeginIE("cellValueTag",String.Format("{0}", IeCellValueTag.GetValueText(ie.OptionalsysInfoType15_1)));
              IeCellValueTag.FormatIE(ie.OptionalsysInfoType15_1, formatData, context);
              formatData.EndIE();
            }
            if( null != ie.OptionalsysInfoType15_2) 
            {
              formatData.BeginIE("SIBOccurrenceIdentityAndValueTag",String.Format("{0}", IeSIBOccurrenceIdentityAndValueTag.GetValueText(ie.OptionalsysInfoType15_2)));
              IeSIBOccurrenceIdentityAndValueTag.FormatIE(ie.OptionalsysInfoType15_2, formatData, context);
              formatData.EndIE();
            }
            if( null != ie.OptionalsysInfoType15_3) 
            {
              formatData.BeginIE("SIBOccurrenceIdentityAndValueTag",String.Format("{0}", IeSIBOccurrenceIdentityAndValueTag.GetValueText(ie.OptionalsysInfoType15_3)));
              IeSIBOccurrenceIdentityAndValueTag.FormatIE(ie.OptionalsysInfoType15_3, formatData, context);
              formatData.EndIE();
            }
            if( null != ie.OptionalsysInfoType15_4) 
            {
              formatData.BeginIE("cellValueTag",String.Format("{0}", IeCellValueTag.GetValueText(ie.OptionalsysInfoType15_4)));
              IeCellValueTag.FormatIE(ie.OptionalsysInfoType15_4, formatData, context);
              formatData.EndIE();
            }
            if( null != ie.OptionalsysInfoType18) 
            {
              formatData.BeginIE("cellValueTag",String.Format("{0}", IeCellValueTag.GetValueText(ie.OptionalsysInfoType18)));
              IeCellValueTag.FormatIE(ie.OptionalsysInfoType18, formatData, context);
              formatData.EndIE();
            }
            if( null != ie.OptionalsysInfoType15_5) 
            {
              formatData.BeginIE("cellValueTag",String.Format("{0}", IeCellValueTag.GetValueText(ie.OptionalsysInfoType15_5)));
              IeCellValueTag.FormatIE(ie.OptionalsysInfoType15_5, formatData, context);
              formatData.EndIE();
            }
            if( null != ie.OptionalsysInfoType5bis) 
            {
              formatData.BeginIE("cellValueTag",String.Format("{0}", IeCellValueTag.GetValueText(ie.OptionalsysInfoType5bis)));
              IeCellValueTag.FormatIE(ie.OptionalsysInfoType5bis, formatData, context);
              formatData.EndIE();
            }
            if( null != ie.Optionalspare2) 
            {
              // Null
            }
            if( null != ie.Optionalspare1) 
            {
              // Null
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSIBSb_TypeAndTag ie)
        {
            string result = string.Empty;
            return result;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSIBSb_TypeAndTag ie)
        {
            return "SIBSb_TypeAndTag";
        }
    }
}
