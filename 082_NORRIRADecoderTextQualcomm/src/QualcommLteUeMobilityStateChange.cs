using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages.Qualcomm;

using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.IdentityRepository;

using Message = NORRIRA.DataModel.Message;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.QCOMM_LTE_ML1_UE_MOBILITY_STATE_CHANGE)]
    [DisplayName("ML1 UE Mobility State Change")]
    public static class QualcommLteUeMobilityStateChange
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteUeMobilityStateChange message, FormatData formatData, TextDecoderContext context)
        {

if( message.TryDecodeMessage() )
{
            MethodInfo method;
            method = TextUtility.GetFormatMessageMethod("MessageSummary", Assembly.GetExecutingAssembly());
            if (method != null)
                method.Invoke(null, new object[] { message, formatData, context });

            formatData.AddField("Version", message.Version);
            if (message.OptionalVersion1 != null)
            {
                var earfcn_value = string.Empty;
                if (message.OptionalVersion1.Earfcn <= 39649)
                    earfcn_value = string.Format("{0}", message.OptionalVersion1.Earfcn);
                else
                    earfcn_value = "Invalid";
                formatData.AddField("Earfcn", earfcn_value);
                var physicalCellId = string.Empty;
                if (message.OptionalVersion1.PhysicalCellId <= 504)
                    physicalCellId = string.Format("{0}", message.OptionalVersion1.PhysicalCellId);
                else
                    physicalCellId = "Invalid";
                formatData.AddField("PhysicalCellId", physicalCellId);
                var previousUeMobilityState = string.Empty;
                previousUeMobilityState = string.Format("{0}", LteUeMobilityStateTable.Lookup(message.OptionalVersion1.PreviousUeMobilityState));
                formatData.AddField("PreviousUeMobilityState", previousUeMobilityState);
                var currentUeMobilityState = string.Empty;
                currentUeMobilityState = string.Format("{0}", LteUeMobilityStateTable.Lookup(message.OptionalVersion1.CurrentUeMobilityState));
                formatData.AddField("CurrentUeMobilityState", currentUeMobilityState);
                formatData.AddField("CampTimeInMs", message.OptionalVersion1.CampTimeInMs);
                formatData.AddField("CurrentTimeInMs", message.OptionalVersion1.CurrentTimeInMs);
                formatData.AddField("HighStateEndTime", message.OptionalVersion1.HighStateEndTime);
                formatData.AddField("MediumStateEndTime", message.OptionalVersion1.MediumStateEndTime);
                var tCrMax = string.Empty;
                tCrMax = string.Format("{0}", TCrMaxTable.Lookup(message.OptionalVersion1.TCrMax));
                formatData.AddField("TCrMax", tCrMax);
                var tCrMaxHyst = string.Empty;
                tCrMaxHyst = string.Format("{0}", TCrMaxTable.Lookup(message.OptionalVersion1.TCrMaxHyst));
                formatData.AddField("TCrMaxHyst", tCrMaxHyst);
                formatData.AddField("NCrMedium", message.OptionalVersion1.NCrMedium);
                formatData.AddField("NCrHigh", message.OptionalVersion1.NCrHigh);

                var records = string.Empty;
                if (message.OptionalVersion1.Records != null)
                {
                    formatData.BeginArray("Records", string.Empty);
                    foreach( var arrayItem in message.OptionalVersion1.Records )
                    {
                        formatData.BeginArrayItem(records);
                        formatData.AddField("CellChangeTime", arrayItem.CellChangeTime);
                        if (arrayItem.OptionalOldCellEarfcn != null)
                        {
                            formatData.AddField("OldCellEarfcn", arrayItem.OptionalOldCellEarfcn);
                            formatData.AddField("OldCellPhysicalCellId", arrayItem.OldCellPhysicalCellId);
                            formatData.AddField("NewCellEarfcn", arrayItem.OptionalNewCellEarfcn);
                            formatData.AddField("NewCellPhysicalCellId", arrayItem.NewCellPhysicalCellId);
                            var cellChangeType = string.Empty;
                            cellChangeType = string.Format("{0}", LteCellChangeTypeTable.Lookup(arrayItem.CellChangeType));
                            formatData.AddField("CellChangeType", cellChangeType);
                        }
                        if (arrayItem.OptionalInvalid != null)
                        {
                            formatData.BeginIE("Invalid", IeDummyIE.GetValueText(arrayItem.OptionalInvalid));
                            IeDummyIE.FormatIE(arrayItem.OptionalInvalid, formatData, context);
                            formatData.EndIE();
                        }
                        
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
}
            return;
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var bHandled = false;

            var messageDerived = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteUeMobilityStateChange;

            if (messageDerived != null)
            {
                FormatMessage(messageDerived, formatData, context);
                bHandled = true;
            }

            return bHandled;
        }
    }
}
