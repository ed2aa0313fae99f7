namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Reflection;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    [MessageAttribute(MessageIdentity.HandoverToUtranCommand)]
    [DisplayName("Handover To UTRAN Command")]
    [Obfuscation(Exclude=true, Feature="renaming")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class HandoverToUtranCommand
    {
        #region Message Formatter
    static void FormatMessage(NORRIRA.Decoder.Messages.L3.HandoverToUtranCommand message, FormatData formatData, TextDecoderContext context)
    {
        if (message.TryDecodeMessage())
        {
            MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.UmtsMessageSentFromOtherSystem", Assembly.GetExecutingAssembly());
            if (formatMethod != null)
            {
                formatMethod.Invoke(null, new object[] {message, formatData, context});
            }
            IeHandoverToUTRANCommand.FormatIE(message.HandoverCommand, formatData, context);
        }
    }
    #endregion

    #region Wrapper
        [Obfuscation(Exclude=true, Feature="renaming")]
    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
        bool retVal = false;
        Messages.L3.HandoverToUtranCommand aMessage = message as Messages.L3.HandoverToUtranCommand;
        if (aMessage != null)
        {
            FormatMessage(aMessage, formatData, context);
            retVal = true;
        }
        return retVal;
    }
    #endregion
    }
}

namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.IdentityRepository;

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class FeatureGroupIndicatorBitTable
    {
        #region Public Static Methods

        public static string Lookup(uint key)
        {
            string ret = string.Empty;
            if (!table.TryGetValue(key, out ret))
            {
                ret = "Undefined value";
            }
            return ret;
        }
        #endregion

        #region Private Data
        static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            {0, ("NO")},
            {1, ("YES")},
        };
        #endregion
    }
}
