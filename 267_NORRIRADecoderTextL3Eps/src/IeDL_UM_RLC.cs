using System;
using System.Linq;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_UM_RLC  
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeDL_UM_RLC ie, FormatData formatData, TextDecoderContext context)
        {
            // AUTO-CODER: BEGIN-USERTAG(beforeFormatIE)
            // AUTO-CODER: END-USERTAG

            var sField = String.Format("{0}", Tables.SN_FieldLengthTable.Lookup(ie.sn_FieldLength));

            formatData.AddField("Sn Field Length", sField);

            sField = String.Format("{0}", Tables.T_ReorderingTable.Lookup(ie.t_Reordering));

            formatData.AddField("T Reordering", sField);



            // AUTO-CODER: BEGIN-USERTAG(afterFormatIE)
            // AUTO-CODER: END-USERTAG
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeDL_UM_RLC ie)
        {

            // AUTO-CODER: BEGIN-USERTAG(beforeGetValueText)
            // AUTO-CODER: END-USERTAG

            return String.Empty;

        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3Eps.IeDL_UM_RLC ie)
        {

            // AUTO-CODER: BEGIN-USERTAG(beforeGetName)
            // AUTO-CODER: END-USERTAG

            return "DL UM RLC";
        }
    }
}
