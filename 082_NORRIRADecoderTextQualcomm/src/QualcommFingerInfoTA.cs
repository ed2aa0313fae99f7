namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;
    using Message = NORRIRA.DataModel.Message;

    /// <summary>
    /// Finger Information for TA (for DualUE)
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.QualcommFingerInfoTA)]
    [DisplayName("Finger Information for TA, dual UE")]
    public static class QualcommFingerInfoTA
    {
        /// <summary>
        /// Formats a message of type Qualcomm.QualcommFingerInfoTA to the formatData.
        /// </summary>
        /// <param name="message">The message to be formatted.</param>
        /// <param name="formatData">The formatData.</param>
        /// <param name="context"></param>
        private static void FormatMessage(Messages.Qualcomm.QualcommFingerInfoTA message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }

            System.Reflection.MethodInfo info = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(@"Version_Message", System.Reflection.Assembly.GetExecutingAssembly());
            if (info != null)
            {
                info.Invoke(null, new object[] { message, formatData, context });
            }

            string txPosString = string.Empty;
            if (message.TxPos == uint.MaxValue)
            {
                txPosString = @"NONE";
            }
            else
            {
                txPosString = string.Format(@"{0}", message.TxPos);            
            }
            formatData.AddField(@"TX Pos", txPosString);
            formatData.AddField(@"Coh Int Lenght", message.CohIntLenght);
            formatData.AddField(@"Noncoh Int Lenght", message.NonCohIntLenght);
            formatData.AddField(@"Num Paths", message.NumPath);
            string fingerIndex = string.Empty;
            if (message.PathArray != null)
            {
                formatData.BeginArray(@"PathArray", string.Empty);
                foreach (Messages.Qualcomm.IeFingerInfoTA_Path pathItem in message.PathArray)
                {
                    formatData.BeginArrayItem(fingerIndex);
                    NORRIRA.Decoder.Text.Qualcomm.IeFingerInfoTA_Path.FormatIE(pathItem, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            formatData.AddField(@"Num Fingers", message.Num_Fing);
            string fingIndex = string.Empty;
            if (message.FingersArray == null)
            {
                return;
            }

            formatData.BeginArray(@"Fingers", string.Empty);
            foreach (Messages.Qualcomm.IeFingerInfoTA_Finger fingerItem in message.FingersArray)
            {
                formatData.BeginArrayItem(fingIndex);
                NORRIRA.Decoder.Text.Qualcomm.IeFingerInfoTA_Finger.FormatIE(fingerItem, formatData, context);
                formatData.EndArrayItem();
            }

            formatData.EndArray();
        }

        /// <summary>
        /// Formats a message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The formatData.</param>
        /// <param name="context"></param>
        /// <returns>True if the message was formatted; otherwise false.</returns>
        public static bool FormatMessage(Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool handled = false;

            Messages.Qualcomm.QualcommFingerInfoTA concreteMessage = message as Messages.Qualcomm.QualcommFingerInfoTA;
            if (concreteMessage != null)
            {
                FormatMessage(concreteMessage, formatData, context);
                handled = true;
            }

            return handled;
        }
    }
}
