using System;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
// Referenced Framework Namespaces
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;
// End Framework Namespaces

namespace NORRIRA.Decoder.Text.BraneNia
{
    [Message(MessageIdentity.V_MessageID_Mph_NeiCels_Report)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("MPH Neighbor Cell Identity Report")]
    public static class TvpMphNeighborCellIdentityReport
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpMphNeighborCellIdentityReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("MPHIei", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                string arrayIndentation = String.Empty;
                if (message.CellIdentitysData != null)
                {
                    formatData.BeginArray("CellIdentitysData", String.Empty);
                    foreach (NORRIRA.Decoder.Messages.BraneNia.TvpMphNeighborCellIdentityReport.CellIdentitysDataElement dataElement in message.CellIdentitysData)
                    {
                        formatData.BeginArrayItem(arrayIndentation);
                        formatData.AddField("BAListIndex", dataElement.BAListIndex);
                        formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeLocationAreaIdentification.GetName(dataElement.Lai), NORRIRA.Decoder.Text.L3.IeLocationAreaIdentification.GetValueText(dataElement.Lai));
                        NORRIRA.Decoder.Text.L3.IeLocationAreaIdentification.FormatIE(dataElement.Lai, formatData, context);
                        formatData.EndIE();
                        if (dataElement.OptionalRA_COL_INC != null)
                        {
                            formatData.AddField("RAColor", String.Format("{0} ({1})", dataElement.OptionalRA_COL_INC.RAColor, CBCHChannelTimeslotTypeTable.Lookup(dataElement.OptionalRA_COL_INC.RAColor)));
                            if (dataElement.OptionalRA_COL_INC.OptionalcellIdentity != null)
                            {
                                formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeNasCellIdentity.GetName(dataElement.OptionalRA_COL_INC.OptionalcellIdentity), NORRIRA.Decoder.Text.L3.IeNasCellIdentity.GetValueText(dataElement.OptionalRA_COL_INC.OptionalcellIdentity));
                                NORRIRA.Decoder.Text.L3.IeNasCellIdentity.FormatIE(dataElement.OptionalRA_COL_INC.OptionalcellIdentity, formatData, context);
                                formatData.EndIE();

                            }

                        }
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();

                }
            }
        }
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var modified = false;
            var eventMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpMphNeighborCellIdentityReport;
            if (eventMessage != null)
            {
                FormatMessage(eventMessage, formatData, context);
                modified = true;
            }
            return modified;
        }
    }
}
