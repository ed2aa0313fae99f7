using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCommonIEsRequestLocationInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeCommonIEsRequestLocationInformation ie,
        FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(StringDecryptor.Decrypt("\x343B\xE134\x4A52\x7BA3\x88BB\x11B2\xFB87\xD084\x175E\x9681\xB51F\xDF59\x6E24", 6587), ie.extensionBit0);
            string strFAddField = string.Empty;
            if (ie.OptionallocationInformationType != null)
            {
                strFAddField = string.Format(StringDecryptor.Decrypt(",K", 5635), NORRIRA.Decoder.Text.L3EpsLpp.Tables.LocationInformationTypeTable.Lookup(ie.OptionallocationInformationType.Value));

                formatData.AddField(StringDecryptor.Decrypt("\x3DD8\xA0CD\x1B0C\x1F43\x2B8B\x2D42\xF3C9\x2C12\xFD6A\x1AA4\xDC87\xA03D\x0A9E", 3599), strFAddField);
            }
            if (ie.OptionallocationInformationTypeExtension != null)
            {
                formatData.BeginIE(StringDecryptor.Decrypt("\x0C36\x1A9F\xF732\xD4FF\x5DFD\xF7F6\x3913\xE8D2\xF2F8\xED38\xE7BD\x9515\x5010\x5933", 12641), IeAsn1PerSemiConstrainedWholeNumber.GetValueText(ie.OptionallocationInformationTypeExtension));
                IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionallocationInformationTypeExtension, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionaltriggeredReporting != null)
            {
                formatData.BeginIE(StringDecryptor.Decrypt("\x37F6\x2918\x1B50\xB0B8\xD676\xC6C7\xE31A\x88FD\x1ADD\xFA31\xFFDE\x4045\xB5D1\xB651\x08AE\xA857\x1E18\x4627\x9E95\x9C7E\xE473\x9EF8\x48A8\x55FA\x6D26", 2481), IeTriggeredReportingCriteria.GetValueText(ie.OptionaltriggeredReporting));
                IeTriggeredReportingCriteria.FormatIE(ie.OptionaltriggeredReporting, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalperiodicalReporting != null)
            {
                formatData.BeginIE(StringDecryptor.Decrypt("\x3DB9\x6557\xB5A9\x4CEA\xDB44\x9D72\x3AAF\x28BF\x5773\x1A22\x6F5C\x00DE\x1CC9\x6E09\xC8EC\xF38C\x4859\xCE99\x9665\x8172\x52E1\xC620\x2A85\x3975\x7F78\x3382\x74B1\x8290\x52F8\xC02E\x8421\xBEF4\x0BD9\x7F7B\x76F0\x9689\xE977\x0145\x0D6A\x5ADB\x77ED\x4BBC\x56BE\x252D\xDB72\xF8E7\x1853\xE727\x2974\xC437\x058C\x89F3\x9499\x30D2\x2CE1\x9675\x12FA\xBEC9\x905A", 53856), IePeriodicalReportingCriteria.GetValueText(ie.OptionalperiodicalReporting));
                IePeriodicalReportingCriteria.FormatIE(ie.OptionalperiodicalReporting, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalextensionBit1 != null)
            {
                formatData.AddField(StringDecryptor.Decrypt("\x38D1\x17B8\x51FE\x8F0F\x7285\x435F\xB055\xB0A8\xAA29\x9EC2\x35F5\xCA37\xEE1F\xC094\x2E61\x6BAA", 53002), ie.OptionalextensionBit1);
                if (ie.OptionaladditionalInformation != null)
                {
                    strFAddField = string.Format(StringDecryptor.Decrypt(",K", 5635), NORRIRA.Decoder.Text.L3EpsLpp.Tables.AdditionalInformationTable.Lookup(ie.OptionaladditionalInformation.Value));

                    formatData.AddField(StringDecryptor.Decrypt("\x3D29\x94C5\x6415\x5B4C\x6720\x8A59\xF2A5\xE651\xF324\xE18F\x5069\xEDD4\xF807\xEC04\x2BE9\x17F4\x6C98\xA4D0\xF479\xB7A1\x935D\x0B69\x2DFC\x3404\x240A\xDB61\x285B\x854C\x4B48\x7877", 40297), strFAddField);
                }
                if (ie.OptionaladditionalInformationExtension != null)
                {
                    formatData.BeginIE(StringDecryptor.Decrypt("\x07F7\x112B\x46A9\x1565\x4847\xC851\xCCAB\xFE28\x18BC\xFB31\x9AC8\x2EE8\xD893\x4A57\x536E\x9839\x203A\xE9C8", 25032), IeAsn1PerSemiConstrainedWholeNumber.GetValueText(ie.OptionaladditionalInformationExtension));
                    IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionaladditionalInformationExtension, formatData, context);
                    formatData.EndIE();
                }
            }
            if (ie.Optionalqos != null)
            {
                formatData.BeginIE(StringDecryptor.Decrypt("\x7977\x8067\x3B33\x5E8B\xEE28\x0243\x1C37\x0210\xE238\x94BD\xE6F8\xA576\xBEE7\xF66F", 21686), IeQoS.GetValueText(ie.Optionalqos));
                IeQoS.FormatIE(ie.Optionalqos, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalextensionBit2 != null)
            {
                formatData.AddField(StringDecryptor.Decrypt("\xDAC9\x139D\x361F\x11DF\xF579\x0931\x46FE\x8517\xF1A2\xF399\x54C0\xA70A\x0E79", 43864), ie.OptionalextensionBit2);
                if (ie.Optionalenvironment != null)
                {
                    strFAddField = string.Format(StringDecryptor.Decrypt(",K", 5635), NORRIRA.Decoder.Text.L3EpsLpp.Tables.EnvironmentTable.Lookup(ie.Optionalenvironment.Value));

                    formatData.AddField(StringDecryptor.Decrypt("\x2F58\xB96F\x28FF\x0599\x89A2\x7964\x09D3\x7AE2\x325D\x8ACB\xB008\x200B\xD7B5\x3C20\x5EFC\x08BF", 47048), strFAddField);
                }
                if (ie.OptionalenvironmentExtension != null)
                {
                    formatData.BeginIE(StringDecryptor.Decrypt("\x828F\x044F\x7ED0\x8F21\x45B1\x8954\x24E0\x1F01\x4854\x462B\x2872\x78FA\xD60E\xA0C0\x9967", 1242), IeAsn1PerSemiConstrainedWholeNumber.GetValueText(ie.OptionalenvironmentExtension));
                    IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalenvironmentExtension, formatData, context);
                    formatData.EndIE();
                }
            }
            if (ie.OptionallocationCoordinateTypes != null)
            {
                formatData.BeginIE(StringDecryptor.Decrypt("\xDD06\xA70E\x5849\xF5B0\xFD8F\xB72A\xBA3B\xFD07\xE055\xDD82\xF70E\xEA5D\x29EF\x627D\xE479\xEB8C", 4924), IeLocationCoordinateTypes.GetValueText(ie.OptionallocationCoordinateTypes));
                IeLocationCoordinateTypes.FormatIE(ie.OptionallocationCoordinateTypes, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalvelocityTypes != null)
            {
                formatData.BeginIE(StringDecryptor.Decrypt("\x2008\xF200\x7249\xD168\x92B3\x26B6\x5AE9\xCB23\xF43C\xC915\xB2F0\x0200\x6B11\xB640\x3EC9", 12715), IeVelocityTypes.GetValueText(ie.OptionalvelocityTypes));
                IeVelocityTypes.FormatIE(ie.OptionalvelocityTypes, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeCommonIEsRequestLocationInformation ie)
        {
			return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeCommonIEsRequestLocationInformation ie)
        {
            return StringDecryptor.Decrypt("\x7F6D\x8E6E\xF33F\x2DF9\x8328\x7D5B\xB81F\x18B2\xE857\x5E28\xE3F4\xFCB0", 30295);
        }
    }
}
