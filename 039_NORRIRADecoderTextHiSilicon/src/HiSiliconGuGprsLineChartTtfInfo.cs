#region Using Directives

using System.ComponentModel;
using System.Reflection;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.Decoder.Text.HiSilicon
{
    /// <summary>
    /// GPRS Line Chart TTF Info
    /// </summary>
    [Message(MessageIdentity.HiSiliconGuGprsLineChartTtfInfo)]
    [DisplayName("GPRS Line Chart TTF Info")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconGuGprsLineChartTtfInfo
    {
        #region Format

        /// <summary>
        /// Formats the source message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuGprsLineChartTtfInfo message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo generatedFormatMessageMethod = TextUtility.GetFormatMessageMethod("GPS_GPRS", Assembly.GetExecutingAssembly());
                if (generatedFormatMessageMethod != null)
                {
                    generatedFormatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                string value = string.Empty;
                
                
                formatData.AddField("Timeslots Used (Uplink)", message.TimeslotsUsed_Uplink);
                
                formatData.AddField("Timeslots Used (Downlink)", message.TimeslotsUsed_Downlink);
                value = string.Empty;
                if ((!(message.CurrentCS_Uplink < 1)) && (!(message.CurrentCS_Uplink > 4)))
                {
                    
                    value = string.Format("{0}", message.CurrentCS_Uplink);
                }
                else
                {
                	value = ConstValues.Undefined;
                }
                formatData.AddField("Current CS (Uplink)", value);
                value = string.Empty;
                if ((!(message.CurrentCS_Downlink < 1)) && (!(message.CurrentCS_Downlink > 4)))
                {
                    
                    value = string.Format("{0}", message.CurrentCS_Downlink);
                }
                else
                {
                	value = ConstValues.Undefined;
                }
                formatData.AddField("Current CS (Downlink)", value);
                value = string.Empty;
                if ((!(message.CurrentMCS_Uplink < 1)) && (!(message.CurrentMCS_Uplink > 9)))
                {
                    
                    value = string.Format("{0}", message.CurrentMCS_Uplink);
                }
                else
                {
                	value = ConstValues.Undefined;
                }
                formatData.AddField("Current MCS (Uplink)", value);
                value = string.Empty;
                if ((!(message.CurrentMCS_Downlink < 1)) && (!(message.CurrentMCS_Downlink > 9)))
                {
                    
                    value = string.Format("{0}", message.CurrentMCS_Downlink);
                }
                else
                {
                	value = ConstValues.Undefined;
                }
                formatData.AddField("Current MCS (Downlink)", value);
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Formats the specified decoded message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The p format data.</param>
        /// <param name="context">The text decoder context.</param>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool generated = false;
            var generatedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuGprsLineChartTtfInfo;
            if (generatedMessage != null)
            {
                FormatMessage(generatedMessage, formatData, context);
                generated = true;
            }
            return generated;
        }

        #endregion
    }
}
