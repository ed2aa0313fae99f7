using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;



namespace NORRIRA.Decoder.Text.L3Eps
{
    // Code generated for L3Eps message IeRLF_TimersAndConstants_r9
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRLF_TimersAndConstants_r9
    {

        /// <summary> Formatting support for IeRLF_TimersAndConstants_r9 </summary>
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeRLF_TimersAndConstants_r9 ie, FormatData formatData, TextDecoderContext context)
        {
            string valueString = string.Empty;
            if (ie._choice_2 == (int)RLF_TimersAndConstants_r9Choices._choice_2.release)
                valueString = "release";
            else if (ie._choice_2 == (int)RLF_TimersAndConstants_r9Choices._choice_2.setup)
                valueString = "setup";
            else valueString = string.Empty;
            formatData.AddField(FormattingStandardDefinitions.choice_field, valueString);
            if (ie.Optionalsetup != null)
            {
                valueString = string.Empty;
                if (ie.Optionalsetup.t301_r9 == (int)T301_r9.ms100)
                    valueString = "ms100";
                else if (ie.Optionalsetup.t301_r9 == (int)T301_r9.ms200)
                    valueString = "ms200";
                else if (ie.Optionalsetup.t301_r9 == (int)T301_r9.ms300)
                    valueString = "ms300";
                else if (ie.Optionalsetup.t301_r9 == (int)T301_r9.ms400)
                    valueString = "ms400";
                else if (ie.Optionalsetup.t301_r9 == (int)T301_r9.ms600)
                    valueString = "ms600";
                else if (ie.Optionalsetup.t301_r9 == (int)T301_r9.ms1000)
                    valueString = "ms1000";
                else if (ie.Optionalsetup.t301_r9 == (int)T301_r9.ms1500)
                    valueString = "ms1500";
                else if (ie.Optionalsetup.t301_r9 == (int)T301_r9.ms2000)
                    valueString = "ms2000";
                else valueString = string.Empty;
                formatData.AddField(FormattingDefinitions.t301_r9_field, valueString);
                valueString = string.Empty;
                if (ie.Optionalsetup.t310_r9 == (int)T310_r9Enum.ms0)
                    valueString = "ms0";
                else if (ie.Optionalsetup.t310_r9 == (int)T310_r9Enum.ms50)
                    valueString = "ms50";
                else if (ie.Optionalsetup.t310_r9 == (int)T310_r9Enum.ms100)
                    valueString = "ms100";
                else if (ie.Optionalsetup.t310_r9 == (int)T310_r9Enum.ms200)
                    valueString = "ms200";
                else if (ie.Optionalsetup.t310_r9 == (int)T310_r9Enum.ms500)
                    valueString = "ms500";
                else if (ie.Optionalsetup.t310_r9 == (int)T310_r9Enum.ms1000)
                    valueString = "ms1000";
                else if (ie.Optionalsetup.t310_r9 == (int)T310_r9Enum.ms2000)
                    valueString = "ms2000";
                else valueString = string.Empty;
                formatData.AddField(FormattingDefinitions.t310_r9_field, valueString);
                valueString = string.Empty;
                if (ie.Optionalsetup.n310_r9 == (int)N310_r9.n1)
                    valueString = "n1";
                else if (ie.Optionalsetup.n310_r9 == (int)N310_r9.n2)
                    valueString = "n2";
                else if (ie.Optionalsetup.n310_r9 == (int)N310_r9.n3)
                    valueString = "n3";
                else if (ie.Optionalsetup.n310_r9 == (int)N310_r9.n4)
                    valueString = "n4";
                else if (ie.Optionalsetup.n310_r9 == (int)N310_r9.n6)
                    valueString = "n6";
                else if (ie.Optionalsetup.n310_r9 == (int)N310_r9.n8)
                    valueString = "n8";
                else if (ie.Optionalsetup.n310_r9 == (int)N310_r9.n10)
                    valueString = "n10";
                else if (ie.Optionalsetup.n310_r9 == (int)N310_r9.n20)
                    valueString = "n20";
                else valueString = string.Empty;
                formatData.AddField(FormattingDefinitions.n310_r9_field, valueString);
                valueString = string.Empty;
                if (ie.Optionalsetup.t311_r9 == (int)T311_r9Enum.ms1000)
                    valueString = "ms1000";
                else if (ie.Optionalsetup.t311_r9 == (int)T311_r9Enum.ms3000)
                    valueString = "ms3000";
                else if (ie.Optionalsetup.t311_r9 == (int)T311_r9Enum.ms5000)
                    valueString = "ms5000";
                else if (ie.Optionalsetup.t311_r9 == (int)T311_r9Enum.ms10000)
                    valueString = "ms10000";
                else if (ie.Optionalsetup.t311_r9 == (int)T311_r9Enum.ms15000)
                    valueString = "ms15000";
                else if (ie.Optionalsetup.t311_r9 == (int)T311_r9Enum.ms20000)
                    valueString = "ms20000";
                else if (ie.Optionalsetup.t311_r9 == (int)T311_r9Enum.ms30000)
                    valueString = "ms30000";
                else valueString = string.Empty;
                formatData.AddField(FormattingDefinitions.t311_r9_field, valueString);
                valueString = string.Empty;
                if (ie.Optionalsetup.n311_r9 == (int)N311_r9.n1)
                    valueString = "n1";
                else if (ie.Optionalsetup.n311_r9 == (int)N311_r9.n2)
                    valueString = "n2";
                else if (ie.Optionalsetup.n311_r9 == (int)N311_r9.n3)
                    valueString = "n3";
                else if (ie.Optionalsetup.n311_r9 == (int)N311_r9.n4)
                    valueString = "n4";
                else if (ie.Optionalsetup.n311_r9 == (int)N311_r9.n5)
                    valueString = "n5";
                else if (ie.Optionalsetup.n311_r9 == (int)N311_r9.n6)
                    valueString = "n6";
                else if (ie.Optionalsetup.n311_r9 == (int)N311_r9.n8)
                    valueString = "n8";
                else if (ie.Optionalsetup.n311_r9 == (int)N311_r9.n10)
                    valueString = "n10";
                else valueString = string.Empty;
                formatData.AddField(FormattingDefinitions.n311_r9_field, valueString);
                if (ie.Optionalsetup.OptionalExtension != null)
                    NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.Optionalsetup.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }
        
        /// <summary> Get the value text for the IeRLF_TimersAndConstants_r9 field </summary>
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeRLF_TimersAndConstants_r9 ie)
        {
            return string.Empty;
        }
        
        /// <summary> Get the display name for the IeRLF_TimersAndConstants_r9 field </summary>
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRLF_TimersAndConstants_r9 ie)
        {
            return "RLF-TimersAndConstants-r9";
        }
    }

}
