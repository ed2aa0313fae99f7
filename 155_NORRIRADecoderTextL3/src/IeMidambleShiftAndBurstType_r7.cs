#pragma warning disable 719, 168, 1591, 1573, 162

using System.CodeDom.Compiler;
using System.Text;
using User = NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;
using System.Windows.Forms;
using NORRIRA.DataModel;


namespace NORRIRA.Decoder.Text.L3 
{
using User = NORRIRA.Decoder.Framework;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeMidambleShiftAndBurstType_r7
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMidambleShiftAndBurstType_r7 ie, User.Text.FormatData formatData, User.Text.TextDecoderContext context)
    {
        string text = string.Empty;
        if (ie._choice_2 == 0)
        {
            text = "type1";
        }
        else if (ie._choice_2 == 1)
        {
            text = "type2";
        }
        else if (ie._choice_2 == 2)
        {
            text = "type3";
        }
        else if (ie._choice_2 == 3)
        {
            text = "mbsfnBurstType4";
        }
        else
        {
            text = "ERROR Unknown choice";
        }
        formatData.AddField("burstType", text);
        if (ie.Optionaltype1 != null)
        {
            text = string.Empty;
            text = string.Format("{0}", Tables.MidambleConfigurationBurstType1and3Table.Lookup(ie.Optionaltype1.midambleConfigurationBurstType1and3));
            formatData.AddField("midambleConfigurationBurstType1and3", text);
            text = string.Empty;
            if (ie.Optionaltype1._choice_4 == 0)
            {
                text = "defaultMidamble";
            }
            else if (ie.Optionaltype1._choice_4 == 1)
            {
                text = "commonMidamble";
            }
            else if (ie.Optionaltype1._choice_4 == 2)
            {
                text = "ueSpecificMidamble";
            }
            else
            {
                text = "ERROR Unknown choice";
            }
            formatData.AddField("midambleAllocationMode", text);
             var tOptionaldefaultMidamble = ie.Optionaltype1.OptionaldefaultMidamble;
             var tOptionalcommonMidamble = ie.Optionaltype1.OptionalcommonMidamble;
            if (ie.Optionaltype1.OptionalueSpecificMidamblemidambleShift != null)
            {
                formatData.BeginIE("midambleShift", IeMidambleShiftLong.GetValueText(ie.Optionaltype1.OptionalueSpecificMidamblemidambleShift));
                IeMidambleShiftLong.FormatIE(ie.Optionaltype1.OptionalueSpecificMidamblemidambleShift, formatData, context);
                formatData.EndIE();
            }
        }
        if (ie.Optionaltype2 != null)
        {
            text = string.Empty;
            text = string.Format("{0}", Tables.MidambleConfigurationBurstType2Table.Lookup(ie.Optionaltype2.midambleConfigurationBurstType2));
            formatData.AddField("midambleConfigurationBurstType2", text);
            text = string.Empty;
            if (ie.Optionaltype2._choice_6 == 0)
            {
                text = "defaultMidamble";
            }
            else if (ie.Optionaltype2._choice_6 == 1)
            {
                text = "commonMidamble";
            }
            else if (ie.Optionaltype2._choice_6 == 2)
            {
                text = "ueSpecificMidamble";
            }
            else
            {
                text = "ERROR Unknown choice";
            }
            formatData.AddField("midambleAllocationMode", text);
             var tOptionaldefaultMidamble_1 = ie.Optionaltype2.OptionaldefaultMidamble_1;
             var tOptionalcommonMidamble_1 = ie.Optionaltype2.OptionalcommonMidamble_1;
            if (ie.Optionaltype2.OptionalueSpecificMidamble_1midambleShift != null)
            {
                formatData.BeginIE("midambleShift", IeMidambleShiftShort.GetValueText(ie.Optionaltype2.OptionalueSpecificMidamble_1midambleShift));
                IeMidambleShiftShort.FormatIE(ie.Optionaltype2.OptionalueSpecificMidamble_1midambleShift, formatData, context);
                formatData.EndIE();
            }
        }
        if (ie.Optionaltype3 != null)
        {
            text = string.Empty;
            text = string.Format("{0}", Tables.MidambleConfigurationBurstType1and3Table.Lookup(ie.Optionaltype3.midambleConfigurationBurstType1and3));
            formatData.AddField("midambleConfigurationBurstType1and3", text);
            text = string.Empty;
            if (ie.Optionaltype3._choice_8 == 0)
            {
                text = "defaultMidamble";
            }
            else if (ie.Optionaltype3._choice_8 == 1)
            {
                text = "ueSpecificMidamble";
            }
            else
            {
                text = "ERROR Unknown choice";
            }
            formatData.AddField("midambleAllocationMode", text);
             var tOptionaldefaultMidamble_2 = ie.Optionaltype3.OptionaldefaultMidamble_2;
            if (ie.Optionaltype3.OptionalueSpecificMidamble_2midambleShift != null)
            {
                formatData.BeginIE("midambleShift", IeMidambleShiftLong.GetValueText(ie.Optionaltype3.OptionalueSpecificMidamble_2midambleShift));
                IeMidambleShiftLong.FormatIE(ie.Optionaltype3.OptionalueSpecificMidamble_2midambleShift, formatData, context);
                formatData.EndIE();
            }
        }
         var mbsfnBurstType4_noname = ie.OptionalmbsfnBurstType4;
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMidambleShiftAndBurstType_r7 ie)
    {
         string text = string.Empty;

         return text;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMidambleShiftAndBurstType_r7 ie)
    {
         return "MidambleShiftAndBurstType_r7";
    }
} // class IeMidambleShiftAndBurstType_r7
} // namespace NORRIRA.Decoder.Text.L3
