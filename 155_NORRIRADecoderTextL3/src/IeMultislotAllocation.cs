using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Decoding of IeMultislotAllocation
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMultislotAllocation
    {
        /// <summary>Add formatted text (only relevant for text type decoders)</summary>
        public static void FormatIE(this Messages.L3.IeMultislotAllocation ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionaldlTN7 != null)
            {
                string titleTN7 = string.Empty;
                if (ie.extO3 == 1)
                {
                    titleTN7 = "UL and DL: Timeslot TN+7 is assigned";
                }
                else
                {
                    titleTN7 = "DL: Timeslot TN+7 is assigned";
                }
                formatData.BeginIE(titleTN7, IeDummyIE.GetValueText(ie.OptionaldlTN7));
                IeDummyIE.FormatIE(ie.OptionaldlTN7, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionaldlTN6 != null)
            {
                string titleTN6 = string.Empty;
                if (ie.extO3 == 1)
                {
                    titleTN6 = "UL and DL: Timeslot TN+6 is assigned";
                }
                else
                {
                    titleTN6 = "DL: Timeslot TN+6 is assigned";
                }
                formatData.BeginIE(titleTN6, IeDummyIE.GetValueText(ie.OptionaldlTN6));
                IeDummyIE.FormatIE(ie.OptionaldlTN6, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionaldlTN5 != null)
            {
                string titleTN5 = string.Empty;
                if (ie.extO3 == 1)
                {
                    titleTN5 = "UL and DL: Timeslot TN+5 is assigned";
                }
                else
                {
                    titleTN5 = "DL: Timeslot TN+5 is assigned";
                }
                formatData.BeginIE(titleTN5, IeDummyIE.GetValueText(ie.OptionaldlTN5));
                IeDummyIE.FormatIE(ie.OptionaldlTN5, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionaldlTN4 != null)
            {
                string titleTN4 = string.Empty;
                if (ie.extO3 == 1)
                {
                    titleTN4 = "UL and DL: Timeslot TN+4 is assigned";
                }
                else
                {
                    titleTN4 = "DL: Timeslot TN+4 is assigned";
                }
                formatData.BeginIE(titleTN4, IeDummyIE.GetValueText(ie.OptionaldlTN4));
                IeDummyIE.FormatIE(ie.OptionaldlTN4, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionaldlTN3 != null)
            {
                string titleTN3 = string.Empty;
                if (ie.extO3 == 1)
                {
                    titleTN3 = "UL and DL: Timeslot TN+3 is assigned";
                }
                else
                {
                    titleTN3 = "DL: Timeslot TN+3 is assigned";
                }
                formatData.BeginIE(titleTN3, IeDummyIE.GetValueText(ie.OptionaldlTN3));
                IeDummyIE.FormatIE(ie.OptionaldlTN3, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionaldlTN2 != null)
            {
                string titleTN2 = string.Empty;
                if (ie.extO3 == 1)
                {
                    titleTN2 = "UL and DL: Timeslot TN+2 is assigned";
                }
                else
                {
                    titleTN2 = "DL: Timeslot TN+2 is assigned";
                }
                formatData.BeginIE(titleTN2, IeDummyIE.GetValueText(ie.OptionaldlTN2));
                IeDummyIE.FormatIE(ie.OptionaldlTN2, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaldlTN1 != null)
            {
                string titleTN1 = string.Empty;
                if (ie.extO3 == 1)
                {
                    titleTN1 = "UL and DL: Timeslot TN+1 is assigned";
                }
                else
                {
                    titleTN1 = "DL: Timeslot TN+1 is assigned";
                }
                formatData.BeginIE(titleTN1, IeDummyIE.GetValueText(ie.OptionaldlTN1));
                IeDummyIE.FormatIE(ie.OptionaldlTN1, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalUA != null)
            {
                if (ie.OptionalUA.OptionalulTN7 != null)
                {
                    formatData.BeginIE("UL: Timeslot TN+7 is assigned", IeDummyIE.GetValueText(ie.OptionalUA.OptionalulTN7));
                    IeDummyIE.FormatIE(ie.OptionalUA.OptionalulTN7, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalUA.OptionalulTN6 != null)
                {
                    formatData.BeginIE("UL: Timeslot TN+6 is assigned", IeDummyIE.GetValueText(ie.OptionalUA.OptionalulTN6));
                    IeDummyIE.FormatIE(ie.OptionalUA.OptionalulTN6, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalUA.OptionalulTN5 != null)
                {
                    formatData.BeginIE("UL: Timeslot TN+5 is assigned", IeDummyIE.GetValueText(ie.OptionalUA.OptionalulTN5));
                    IeDummyIE.FormatIE(ie.OptionalUA.OptionalulTN5, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalUA.OptionalulTN4 != null)
                {
                    formatData.BeginIE("UL: Timeslot TN+4 is assigned", IeDummyIE.GetValueText(ie.OptionalUA.OptionalulTN4));
                    IeDummyIE.FormatIE(ie.OptionalUA.OptionalulTN4, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalUA.OptionalulTN3 != null)
                {
                    formatData.BeginIE("UL: Timeslot TN+3 is assigned", IeDummyIE.GetValueText(ie.OptionalUA.OptionalulTN3));
                    IeDummyIE.FormatIE(ie.OptionalUA.OptionalulTN3, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalUA.OptionalulTN2 != null)
                {
                    formatData.BeginIE("UL: Timeslot TN+2 is assigned", IeDummyIE.GetValueText(ie.OptionalUA.OptionalulTN2));
                    IeDummyIE.FormatIE(ie.OptionalUA.OptionalulTN2, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalUA.OptionalulTN1 != null)
                {
                    formatData.BeginIE("UL: Timeslot TN+1 is assigned", IeDummyIE.GetValueText(ie.OptionalUA.OptionalulTN1));
                    IeDummyIE.FormatIE(ie.OptionalUA.OptionalulTN1, formatData, context);
                    formatData.EndIE();
                }
            }



            IeMultislotAllocation_ChannelSets.FormatIE(ie.channelSets, formatData, context);
        }

        public static string GetValueText(this Messages.L3.IeMultislotAllocation ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeMultislotAllocation ie)
        {
            return "Multislot Allocation";
        }
    }
}
