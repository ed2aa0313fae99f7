using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.Decoder.Messages.Pesq;
using NORRIRA.Decoder.Text.Pesq.Tables;

/// <summary>
/// The namespace containing message decoding formatting for text output related to PESQ.
/// A namespace is a logical collection of classes for easy reference.
/// Its scope is limited to this project or library.
/// </summary>
namespace NORRIRA.Decoder.Text.Pesq
{
    /// <summary>
    /// Text decode formatting of the <see cref="IePesqFilterArray_ie">IePesqFilterArray_ie (Ie)</see> message.
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePesqFilterArray_ie
    {
        /// <summary>
        /// This method performs text formatting of the elements of the IePesqFilterArray_ie class.
        /// </summary>
        /// <param name="ie">An instance of the <see cref="IePesqFilterArray_ie">IePesqFilterArray_ie (Ie)</see> to format.</param>
        /// <param name="formatData">The sink that receives the formatted <see cref="IePesqFilterArray_ie">IePesqFilterArray_ie</see>.</param>
        /// <param name="context">The decode context required to convert ids to names.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pesq.IePesqFilterArray_ie ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string text = string.Empty;
            if (ie.FilterValue_array != null)
            {
                formatData.BeginArray("FilterValue_array", string.Empty);
                foreach (uint a in ie.FilterValue_array)
                {
                    text = string.Format("{0}", a / 10000.0 - 10000.0);
                    formatData.BeginArrayItem(text);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            return;
        }

        /// <summary>
        /// This method performs text formatting of the elements of the IePesqFilterArray_ie class.
        /// </summary>
        /// <param name="ie">An instance of the <see cref="IePesqFilterArray_ie">IePesqFilterArray_ie (Ie)</see> to format.</param>
        /// <returns>Returns an empty string as a place holder for InformationElements</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pesq.IePesqFilterArray_ie ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This method returns the name of the element ie.
        /// </summary>
        /// <param name="ie">An instance of the <see cref="IePesqFilterArray_ie">IePesqFilterArray_ie (Ie)</see> to format.</param>
        /// <returns>a null pointer</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Pesq.IePesqFilterArray_ie ie)
        {
            return null;
        }
    }
}
/// <summary>
/// The namespace containing message decoding formatting for text output related to PESQ.
/// A namespace is a logical collection of classes for easy reference.
/// Its scope is limited to this project or library.
/// </summary>
namespace NORRIRA.Decoder.Text.Pesq
{
    /// <summary>
    /// This class is responsible for decode formatting of the <see cref="StartPesqVersion2">StartPesqVersion2 message</see>.
    /// </summary>
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)12625)]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Start AQM Ver. 2")]
    public static class StartPesqVersion2
    {
        /// <summary>
        /// This method is responsible for performing the decode formatting of the
        /// StartPesqVersion2 message.  Iterates over the fields of the message and outputs 
        /// their text representations.
        /// </summary>
        /// <param name="message">An instance of the <see cref="StartPesqVersion2">StartPesqVersion2</see> message class to format.</param>
        /// <param name="formatData">The sink that receives the formatted <see cref="StartPesqVersion2">StartPesqVersion2</see> message.</param>
        /// <param name="context">The decode context required to convert ids to names.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pesq.StartPesqVersion2 message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatToUserMethodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatToUserMethodInfo != null)
                {
                    formatToUserMethodInfo.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("measurementType", message.measurementType);
            }

            return;
        }

        /// <summary>
        /// This method is responsible for performing the decode formatting of the
        /// StartPesqVersion2 message..  Iterates over the fields of the message and outputs
        /// their text representations.
        /// </summary>
        /// <param name="message">An instance of the <see cref="NORRIRA.Decoder.Messages.Pesq.StartPesqVersion2">StartPesqVersion2</see> message class to format.</param>
        /// <param name="formatData">The sink that receives the formatted <see cref="NORRIRA.Decoder.Messages.Pesq.StartPesqVersion2">StartPesqVersion2</see> message.</param>
        /// <param name="context">The decode context required to convert ids to names.</param>
        /// <returns>true indicates decode formatter functionality was implemented for the passed in message.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool retValue = false;
            var typedMessage = message as NORRIRA.Decoder.Messages.Pesq.StartPesqVersion2;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                retValue = true;
            }

            return retValue;
        }
    }
}
/// <summary>
/// The namespace containing message decoding formatting for text output related to PESQ.
/// A namespace is a logical collection of classes for easy reference.
/// Its scope is limited to this project or library.
/// </summary>
namespace NORRIRA.Decoder.Text.Pesq
{
    /// <summary>
    /// This class is responsible for decode formatting of the <see cref="PesqReady">PesqReady message</see>.
    /// </summary>
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)12634)]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("AQM Ready")]
    public static class PesqReady
    {
        /// <summary>
        /// This method is responsible for performing the decode formatting of the
        /// PesqReady message.  Iterates over the fields of the message and outputs 
        /// their text representations.
        /// </summary>
        /// <param name="message">An instance of the <see cref="PesqReady">PesqReady</see> message class to format.</param>
        /// <param name="formatData">The sink that receives the formatted <see cref="PesqReady">PesqReady</see> message.</param>
        /// <param name="context">The decode context required to convert ids to names.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pesq.PesqReady message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatToUserMethodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatToUserMethodInfo != null)
                {
                    formatToUserMethodInfo.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("algorithm", string.Format("{0} ({1})", message.algorithm, AqmAlgorithm_tableTable.Lookup(message.algorithm)));
                formatData.AddField("ReportVersion", message.ReportVersion);
                if (message.OptionalpesqScore.HasValue)
                {
                    string PesqScoreValue = string.Empty;
                    if (message.OptionalpesqScore != uint.MaxValue)
                    {
                        PesqScoreValue = string.Format("{0}", message.OptionalpesqScore / 10000f);
                    }
                    else
                    {
                        PesqScoreValue = "N/A";
                    }

                    formatData.AddField("PesqScore", PesqScoreValue);
                }

                if (message.OptionalpolqaNbScore.HasValue)
                {
                    string PolqaNbScoreValue = string.Empty;
                    if (message.OptionalpolqaNbScore != uint.MaxValue)
                    {
                        PolqaNbScoreValue = string.Format("{0}", message.OptionalpolqaNbScore / 10000f);
                    }
                    else
                    {
                        PolqaNbScoreValue = "N/A";
                    }

                    formatData.AddField("PolqaNbScore", PolqaNbScoreValue);
                }

                if (message.OptionalpolqaSwbScore.HasValue)
                {
                    string PolqaSwbScoreValue = string.Empty;
                    if (message.OptionalpolqaSwbScore != uint.MaxValue)
                    {
                        PolqaSwbScoreValue = string.Format("{0}", message.OptionalpolqaSwbScore / 10000f);
                    }
                    else
                    {
                        PolqaSwbScoreValue = "N/A";
                    }

                    formatData.AddField("PolqaSwbScore", PolqaSwbScoreValue);
                }

                string calcTimeValueNumeric = string.Empty;
                if (message.calcTime != uint.MaxValue)
                {
                    calcTimeValueNumeric = string.Format("{0}", message.calcTime);
                }
                else
                {
                    calcTimeValueNumeric = "N/A";
                }

                formatData.AddField("calcTime", calcTimeValueNumeric);
                string volume100mwatt = string.Empty;
                if (message.volume != int.MaxValue)
                {
                    volume100mwatt = string.Format("{0}", message.volume / 10000f);
                }
                else
                {
                    volume100mwatt = "N/A";
                }

                formatData.AddField("volume", volume100mwatt);
                string sentenceValueNumeric = string.Empty;
                if (message.sentence != uint.MaxValue)
                {
                    sentenceValueNumeric = string.Format("{0}", message.sentence);
                }
                else
                {
                    sentenceValueNumeric = "N/A";
                }

                formatData.AddField("sentence", sentenceValueNumeric);
                if (message.OptionalPesqExtension != null)
                {
                    formatData.AddField("continuousMuting", string.Format("{0}", message.OptionalPesqExtension.continuousMuting / 10000f));
                    formatData.AddField("freqAQM1", string.Format("{0}", message.OptionalPesqExtension.freqAQM1 / 10000f));
                    formatData.AddField("freqAQM2", string.Format("{0}", message.OptionalPesqExtension.freqAQM2 / 10000f));
                    formatData.AddField("crudeDelay", string.Format("{0}", message.OptionalPesqExtension.crudeDelay - 10000u));
                }

                if (message.OptionalRtuDownlink != null)
                {
                    string RtuPlayedValue = string.Empty;
                    RtuPlayedValue = string.Format("{0}", message.OptionalRtuDownlink.RtuPlayed);
                    formatData.AddField("RtuPlayed", RtuPlayedValue);
                    string LastSyncStatusValue = string.Empty;
                    LastSyncStatusValue = string.Format("{0}", message.OptionalRtuDownlink.LastSyncStatus);
                    formatData.AddField("LastSyncStatus", LastSyncStatusValue);
                    string CurrentSyncStatusValue = string.Empty;
                    CurrentSyncStatusValue = string.Format("{0}", message.OptionalRtuDownlink.CurrentSyncStatus);
                    formatData.AddField("CurrentSyncStatus", CurrentSyncStatusValue);
                    string ContinuousMutingRtuValue = string.Empty;
                    if (message.OptionalRtuDownlink.ContinuousMutingRtu != 255)
                    {
                        ContinuousMutingRtuValue = string.Format("{0}", message.OptionalRtuDownlink.ContinuousMutingRtu);
                    }
                    else
                    {
                        ContinuousMutingRtuValue = "N/A";
                    }

                    formatData.AddField("ContinuousMutingRtu", ContinuousMutingRtuValue);
                    string VoiceActivityValue = string.Empty;
                    if (message.OptionalRtuDownlink.VoiceActivity != 255)
                    {
                        VoiceActivityValue = string.Format("{0}", message.OptionalRtuDownlink.VoiceActivity);
                    }
                    else
                    {
                        VoiceActivityValue = "N/A";
                    }

                    formatData.AddField("VoiceActivity", VoiceActivityValue);
                    string JitterDelayValue = string.Empty;
                    if (message.OptionalRtuDownlink.JitterDelay != int.MaxValue)
                    {
                        JitterDelayValue = string.Format("{0}", message.OptionalRtuDownlink.JitterDelay);
                    }
                    else
                    {
                        JitterDelayValue = "N/A";
                    }

                    formatData.AddField("JitterDelay", JitterDelayValue);
                    string MaxLevelValue = string.Empty;
                    if (message.OptionalRtuDownlink.MaxLevel != 255)
                    {
                        MaxLevelValue = string.Format("{0}", message.OptionalRtuDownlink.MaxLevel);
                    }
                    else
                    {
                        MaxLevelValue = "N/A";
                    }

                    formatData.AddField("MaxLevel", MaxLevelValue);
                }
            }

            return;
        }

        /// <summary>
        /// This method is responsible for performing the decode formatting of the
        /// PesqReady message.  Iterates over the fields of the message and outputs
        /// their text representations.
        /// </summary>
        /// <param name="message">An instance of the <see cref="NORRIRA.Decoder.Messages.Pesq.PesqReady">PesqReady</see> message class to format.</param>
        /// <param name="formatData">The sink that receives the formatted <see cref="NORRIRA.Decoder.Messages.Pesq.PesqReady">PesqReady</see> message.</param>
        /// <param name="context">The decode context required to convert ids to names.</param>
        /// <returns>true indicates decode formatter functionality was implemented for the passed in message.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool retValue = false;
            var typedMessage = message as NORRIRA.Decoder.Messages.Pesq.PesqReady;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                retValue = true;
            }

            return retValue;
        }
    }
}
/// <summary>
/// The namespace containing message decoding formatting for text output related to PESQ.
/// A namespace is a logical collection of classes for easy reference.
/// Its scope is limited to this project or library.
/// </summary>
namespace NORRIRA.Decoder.Text.Pesq
{
    /// <summary>
    /// This class is responsible for decode formatting of the <see cref="ErrorReport">ErrorReport message</see>.
    /// </summary>
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)12799)]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Error Report")]
    public static class ErrorReport
    {
        /// <summary>
        /// This method is responsible for performing the decode formatting of the
        /// ErrorReport message.  Iterates over the fields of the message and outputs 
        /// their text representations.
        /// </summary>
        /// <param name="message">An instance of the <see cref="ErrorReport">ErrorReport</see> message class to format.</param>
        /// <param name="formatData">The sink that receives the formatted <see cref="ErrorReport">ErrorReport</see> message.</param>
        /// <param name="context">The decode context required to convert ids to names.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pesq.ErrorReport message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatToUserMethodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatToUserMethodInfo != null)
                {
                    formatToUserMethodInfo.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("cause", string.Format("{0} ({1})", message.cause, PesqErrorReport_tableTable.Lookup(message.cause)));
            }

            return;
        }

        /// <summary>
        /// This method is responsible for performing the decode formatting of the
        /// ErrorReport message.  Iterates over the fields of the message and outputs
        /// their text representations.
        /// </summary>
        /// <param name="message">An instance of the <see cref="NORRIRA.Decoder.Messages.Pesq.ErrorReport">ErrorReport</see> message class to format.</param>
        /// <param name="formatData">The sink that receives the formatted <see cref="NORRIRA.Decoder.Messages.Pesq.ErrorReport">ErrorReport</see> message.</param>
        /// <param name="context">The decode context required to convert ids to names.</param>
        /// <returns>true indicates decode formatter functionality was implemented for the passed in message.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool retValue = false;
            var typedMessage = message as NORRIRA.Decoder.Messages.Pesq.ErrorReport;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                retValue = true;
            }

            return retValue;
        }
    }
}
/// <summary>
/// The namespace containing message decoding formatting for text output related to PESQ.
/// A namespace is a logical collection of classes for easy reference.
/// Its scope is limited to this project or library.
/// </summary>
namespace NORRIRA.Decoder.Text.Pesq
{
    /// <summary>
    /// This class is responsible for decode formatting of the <see cref="FrequentAqmReadyUplink">FrequentAqmReadyUplink message</see>.
    /// </summary>
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)12641)]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Frequent AQM Ready Uplink")]
    public static class FrequentAqmReadyUplink
    {
        /// <summary>
        /// This method is responsible for performing the decode formatting of the
        /// FrequentAqmReadyUplink message.  Iterates over the fields of the message and
        /// outputs their text representations.
        /// </summary>
        /// <param name="message">An instance of the <see cref="FrequentAqmReadyUplink">FrequentAqmReadyUplink</see> message class to format.</param>
        /// <param name="formatData">The sink that receives the formatted <see cref="FrequentAqmReadyUplink">FrequentAqmReadyUplink</see> message.</param>
        /// <param name="context">The decode context required to convert ids to names.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pesq.FrequentAqmReadyUplink message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatToUserMethodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatToUserMethodInfo != null)
                {
                    formatToUserMethodInfo.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("freqAqmScore", string.Format("{0}", message.freqAqmScore / 10000f));
                formatData.AddField("freqAqmSentence", message.freqAqmSentence);
            }

            return;
        }

        /// <summary>
        /// This method is responsible for performing the decode formatting of the
        /// FrequentAqmReadyUplink message.  Iterates over the fields of the message and
        /// outputs their text representations.
        /// </summary>
        /// <param name="message">An instance of the <see cref="NORRIRA.Decoder.Messages.Pesq.FrequentAqmReadyUplink">FrequentAqmReadyUplink</see> message class to format.</param>
        /// <param name="formatData">The sink that receives the formatted <see cref="NORRIRA.Decoder.Messages.Pesq.FrequentAqmReadyUplink">FrequentAqmReadyUplink</see> message.</param>
        /// <param name="context">The decode context required to convert ids to names.</param>
        /// <returns>true indicates decode formatter functionality was implemented for the passed in message.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool retValue = false;
            var typedMessage = message as NORRIRA.Decoder.Messages.Pesq.FrequentAqmReadyUplink;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                retValue = true;
            }

            return retValue;
        }
    }
}
