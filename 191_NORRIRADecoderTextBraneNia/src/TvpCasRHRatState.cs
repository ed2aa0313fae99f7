using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Reflection;

using NORRIRA.Decoder.Messages;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder;

using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.CodeDom.Compiler;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((MessageIdentity)8470)]
    [DisplayName("RAT State")]
    public static class TvpCasRHRatState
    {
        #region FormatMessage

        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpCasRHRatState message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("V_210_", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("State", string.Format("{0} ({1})", message.State,NORRIRA.Decoder.Text.BraneNia.Tables.RatStateModeTypeTable.Lookup(message.State)));
                if (message.OptionalReserved1 != null)
                {
                }
            }
        }

        #endregion // FormatMessage

        #region Framework plugin interface
        /// <summary>
        /// Determines whether the plugin provides formatting functionality for the specified message.
        /// </summary>
        /// <param name="message">The message in question.</param>
        /// <returns>True if the plugin provides formatting functionality for the message.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool decoded = false;
            NORRIRA.Decoder.Messages.BraneNia.TvpCasRHRatState braneniaTvpCasRHRatState = message as NORRIRA.Decoder.Messages.BraneNia.TvpCasRHRatState;
            if (braneniaTvpCasRHRatState != null)
            {
                FormatMessage(braneniaTvpCasRHRatState, formatData, context);
                decoded = true;
            }

            return decoded;
        }
        #endregion // Framework plugin interface
    }
}
