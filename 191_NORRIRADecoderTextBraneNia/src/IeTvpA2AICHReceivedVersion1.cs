namespace NORRIRA.Decoder.Text.BraneNia
{
    #region Namespace Imports

    using System;
    using System.CodeDom.Compiler;
    using System.Text;

    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;

    #endregion

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpA2AICHReceivedVersion1
    {
        #region Information Element Formatting

        /// <summary>
        /// Formats an information element stored in an information field.
        /// </summary>
        /// <param name="ie">IE reference.</param>
        /// <param name="formatData">A <see cref="FormatData"/> instance.</param>
        /// <param name="context">An <see cref="TextDecoderContext"/> instance.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpA2AICHReceivedVersion1 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(@"Response", String.Format(@"{0} ({1})", ie.Response, Tables.PrachAhichResponseEnumVersion1Table.Lookup(ie.Response)));
            if (ie.OptionalTimeout != null)
            {
                formatData.BeginIE(@"OptionalTimeout", IeDummyIE.GetValueText(ie.OptionalTimeout));
                IeDummyIE.FormatIE(ie.OptionalTimeout, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalAck != null)
            {
                formatData.AddField(@"Response Time SFN", ie.OptionalAck.ResponseTime_SFN);
                formatData.AddField(@"Response Time Slot", ie.OptionalAck.ResponseTime_Slot);
            }
        }

        /// <summary>
        /// Gets the value of an information element in a formatted string.
        /// </summary>
        /// <param name="ie">IE reference.</param>
        /// <returns>Value of an information element in a formatted string</returns>>
        public static String GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpA2AICHReceivedVersion1 ie)
        {
            return String.Empty;
        }

        /// <summary>
        /// Gets the information element name.
        /// </summary>
        /// <param name="ie">IE reference.</param>
        /// <returns>Information element name.</returns>
        public static String GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpA2AICHReceivedVersion1 ie)
        {
            return @"A 2 AICH received";
        }

        #endregion
    }
}
