using System;
using System.Linq;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// Session type 
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]

    public static class IeSessionType
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeSessionType ie, FormatData formatData, TextDecoderContext context)
        {
            //SessionType
            formatData.AddField("Session type", string.Format("{0} ({1})", ie.SessionType, NORRIRA.Decoder.Text.Data.Tables.SessionTypeTable.Lookup(ie.SessionType)));

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeSessionType ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeSessionType ie)
        {
            return "Session type";
        }

    }

}
