#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Text;

using KeyValuePair = System.Collections.Generic.KeyValuePair <string, string>;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Qualcomm;

using _DataModel = NORRIRA.DataModel;
using _Messages = NORRIRA.Decoder.Messages.Qualcomm;
using _Text = NORRIRA.Decoder.Framework.Text;

#endregion

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [DisplayName("LTE ML1 eMBMS Config")]
    [Message(MessageIdentity.QualcommLteMl1EmbmsConfig)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommLteMl1EmbmsConfig
    {
        #region Public Methods

        public static bool FormatMessage(_DataModel.Message message, _Text.FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;
            if (message is _Messages.QualcommLteMl1EmbmsConfig)
            {
                FormatMessage((_Messages.QualcommLteMl1EmbmsConfig)message, formatData, context);
                isFormatted = true;
            }

            return isFormatted;
        }

        #endregion

        #region Private Methods

        
        #region Version 1

        private static void FormatMessage(_Messages.QualcommLteMl1EmbmsConfig message, _Text.FormatData formatData, TextDecoderContext context)
        {
                if (message.TryDecodeMessage())
                {
                    MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("Format_Common_Contents", typeof(QualcommLteMl1EmbmsConfig).Assembly);
                    if (formatMessageMethod != null)
                        formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
        		   
                    formatData.AddField("Version", message.Version);

                    formatData.AddField("Notification Offset",message.NotificationOffset);
                    formatData.AddField("Notification Period",message.NotificationPeriod);
                    formatData.AddField("Notification Coefficient",message.NotificationCoefficient);

                    formatData.AddField("Notification Sub-frame Index",message.NotificationSubframeIndex);
                    formatData.AddField("MCCH Change Notification Config Present",message.McchChangeNotificationCfgPresent);

                    string robStr = null;
                    robStr = String.Format("{0}", Tables.McchConfigActionTable.Lookup(message.McchConfigAction2));
                    formatData.AddField("MCCH Config Action", robStr);

                    formatData.AddField("MCCH Number Of Areas",message.McchNumberOfAreas);
                    if (message.McchList != null)
                    {
                        formatData.BeginArray("MCCH List", string.Empty);
                        foreach (_Messages.QualcommLteMl1EmbmsConfig.McchListElement mcchListElement  in message.McchList)
                        {
                            formatData.BeginArrayItem(string.Empty);
                            string listVal = null;
                            listVal = String.Format("{0}", Tables.McchConfigActionTable.Lookup(mcchListElement.McchConfigAction));

                            formatData.AddField("MCCH Config Action", listVal);

                            string monitorVal = null;
                            monitorVal = String.Format("{0}", Tables.MonitorPatternTable.Lookup(mcchListElement.MonitorPattern));

                            formatData.AddField("Monitor Pattern",monitorVal);

                            formatData.AddField("Area Id",mcchListElement.AreaId);
                            formatData.AddField("Non MBSFN Symbols",mcchListElement.NonMbsfnSymbols);
                            formatData.AddField("Notification Bit Position",mcchListElement.NotificationBitPosition);
                            formatData.AddField("MCCH Period",mcchListElement.McchPeriod);
                            formatData.AddField("MCCH Offset",mcchListElement.McchOffset);
                            formatData.AddField("MCCH Modification Period",mcchListElement.McchModificationPeriod);
                            formatData.AddField("MCCH Sub Mask",mcchListElement.McchSubMask);
                            formatData.AddField("Signaling MCS",mcchListElement.SignalingMcs);

                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                     }

                    formatData.AddField("MCCH Schedule Info Present",message.McchScheduleInfoPresent);
                    formatData.AddField("PMCH Control Info Present",message.PmchControlInfoPresent);
                    formatData.AddField("PMCH Number Of Areas",message.PmchNumberOfAreas);
                   
                    if (message.PmchList != null)
                    {
                        formatData.BeginArray("PMCH List", string.Empty);
                        foreach (_Messages.QualcommLteMl1EmbmsConfig.PmchListElement pmchListElement  in message.PmchList)
                        {
                            formatData.BeginArrayItem(string.Empty);
                            string listVal = null;
                            listVal = String.Format("{0}", Tables.McchConfigActionTable.Lookup(pmchListElement.McchConfigAction));

                            formatData.AddField("MCCH Config Action", listVal);

                            formatData.AddField("Area Id",pmchListElement.AreaId);
                            formatData.AddField("Common Subframe Allocation Period",pmchListElement.CommonSubframeAllocationPeriod);
                            formatData.AddField("Num Of Mbms Allocations",pmchListElement.NumOfMbmsAllocations);
                            

                            if (pmchListElement.AllocatedMbmsList != null)
                            {
                                formatData.BeginArray("Allocated Mbms List", string.Empty);
                                foreach (_Messages.QualcommLteMl1EmbmsConfig.PmchListElement.AllocatedMbmsListElement allocatedMbmsListElement  in pmchListElement.AllocatedMbmsList)
                                {
                                    formatData.BeginArrayItem(string.Empty);
                                    formatData.AddField("Allocation Offset",allocatedMbmsListElement.AllocationOffset);
                                    string listVal1 = null;
                                    listVal1 = String.Format("{0}", Tables.AllocationPeriodTable.Lookup(allocatedMbmsListElement.AllocationPeriod));

                                    formatData.AddField("Allocation Period", listVal1);

                                    string listVal2 = null;
                                    listVal2 = String.Format("{0}", Tables.AllocationTypeTable.Lookup(allocatedMbmsListElement.AllocationType));

                                    formatData.AddField("Allocation Type", listVal2);

                                    formatData.AddField("Allocation Sub-frame Mask",allocatedMbmsListElement.AllocationSubframeMask);

                                    formatData.EndArrayItem();
                                }
                                formatData.EndArray();
                             }

                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                     }
                }
        }

         #endregion

         #endregion
    }
}
