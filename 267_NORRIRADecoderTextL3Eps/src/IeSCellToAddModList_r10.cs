using System;
using System.CodeDom.Compiler;
using DM = NORRIRA.Decoder.Messages;
using DMCommon = NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using static NORRIRA.IdentityRepository.Ns2;
using TF = NORRIRA.Decoder.Framework.Text;
using static NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition;
using T = NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using L3 = NORRIRA.Decoder.Messages.L3;
using L3Eps = NORRIRA.Decoder.Messages.L3Eps;
using Tables = NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps.Tables;

namespace NORRIRA.Decoder.Text.L3Eps
{

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSCellToAddModList_r10
    {
        public static void FormatIE(this DM.L3Eps.IeSCellToAddModList_r10 ie, T.FormatData formatData, TextDecoderContext context)
        {
            String valueString=String.Empty;
            if(ie._sequence_1!=null)
            {
                formatData.BeginArray(ns2.DecodeString(0xb508, 599), String.Empty);
                foreach (var element_1 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(valueString);
                    NORRIRA.Decoder.Text.L3Eps.IeSCellToAddMod_r10.FormatIE(element_1, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this DM.L3Eps.IeSCellToAddModList_r10 ie)
        {
            return string.Empty;
        }
        public static String GetName(this DM.L3Eps.IeSCellToAddModList_r10 ie)
        {
            return ns2.DecodeString(0x0, 161);
        }
    }
}
