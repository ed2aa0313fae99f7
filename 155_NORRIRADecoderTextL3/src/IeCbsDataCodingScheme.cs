using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCbsDataCodingScheme
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCbsDataCodingScheme ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Coding Group", ie.CodingGroup);
            if (ie.OptionalCODINGGROUP0 != null) formatData.AddField("Language", string.Format("({0}) {1}", ie.OptionalCODINGGROUP0.Language, NORRIRA.Decoder.Text.L3.Tables.LanguageTable0Table.Lookup((UInt32)ie.OptionalCODINGGROUP0.Language)));
            if (ie.OptionalCODINGGROUP1 != null) formatData.AddField("Language", string.Format("({0}) {1}", ie.OptionalCODINGGROUP1.Language, NORRIRA.Decoder.Text.L3.Tables.LanguageTable1Table.Lookup((UInt32)ie.OptionalCODINGGROUP1.Language)));
            if (ie.OptionalCODINGGROUP2 != null) formatData.AddField("Language", string.Format("({0}) {1}", ie.OptionalCODINGGROUP2.Language, NORRIRA.Decoder.Text.L3.Tables.LanguageTable2Table.Lookup((UInt32)ie.OptionalCODINGGROUP2.Language)));
            if (ie.OptionalCODINGGROUP3 != null) formatData.AddField("Language", string.Format("Reserved for other languages using the GSM 7 bit default alphabet {0}", ie.OptionalCODINGGROUP3.Language));
            if (ie.OptionalCODINGGROUP4 != null)
            {
                formatData.BeginIE("Text is uncompressed", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalCODINGGROUP4.DataCodingIndication));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalCODINGGROUP4.DataCodingIndication, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("No message class meaning", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalCODINGGROUP4.ClassMeaning));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalCODINGGROUP4.ClassMeaning, formatData, context);
                formatData.EndIE();
                formatData.AddField("Character Set", string.Format("({0}) {1}", ie.OptionalCODINGGROUP4.CharacterSet, NORRIRA.Decoder.Text.L3.Tables.LanguageTable4to7and9Table.Lookup((UInt32)ie.OptionalCODINGGROUP4.CharacterSet)));
                formatData.AddField("Message Class", ie.OptionalCODINGGROUP4.MessageClass);
            }
            if (ie.OptionalCODINGGROUP5 != null)
            {
                formatData.BeginIE("Text is uncompressed", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalCODINGGROUP5.DataCodingIndication));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalCODINGGROUP5.DataCodingIndication, formatData, context);
                formatData.EndIE();
                formatData.AddField("Character Set", string.Format("({0}) {1}", ie.OptionalCODINGGROUP5.CharacterSet, NORRIRA.Decoder.Text.L3.Tables.LanguageTable4to7and9Table.Lookup((UInt32)ie.OptionalCODINGGROUP5.CharacterSet)));
                formatData.AddField("Message Class", string.Format("({0}) {1}", ie.OptionalCODINGGROUP5.MessageClass, NORRIRA.Decoder.Text.L3.Tables.MessageClassTable4to7and9Table.Lookup((UInt32)ie.OptionalCODINGGROUP5.MessageClass)));
            }
            if (ie.OptionalCODINGGROUP6 != null)
            {
                formatData.BeginIE("Text is compressed", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalCODINGGROUP6.DataCodingIndication));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalCODINGGROUP6.DataCodingIndication, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("No message class meaning", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalCODINGGROUP6.ClassMeaning));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalCODINGGROUP6.ClassMeaning, formatData, context);
                formatData.EndIE();
                formatData.AddField("Character Set", string.Format("({0}) {1}", ie.OptionalCODINGGROUP6.CharacterSet, NORRIRA.Decoder.Text.L3.Tables.LanguageTable4to7and9Table.Lookup((UInt32)ie.OptionalCODINGGROUP6.CharacterSet)));
                formatData.AddField("Message Class", ie.OptionalCODINGGROUP6.MessageClass);
            }
            if (ie.OptionalCODINGGROUP7 != null)
            {
                formatData.BeginIE("Text is compressed", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalCODINGGROUP7.DataCodingIndication));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalCODINGGROUP7.DataCodingIndication, formatData, context);
                formatData.EndIE();
                formatData.AddField("Character Set", string.Format("({0}) {1}", ie.OptionalCODINGGROUP7.CharacterSet, NORRIRA.Decoder.Text.L3.Tables.LanguageTable4to7and9Table.Lookup((UInt32)ie.OptionalCODINGGROUP7.CharacterSet)));
                formatData.AddField("Message Class", string.Format("({0}) {1}", ie.OptionalCODINGGROUP7.MessageClass, NORRIRA.Decoder.Text.L3.Tables.MessageClassTable4to7and9Table.Lookup((UInt32)ie.OptionalCODINGGROUP7.MessageClass)));
            }
            if (ie.OptionalCODINGGROUP9 != null)
            {
                formatData.BeginIE("Message with User Data Header (UDH) structure", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalCODINGGROUP9.DataCodingIndication));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalCODINGGROUP9.DataCodingIndication, formatData, context);
                formatData.EndIE();
                formatData.AddField("Alphabet", ie.OptionalCODINGGROUP9.Alphabet);
                formatData.AddField("Message Class", string.Format("({0}) {1}", ie.OptionalCODINGGROUP9.MessageClass, NORRIRA.Decoder.Text.L3.Tables.MessageClassTable4to7and9Table.Lookup((UInt32)ie.OptionalCODINGGROUP9.MessageClass)));
            }
            if (ie.OptionalCODINGGROUP14 != null)
            {
                formatData.BeginIE("Defined by the WAP Forum", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalCODINGGROUP14.DataCodingIndication));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalCODINGGROUP14.DataCodingIndication, formatData, context);
                formatData.EndIE();
                formatData.AddField("Language", ie.OptionalCODINGGROUP14.Language);
            }
            if (ie.OptionalCODINGGROUP15 != null)
            {
                formatData.AddField("Reserved", ie.OptionalCODINGGROUP15.Reserved);
                String MessageCodingValue = String.Empty;
                if (ie.OptionalCODINGGROUP15.MessageCoding == 0x00) MessageCodingValue = "GSM 7 bit default alphabet";
                else MessageCodingValue = "8 bit data";
                formatData.AddField("Message Coding", MessageCodingValue);
                formatData.AddField("Message Class", string.Format("({0}) {1}", ie.OptionalCODINGGROUP15.MessageClass, NORRIRA.Decoder.Text.L3.Tables.MessageClassTable15Table.Lookup((UInt32)ie.OptionalCODINGGROUP15.MessageClass)));
            }
            if (ie.OptionalDEFAULT != null)
            {
                formatData.BeginIE("Reserved coding group", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalDEFAULT.DataCodingIndication));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalDEFAULT.DataCodingIndication, formatData, context);
                formatData.EndIE();
                formatData.AddField("Reserved", ie.OptionalDEFAULT.Reserved);
            }
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeCbsDataCodingScheme ie)
        {
            return String.Empty;
        }
        
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeCbsDataCodingScheme ie) 
        {
                return "Data Coding Scheme";
        }
    }
}
