/*
 * Renders a downlink burst measurement as text: a timestamp field, a nested timeslot-map block, an
 * optional forced-error block, and then one array item per sample value. The nested parts are
 * formatted by their own classes' GetName, GetValueText and FormatIE, called between BeginIE and
 * EndIE.
 */
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpBurst_C_I_Data
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpBurst_C_I_Data ie, FormatData formatData, TextDecoderContext context)
        {
            // The frame shown after the raw timestamp is its remainder modulo 104, so a timestamp
            // of 1000 shows frame 64 (1000 - 9 × 104).
            formatData.AddField("TimeStamp", string.Format("{0} in Qbits (52M) - CT Frame: {1}",ie.Timestamp,(ie.Timestamp % 104)));
            formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeIE_TimeslotMap.GetName(ie.timeslotMap), NORRIRA.Decoder.Text.BraneNia.IeIE_TimeslotMap.GetValueText(ie.timeslotMap));
            NORRIRA.Decoder.Text.BraneNia.IeIE_TimeslotMap.FormatIE(ie.timeslotMap, formatData, context);
            formatData.EndIE();
            // When OptionalforcedError is null its block is skipped entirely.
            if(ie.OptionalforcedError != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeForcedError.GetName(ie.OptionalforcedError), NORRIRA.Decoder.Text.SharedUtility.IeForcedError.GetValueText(ie.OptionalforcedError));
                NORRIRA.Decoder.Text.SharedUtility.IeForcedError.FormatIE(ie.OptionalforcedError, formatData, context);
                formatData.EndIE();
            }
            string itemText = string.Empty;
            if(ie.Data != null)
            {
                formatData.BeginArray("Data", string.Empty);
                foreach (var element in ie.Data)
                {
                    // Samples are read as units of 1/256 dB, so 512 prints "2dB" and -1280 prints
                    // "-5dB". Anything at or below -5120, which would be -20 dB, prints "n/a", so
                    // -5120 itself is also "n/a".
                    if(element > -5120)
                    {
                        itemText = string.Format("{0}dB", element / 256.0);
                    }
                    else
                    {
                        itemText = "n/a";
                    }
                    formatData.BeginArrayItem(itemText);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpBurst_C_I_Data ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpBurst_C_I_Data ie)
        {
            return "Burst_C_I_Data (DL)";
        }
    }
}
