using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary>
    /// Text formatting of IeRN_SubframeConfig_r10
    /// </summary>
    [GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
    public static class IeRN_SubframeConfig_r10
    {
        /// <summary>
        /// Format the IeRN_SubframeConfig_r10 into text.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeRN_SubframeConfig_r10 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalsubframeConfigPattern_r10 != null)
            {
                var pattern = ie.OptionalsubframeConfigPattern_r10;
                String patternText;
                switch ((int)pattern._choice_2)
                {
                    case 0:
                        patternText = gnga8s.qfuvok("", 50077);
                        break;
                    case 1:
                        patternText = gnga8s.qfuvok("", 63279);
                        break;
                    default:
                        patternText = gnga8s.qfuvok("", 19660);
                        break;
                }
                formatData.AddField(gnga8s.qfuvok("", 33596), patternText);
                if (pattern.OptionalsubframeConfigPatternFDD_r10 != null)
                {
                    FormatBitString(formatData, gnga8s.qfuvok("", 50077), pattern.OptionalsubframeConfigPatternFDD_r10._BitStringArray_subframeConfigPatternFDD_r10);
                }
                if (pattern.OptionalsubframeConfigPatternTDD_r10.HasValue)
                {
                    formatData.AddField(gnga8s.qfuvok("", 63279), pattern.OptionalsubframeConfigPatternTDD_r10);
                }
            }

            var rpdcch = ie.Optionalrpdcch_Config_r10;
            if (rpdcch != null)
            {
                String allocationText;
                switch ((int)rpdcch.resourceAllocationType_r10)
                {
                    case 0:
                        allocationText = gnga8s.qfuvok("", 28439);
                        break;
                    case 1:
                        allocationText = gnga8s.qfuvok("", 42458);
                        break;
                    case 2:
                        allocationText = gnga8s.qfuvok("", 34745);
                        break;
                    case 3:
                        allocationText = gnga8s.qfuvok("", 8245);
                        break;
                    case 4:
                        allocationText = gnga8s.qfuvok("", 6305);
                        break;
                    case 5:
                        allocationText = gnga8s.qfuvok("", 12290);
                        break;
                    case 6:
                        allocationText = gnga8s.qfuvok("", 48071);
                        break;
                    case 7:
                        allocationText = gnga8s.qfuvok("", 11748);
                        break;
                    default:
                        allocationText = gnga8s.qfuvok("", 30697);
                        break;
                }
                formatData.AddField(gnga8s.qfuvok("", 25301), allocationText);

                var normalScope = rpdcch.OptionalNormalScope;
                if (normalScope != null)
                {
                    String scopeText;
                    switch ((int)normalScope._choice_4)
                    {
                        case 0:
                            scopeText = gnga8s.qfuvok("", 41752);
                            break;
                        case 1:
                            scopeText = gnga8s.qfuvok("", 34487);
                            break;
                        default:
                            scopeText = gnga8s.qfuvok("", 19660);
                            break;
                    }
                    formatData.AddField(gnga8s.qfuvok("", 62983), scopeText);

                    var type01 = normalScope.Optionaltype01_r10;
                    if (type01 != null)
                    {
                        formatData.AddField(gnga8s.qfuvok("", 41752), GetBandwidthText((int)type01._choice_6));
                        if (type01.Optionalnrb6_r10 != null)
                        {
                            FormatBitString(formatData, gnga8s.qfuvok("", 40492), type01.Optionalnrb6_r10._BitStringArray_nrb6_r10);
                        }
                        if (type01.Optionalnrb15_r10 != null)
                        {
                            FormatBitString(formatData, gnga8s.qfuvok("", 21517), type01.Optionalnrb15_r10._BitStringArray_nrb15_r10);
                        }
                        if (type01.Optionalnrb25_r10 != null)
                        {
                            FormatBitString(formatData, gnga8s.qfuvok("", 50553), type01.Optionalnrb25_r10._BitStringArray_nrb25_r10);
                        }
                        if (type01.Optionalnrb50_r10 != null)
                        {
                            FormatBitString(formatData, gnga8s.qfuvok("", 12503), type01.Optionalnrb50_r10._BitStringArray_nrb50_r10);
                        }
                        if (type01.Optionalnrb75_r10 != null)
                        {
                            FormatBitString(formatData, gnga8s.qfuvok("", 34065), type01.Optionalnrb75_r10._BitStringArray_nrb75_r10);
                        }
                        if (type01.Optionalnrb100_r10 != null)
                        {
                            FormatBitString(formatData, gnga8s.qfuvok("", 29656), type01.Optionalnrb100_r10._BitStringArray_nrb100_r10);
                        }
                    }

                    var type2 = normalScope.Optionaltype2_r10;
                    if (type2 != null)
                    {
                        formatData.AddField(gnga8s.qfuvok("", 34487), GetBandwidthText((int)type2._choice_8));
                        if (type2.Optionalnrb6_r10_1 != null)
                        {
                            FormatBitString(formatData, gnga8s.qfuvok("", 40492), type2.Optionalnrb6_r10_1._BitStringArray_nrb6_r10);
                        }
                        if (type2.Optionalnrb15_r10_1 != null)
                        {
                            FormatBitString(formatData, gnga8s.qfuvok("", 21517), type2.Optionalnrb15_r10_1._BitStringArray_nrb15_r10);
                        }
                        if (type2.Optionalnrb25_r10_1 != null)
                        {
                            FormatBitString(formatData, gnga8s.qfuvok("", 50553), type2.Optionalnrb25_r10_1._BitStringArray_nrb25_r10);
                        }
                        if (type2.Optionalnrb50_r10_1 != null)
                        {
                            FormatBitString(formatData, gnga8s.qfuvok("", 12503), type2.Optionalnrb50_r10_1._BitStringArray_nrb50_r10);
                        }
                        if (type2.Optionalnrb75_r10_1 != null)
                        {
                            FormatBitString(formatData, gnga8s.qfuvok("", 34065), type2.Optionalnrb75_r10_1._BitStringArray_nrb75_r10);
                        }
                        if (type2.Optionalnrb100_r10_1 != null)
                        {
                            FormatBitString(formatData, gnga8s.qfuvok("", 29656), type2.Optionalnrb100_r10_1._BitStringArray_nrb100_r10);
                        }
                    }
                }

                if (rpdcch.OptionalExtendedScope != null)
                {
                    formatData.AddField(gnga8s.qfuvok("", 32944), gnga8s.qfuvok("", 19660));
                    formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.GetName(rpdcch.OptionalExtendedScope.NumberOfExtendedBytes), NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.GetValueText(rpdcch.OptionalExtendedScope.NumberOfExtendedBytes));
                    NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.FormatIE(rpdcch.OptionalExtendedScope.NumberOfExtendedBytes, formatData, context);
                    formatData.EndIE();
                }

                String interleavingChoiceText;
                switch ((int)rpdcch._choice_11)
                {
                    case 0:
                        interleavingChoiceText = gnga8s.qfuvok("", 58843);
                        break;
                    case 1:
                        interleavingChoiceText = gnga8s.qfuvok("", 13767);
                        break;
                    default:
                        interleavingChoiceText = gnga8s.qfuvok("", 19660);
                        break;
                }
                formatData.AddField(gnga8s.qfuvok("", 19026), interleavingChoiceText);

                if (rpdcch.Optionalinterleaving_r10 != null)
                {
                    formatData.BeginIE(gnga8s.qfuvok("", 31791), NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(rpdcch.Optionalinterleaving_r10));
                    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(rpdcch.Optionalinterleaving_r10, formatData, context);
                    formatData.EndIE();
                }

                if (rpdcch.OptionalnoInterleaving_r10 != null)
                {
                    String noInterleavingText;
                    switch ((int)rpdcch.OptionalnoInterleaving_r10.noInterleaving_r10)
                    {
                        case 0:
                            noInterleavingText = gnga8s.qfuvok("", 10381);
                            break;
                        case 1:
                            noInterleavingText = gnga8s.qfuvok("", 54200);
                            break;
                        default:
                            noInterleavingText = gnga8s.qfuvok("", 30697);
                            break;
                    }
                    formatData.AddField(gnga8s.qfuvok("", 13767), noInterleavingText);
                }

                formatData.AddField(gnga8s.qfuvok("ĔĀėćČŉķĐąĖĐŉĖŕŔ", 356), rpdcch.pdsch_Start_r10);

                String duplexChoiceText;
                switch ((int)rpdcch._choice_13)
                {
                    case 0:
                        duplexChoiceText = gnga8s.qfuvok("", 33271);
                        break;
                    case 1:
                        duplexChoiceText = gnga8s.qfuvok("", 25670);
                        break;
                    default:
                        duplexChoiceText = gnga8s.qfuvok("", 19660);
                        break;
                }
                formatData.AddField(gnga8s.qfuvok("", 33337), duplexChoiceText);

                var tdd = rpdcch.Optionaltdd;
                if (tdd != null)
                {
                    String tddChoiceText;
                    switch ((int)tdd._choice_15)
                    {
                        case 0:
                            tddChoiceText = gnga8s.qfuvok("", 9009);
                            break;
                        case 1:
                            tddChoiceText = gnga8s.qfuvok("", 7213);
                            break;
                        default:
                            tddChoiceText = gnga8s.qfuvok("", 19660);
                            break;
                    }
                    formatData.AddField(gnga8s.qfuvok("", 33271), tddChoiceText);

                    if (tdd.OptionalchannelSelectionMultiplexingBundling != null && tdd.OptionalchannelSelectionMultiplexingBundling._sequence_1 != null)
                    {
                        formatData.BeginArray(gnga8s.qfuvok("", 40249), String.Empty);
                        foreach (ushort value in tdd.OptionalchannelSelectionMultiplexingBundling._sequence_1)
                        {
                            formatData.BeginArrayItem(String.Format(gnga8s.qfuvok("", 29093), value));
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }

                    if (tdd.OptionalfallbackForFormat3 != null)
                    {
                        formatData.AddField(gnga8s.qfuvok("", 43570), tdd.OptionalfallbackForFormat3.n1PUCCH_AN_P0_r10);
                        if (tdd.OptionalfallbackForFormat3.Optionaln1PUCCH_AN_P1_r10.HasValue)
                        {
                            formatData.AddField(gnga8s.qfuvok("", 26775), tdd.OptionalfallbackForFormat3.Optionaln1PUCCH_AN_P1_r10);
                        }
                    }
                }

                var fdd = rpdcch.Optionalfdd;
                if (fdd != null)
                {
                    formatData.AddField(gnga8s.qfuvok("", 43570), fdd.n1PUCCH_AN_P0_r10);
                    if (fdd.Optionaln1PUCCH_AN_P1_r10.HasValue)
                    {
                        formatData.AddField(gnga8s.qfuvok("", 26775), fdd.Optionaln1PUCCH_AN_P1_r10);
                    }
                }

                if (rpdcch.OptionalExtension2 != null)
                {
                    NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(rpdcch.OptionalExtension2.UnknownExtensionAddition, formatData, context);
                }
            }

            if (ie.OptionalExtension != null)
            {
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }
        /// <summary>
        /// The text that summarize this IeRN_SubframeConfig_r10.
        /// </summary>
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeRN_SubframeConfig_r10 ie)
        {
            return String.Empty;
        }
        /// <summary>
        /// The display name of this IeRN_SubframeConfig_r10.
        /// </summary>
        public static String GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRN_SubframeConfig_r10 ie)
        {
            return @"r10 Subframe Config";
        }

        private static String GetBandwidthText(int choice)
        {
            switch (choice)
            {
                case 0:
                    return gnga8s.qfuvok("", 40492);
                case 1:
                    return gnga8s.qfuvok("", 21517);
                case 2:
                    return gnga8s.qfuvok("", 50553);
                case 3:
                    return gnga8s.qfuvok("", 12503);
                case 4:
                    return gnga8s.qfuvok("", 34065);
                case 5:
                    return gnga8s.qfuvok("", 29656);
                default:
                    return gnga8s.qfuvok("", 19660);
            }
        }

        private static void FormatBitString(FormatData formatData, String name, IEnumerable<byte> bits)
        {
            if (bits == null)
            {
                return;
            }
            StringBuilder builder = new StringBuilder();
            foreach (byte bit in bits)
            {
                builder.Append(String.Format(gnga8s.qfuvok("", 29093), bit));
            }
            formatData.BeginArray(name, builder.ToString());
            foreach (byte bit in bits)
            {
                formatData.BeginArrayItem(String.Format(gnga8s.qfuvok("", 29093), bit));
                formatData.EndArrayItem();
            }
            formatData.EndArray();
        }
    }
}
