using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Cdma
{
    #region Formatter Method
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.RtchPeriodicPilotStrengthMeasurement)]
    [DisplayName("Periodic Pilot Strength Measurement")]
    public static class RtchPeriodicPilotStrengthMeasurement
    {

        #region FormatMessage
        static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.RtchPeriodicPilotStrengthMeasurement message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var mi = TextUtility.GetFormatMessageMethod("Cdma", System.Reflection.Assembly.GetExecutingAssembly());
                if (mi != null) mi.Invoke(null, new object[] { message, formatData, context });
                if (message.layer2Block != null)
                {
                    IeConditionalCdmaLayer2RtchHeader.FormatIE(message.layer2Block, formatData, context);
                }

                formatData.AddField("REF_PN", message.REF_PN);
                formatData.AddField("PILOT_STRENGTH", message.PILOT_STRENGTH);
                formatData.AddField("KEEP", message.KEEP);
                formatData.AddField("SF_RX_PWR", message.SF_RX_PWR);
                formatData.AddField("NUM_PILOT", message.NUM_PILOT);
                if (message.NUM_PILOT_ARRAY != null)
                {
                    formatData.BeginArray("NUM_PILOT_ARRAY", string.Empty);
                    foreach (var item in message.NUM_PILOT_ARRAY)
                    {
                        var itemName = string.Empty;
                        formatData.BeginArrayItem(itemName);
                        formatData.AddField("PILOT_PN_PHASE", item.PILOT_PN_PHASE);
                        formatData.AddField("PILOT_STRENGTH", item.PILOT_STRENGTH);
                        formatData.AddField("KEEP", item.KEEP);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                if (message.OptionalRevA != null)
                {
                    formatData.AddField("SETPT_INCL", message.OptionalRevA.SETPT_INCL);
                    if (message.OptionalRevA.OptionalINCL_SETPT_INCL != null)
                    {
                        formatData.AddField("FCH_INCL", message.OptionalRevA.OptionalINCL_SETPT_INCL.FCH_INCL);
                        if (message.OptionalRevA.OptionalINCL_SETPT_INCL.OptionalINCL_FCH_INCL != null)
                        {
                            formatData.AddField("FPC_FCH_CURR_SETPT", string.Format("{0} ( {1} dB )", message.OptionalRevA.OptionalINCL_SETPT_INCL.OptionalINCL_FCH_INCL.FPC_FCH_CURR_SETPT, message.OptionalRevA.OptionalINCL_SETPT_INCL.OptionalINCL_FCH_INCL.FPC_FCH_CURR_SETPT / 8f));
                        }
                        if (message.OptionalRevA.OptionalINCL_SETPT_INCL.OptionalINCL_DCCH_INCL != null)
                        {
                            formatData.AddField("FPC_DCCH_CURR_SETPT", string.Format("{0} ( {1} dB )", message.OptionalRevA.OptionalINCL_SETPT_INCL.OptionalINCL_DCCH_INCL.FPC_DCCH_CURR_SETPT, message.OptionalRevA.OptionalINCL_SETPT_INCL.OptionalINCL_DCCH_INCL.FPC_DCCH_CURR_SETPT / 8f));
                        }
                        formatData.AddField("NUM_SUP", message.OptionalRevA.OptionalINCL_SETPT_INCL.NUM_SUP);
                        if (message.OptionalRevA.OptionalINCL_SETPT_INCL.NUM_SUP_ARRAY != null)
                        {
                            formatData.BeginArray("NUM_SUP_ARRAY", string.Empty);
                            foreach (var item in message.OptionalRevA.OptionalINCL_SETPT_INCL.NUM_SUP_ARRAY)
                            {
                                var itemName = string.Empty;
                                formatData.BeginArrayItem(itemName);
                                formatData.AddField("SCH_ID", item.SCH_ID);
                                formatData.AddField("FPC_SCH_CURR_SETPT", string.Format("{0} ( {1} dB )", item.FPC_SCH_CURR_SETPT, item.FPC_SCH_CURR_SETPT / 8f));
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                    }
                    if (message.OptionalRevA.NUM_PILOT_ARRAY_2 != null)
                    {
                        formatData.BeginArray("NUM_PILOT_ARRAY_2", string.Empty);
                        foreach (var item in message.OptionalRevA.NUM_PILOT_ARRAY_2)
                        {
                            var itemName = string.Empty;
                            formatData.BeginArrayItem(itemName);
                            formatData.AddField("PILOT_REC_INCL", item.PILOT_REC_INCL);
                            if (item.OptionalINCL_PILOT_REC_INCL != null)
                            {
                                formatData.AddField("PILOT_REC_TYPE", string.Format("{0} [{1}]", item.OptionalINCL_PILOT_REC_INCL.PILOT_REC_TYPE, NORRIRA.Decoder.Text.Cdma.Tables.PILOT_REC_TYPE_2_7_2_3_2_34_1Table.Lookup(item.OptionalINCL_PILOT_REC_INCL.PILOT_REC_TYPE)));
                                formatData.AddField("RECORD_LEN", item.OptionalINCL_PILOT_REC_INCL.RECORD_LEN);
                                formatData.BeginIE(IePILOT_REC_2_7_2_3_2_34.GetName(item.OptionalINCL_PILOT_REC_INCL.PILOT_REC), IePILOT_REC_2_7_2_3_2_34.GetValueText(item.OptionalINCL_PILOT_REC_INCL.PILOT_REC));
                                IePILOT_REC_2_7_2_3_2_34.FormatIE(item.OptionalINCL_PILOT_REC_INCL.PILOT_REC, formatData, context);
                                formatData.EndIE();
                            }
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
                if (message.CRC != null) IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
            }
        }
        #endregion

        #region Public FormatMessage
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isSucceeded = false;
            if (message is NORRIRA.Decoder.Messages.Cdma.RtchPeriodicPilotStrengthMeasurement)
            {
                FormatMessage(((NORRIRA.Decoder.Messages.Cdma.RtchPeriodicPilotStrengthMeasurement)(message)), formatData, context);
                isSucceeded = true;
            }
            return isSucceeded;
        }
        #endregion
    }
    #endregion
}
