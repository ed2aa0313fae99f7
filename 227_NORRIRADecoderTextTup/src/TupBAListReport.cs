using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Text.Tup;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Tup
{
    /*
     * Message Interface for TUP_BA_LIST_REPORT
     */
    #region Attributes

    [MessageAttribute(MessageIdentity.LteTupBaListReport)]
    #region Class TupBAListReport

    [System.ComponentModel.DisplayName("BA List Report"),
        GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TupBAListReport
    {
        #region Static Methods

        #region Methods

        #region FormatMessage

        /**
         * This module formats the message to produce a text summary (intended for display in the Message view or INFO window) and produces a list of 
         * structured fields extracted from the message (structure suitable for import into a database or processing by a script).
         *
         * message:     The message to be formatted
         * formatData:  A collection of the structured fields extracted by decoding the message
         * context:     An object that provides a context for the decoder when it is being used to decode an entire file.
        */
        static void FormatMessage(NORRIRA.Decoder.Messages.Tup.TupBAListReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Tup.IeTupChannelNumber", Assembly.GetExecutingAssembly());

                if (method != null)
                    method.Invoke(null, new object[] { message, formatData, context });

                formatData.AddField("BA_IND", message.BA_IND);
                string variableName = string.Empty;

                if (message.BA_LIST != null)
                {
                    formatData.BeginArray("BA_LIST", string.Empty);

                    foreach (NORRIRA.Decoder.Messages.Tup.IeTupChannelNumber item in message.BA_LIST)
                    {
                        formatData.BeginArrayItem(variableName);

                        IeTupChannelNumber.FormatIE(item, formatData, context);

                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }
        #endregion
        #region FormatMessage

        /**
         * This module formats the message to produce a text summary (intended for display in the Message view or INFO window) and produces a list of 
         * structured fields extracted from the message (structure suitable for import into a database or processing by a script).
         *
         * message:     The message to be formatted (this call will attempt to cast this Message into the specific type for this class)
         * formatData:  A collection of the structured fields extracted by decoding the message
         * context:     An object that provides a context for the decoder when it is being used to decode an entire file.
        */
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

            NORRIRA.Decoder.Messages.Tup.TupBAListReport specificMessage = message as NORRIRA.Decoder.Messages.Tup.TupBAListReport;

            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);

                result = true;
            }

            return result;
        }
        #endregion
        #endregion
        #endregion
    }
    #endregion
    #endregion
}
