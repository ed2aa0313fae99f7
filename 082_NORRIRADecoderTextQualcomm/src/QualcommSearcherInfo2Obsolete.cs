using System;
using System.Text;
using System.Reflection;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Qualcomm 
{
    [DisplayName("Searcher Info 2")]
    [Message(MessageIdentity.QualcommSearcherInfo2Obsolete)]	
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommSearcherInfo2Obsolete
    { 

        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommSearcherInfo2Obsolete message, FormatData formatData, TextDecoderContext context)
        {
            if(message.TryDecodeMessage())
            {
                MethodInfo mi = TextUtility.GetFormatMessageMethod(AssemblyType.SharedUtility.ToString(), Assembly.GetExecutingAssembly());
                if(mi != null)
                {
                    mi.Invoke(null, new object[] { message, formatData, context });
                }
                
                formatData.AddField("PreGain", message.PreGain);
                formatData.AddField("Integration", message.Integration);
                formatData.AddField("NonCoherent", message.NonCoherent);
                formatData.AddField("PilotOffset", message.PilotOffset);
                formatData.AddField("WindowPosition", message.WindowPosition);
                formatData.AddField("WindowCenter", message.WindowCenter);
                formatData.AddField("TCXO_Drift", message.TCXO_Drift);
                formatData.AddField("NumEntries", message.NumEntries);
                String itemText = String.Empty;
                if (message.PathEnergyArray != null)
                {
                    formatData.BeginArray("PathEnergyArray", String.Empty);
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPathEnergy itemPathEnergyArray in message.PathEnergyArray)
                    {
                        formatData.BeginArrayItem(itemText);
                        formatData.BeginIE(NORRIRA.Decoder.Text.Qualcomm.IeQualcommPathEnergy.GetName(itemPathEnergyArray), NORRIRA.Decoder.Text.Qualcomm.IeQualcommPathEnergy.GetValueText(itemPathEnergyArray));
                        NORRIRA.Decoder.Text.Qualcomm.IeQualcommPathEnergy.FormatIE(itemPathEnergyArray, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool status = false;
            
            NORRIRA.Decoder.Messages.Qualcomm.QualcommSearcherInfo2Obsolete specificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommSearcherInfo2Obsolete;
            if(specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                status = true;
            }
            return status;
        }
    }
}
