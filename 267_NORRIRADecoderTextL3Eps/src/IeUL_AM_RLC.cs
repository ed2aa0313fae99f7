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
    public static class IeUL_AM_RLC  
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeUL_AM_RLC ie, FormatData formatData, TextDecoderContext context)
        {
            // AUTO-CODER: BEGIN-USERTAG(beforeFormatIE)
            // AUTO-CODER: END-USERTAG

            var sField = String.Format("{0}", Tables.T_PollRetransmitTable.Lookup(ie.t_PollRetransmit));

            formatData.AddField("T Poll Retransmit", sField);

            sField = String.Format("{0}", Tables.PollPDUTable.Lookup(ie.pollPDU));

            formatData.AddField("Poll PDU", sField);

            sField = String.Format("{0}", Tables.PollByteTable.Lookup(ie.pollByte));

            formatData.AddField("Poll Byte", sField);

            switch (ie.maxRetxThreshold)
            {
                case 0:
                    sField = "t1";
                    break;
                case 1:
                    sField = "t2";
                    break;
                case 2:
                    sField = "t3";
                    break;
                case 3:
                    sField = "t4";
                    break;
                case 4:
                    sField = "t6";
                    break;
                case 5:
                    sField = "t8";
                    break;
                case 6:
                    sField = "t16";
                    break;
                case 7:
                    sField = "t32";
                    break;
                default:
                    sField = "Invalid";
                    break;
            }

            formatData.AddField("Max Retx Threshold", sField);



            // AUTO-CODER: BEGIN-USERTAG(afterFormatIE)
            // AUTO-CODER: END-USERTAG
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeUL_AM_RLC ie)
        {

            // AUTO-CODER: BEGIN-USERTAG(beforeGetValueText)
            // AUTO-CODER: END-USERTAG

            return String.Empty;

        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3Eps.IeUL_AM_RLC ie)
        {

            // AUTO-CODER: BEGIN-USERTAG(beforeGetName)
            // AUTO-CODER: END-USERTAG

            return "UL AM RLC";
        }
    }
}
