namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.Text;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Text.Internal;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.BraneNia;
    using WCDMAMessages = global::NORRIRA.Decoder.Messages.BraneNia;
    using FormatData = global::NORRIRA.Decoder.Framework.Text.FormatData;
    using TextDecoderContext = global::NORRIRA.Decoder.Framework.Text.TextDecoderContext;
    using System.CodeDom.Compiler;

    /// <summary>
    /// Contains the methods that supports formatting of TavDcqiResultAperiodic message.
    /// </summary>
    [MessageAttribute(MessageIdentity.TAV_DCQI_RESULT_APERIODIC_ID)]
    [DisplayName("DCQI Result Aperiodic")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TavDcqiResultAperiodic
    {
        #region Methods

        #region Internal Methods

        /// <summary>
        /// Formats the specified instance.
        /// </summary>
        /// <param name="message">The message instance.</param>
        /// <param name="formatData">The format data instance.</param>
        /// <param name="context">The context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TavDcqiResultAperiodic message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // A utility method will be called, which outputs all properties in the message being formatted.
                MethodInfo mi = TextUtility.GetFormatMessageMethod((uint)message.Identity, Assembly.GetExecutingAssembly());
                if (mi != null)
                {
                    mi.Invoke(null, new object[] { message, formatData, context });
                }

                string strDcqiResultAperiodicArray = string.Empty;

                if (message.DcqiResultAperiodicArray != null)
                {
                    formatData.BeginArray("DcqiResultAperiodicArray", string.Empty);

                    foreach (NORRIRA.Decoder.Messages.BraneNia.TavDcqiResultAperiodic.DcqiResultAperiodicArrayElement item in message.DcqiResultAperiodicArray)
                    {
                        formatData.BeginArrayItem(strDcqiResultAperiodicArray);
                        formatData.AddField("SubbandCQICW0Valid", item.SubbandCQICW0Valid);
                        formatData.AddField("SubbandCQICW1Valid", item.SubbandCQICW1Valid);
                        formatData.AddField("SubbandPMIValid", item.SubbandPMIValid);
                        formatData.AddField("SubbandPositionValid", item.SubbandPositionValid);
                        formatData.AddField("WidebandCQICW0Valid", item.WidebandCQICW0Valid);
                        formatData.AddField("WidebandCQICW1Valid", item.WidebandCQICW1Valid);
                        formatData.AddField("RankIndicatorValid", item.RankIndicatorValid);
                        formatData.AddField("SelectedSubbandCQICW0Valid", item.SelectedSubbandCQICW0Valid);
                        formatData.AddField("SelectedSubbandCQICW1Valid", item.SelectedSubbandCQICW1Valid);
                        formatData.AddField("WidebandPMIValid", item.WidebandPMIValid);
                        formatData.AddField("SelectedPMIValid", item.SelectedPMIValid);
                        formatData.AddField("SubbandCQICW0_0", item.SubbandCQICW0_0);
                        formatData.AddField("SubbandCQICW0_1", item.SubbandCQICW0_1);
                        formatData.AddField("SubbandCQICW0_2", item.SubbandCQICW0_2);
                        formatData.AddField("SubbandCQICW0_3", item.SubbandCQICW0_3);
                        formatData.AddField("SubbandCQICW1_0", item.SubbandCQICW1_0);
                        formatData.AddField("SubbandCQICW1_1", item.SubbandCQICW1_1);
                        formatData.AddField("SubbandCQICW1_2", item.SubbandCQICW1_2);
                        formatData.AddField("SubbandCQICW1_3", item.SubbandCQICW1_3);
                        formatData.AddField("SubbandPositionLow", item.SubbandPositionLow);
                        formatData.AddField("SubbandPositionHigh", item.SubbandPositionHigh);
                        formatData.AddField("WidebandCQICW0", item.WidebandCQICW0);
                        formatData.AddField("WidebandCQICW1", item.WidebandCQICW1);
                        formatData.AddField("SelectedSubbandCQICW0", item.SelectedSubbandCQICW0);
                        formatData.AddField("SelectedSubbandCQICW1", item.SelectedSubbandCQICW1);
                        formatData.AddField("WidebandPMI", item.WidebandPMI);
                        formatData.AddField("RankIndicator", item.RankIndicator);
                        formatData.AddField("SelectedPMI", item.SelectedPMI);
                        formatData.EndArrayItem();
                    }

                    if (message.DcqiResultAperiodicArray != null)
                    {
                        formatData.EndArray();
                    }
                }
            }
        }

        #endregion 

        #region Public Methods

            /// <summary>
            /// Formats the message.
            /// </summary>
            /// <param name="message">The message that have to be formatted.</param>
            /// <param name="formatData">The FormatData object to which the message should be formatted.</param>
            /// <param name="context">The current TextDecoderContext.</param>
            /// <returns>True if formatting gets succeed.</returns>
            public static bool FormatMessage(
                Message message,
                FormatData formatData,
                TextDecoderContext context)
            {
                var result = false;
                var TavDcqiResultAperiodic = message as NORRIRA.Decoder.Messages.BraneNia.TavDcqiResultAperiodic;
                if (TavDcqiResultAperiodic != null)
                {
                    FormatMessage(TavDcqiResultAperiodic, formatData, context);
                    result = true;
                }
                return result;
            }

        #endregion
        
        #endregion
    }
}
