using System;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    ///<summary>
    ///  RTCP packets over IMS
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
    [Message( IdentityRepository.MessageIdentity.QUALCOMMIMSRTCPPACKET )]
    [DisplayName( @"RTCP Packet" )]
    public static class QualcommImsRtcpPacket
    {

        private static void FormatMessage(
            NORRIRA.Decoder.Messages.Qualcomm.QualcommImsRtcpPacket message,
            FormatData formatData,
            TextDecoderContext context )
        {
            if (!message.TryDecodeMessage()) return;
            MethodInfo formatDelegate = TextUtility.GetFormatMessageMethod( @"61725F72C2B4BADF3C654281FA0971862B7E4A468CDD7C03639E2A3A45E6653E", Assembly.GetExecutingAssembly() );
            if (formatDelegate != null)
                formatDelegate.Invoke( null, new object[] { message, formatData, context } );
            formatData.AddField( @"AA9B4C594C0F7C3ED0440E5A3D7A7F4FC7714B4B1473804143ADDDFB96B5E2A6", ( (uint)( message.Version ) ) );
            if ((object)(message.OptionalVer2) != null)
            {
                String str = String.Empty;
                {
                    str = String.Format( @" ({0})", message.OptionalVer2.RtpMessageDirection );
                    formatData.AddField( @"7E0D9DF22D592071CBD6048D8C11647F75FE0533739D9422F04D49599A511B6E", str );
                }
                {
                    str = String.Empty;
                    {
                        str = String.Format( @" ({0})", NORRIRA.Decoder.Text.Qualcomm.Tables.RtpTypeTable.Lookup( message.OptionalVer2.RtpType ) );
                        formatData.AddField( @"24708320A08A3F91A72DB055359314BCCCB96868DB2F6164AC1E42AA81535260", str );
                    }
                }
            }
            if ((object)(message.OptionalVer3) != null)
            {
                String str = String.Empty;
                {
                    str = String.Empty;
                    {
                        str = String.Format( @" ({0})", message.OptionalVer3.RtpMessageDirection );
                        formatData.AddField( @"7E0D9DF22D592071CBD6048D8C11647F75FE0533739D9422F04D49599A511B6E", str );
                    }
                }
                {
                    str = String.Empty;
                    {
                        str = String.Format( @" ({0})", NORRIRA.Decoder.Text.Qualcomm.Tables.RtpTypeTable.Lookup( message.OptionalVer3.RtpType ) );
                        formatData.AddField( @"24708320A08A3F91A72DB055359314BCCCB96868DB2F6164AC1E42AA81535260", str );
                    }
                }
                {
                    str = String.Empty;
                    {
                        str = String.Format( @" ({0})", NORRIRA.Decoder.Text.Qualcomm.Tables.CodecTypeTable.Lookup( message.OptionalVer3.CodecType ) );
                        formatData.AddField( @"77A1948B52AE6F3213DA003DB131B00D32CBAA8B03F98E5690B25B81AFB0CD1C", str );
                    }
                }
            }
            if ((object)(message.OptionalVer4) != null)
            {
                String str = String.Empty;
                {
                    str = String.Empty;
                    {
                        str = String.Format( @" ({0})", message.OptionalVer4.RtpMessageDirection3Bit );
                        formatData.AddField( @"7E0D9DF22D592071CBD6048D8C11647F75FE0533739D9422F04D49599A511B6E", str );
                    }
                }
                {
                    str = String.Empty;
                    {
                        str = String.Format( @" ({0})", NORRIRA.Decoder.Text.Qualcomm.Tables.RtpRatTypeTable.Lookup( message.OptionalVer4.RtpRatType ) );
                        formatData.AddField( @"B64EBA2E7D058BB3009BEDE81905BF0A82176E7785B2F73777063B779F68DBB2", str );
                    }
                }
                {
                    str = String.Empty;
                    {
                        str = String.Format( @" ({0})", NORRIRA.Decoder.Text.Qualcomm.Tables.MsgTypeTable.Lookup( message.OptionalVer4.MsgType ) );
                        formatData.AddField( @"69FAEB03AD3C5064A04B389FDC808FA6A6918E820E12581CBBAB6242CF4238C4", str );
                    }
                }
                {
                    str = String.Empty;
                    {
                        str = String.Format( @" ({0})", NORRIRA.Decoder.Text.Qualcomm.Tables.CodecTypeTable.Lookup( message.OptionalVer4.CodecType ) );
                        formatData.AddField( @"77A1948B52AE6F3213DA003DB131B00D32CBAA8B03F98E5690B25B81AFB0CD1C", str );
                    }
                }
            }
        }

        ///<summary>
        ///  Creates the text format for the RTCP Packet message
        ///</summary>
        ///  <param name="message">The message to be formatted.</param>
        ///  <param name="formatData">The formatting context</param>
        ///  <param name="context">The decoding context</param>
        ///  <returns>True if the formatter is able to format the message</returns>
        public static bool FormatMessage(
            Message message, FormatData formatData, TextDecoderContext context )
        {
            Boolean formatted = false;
            if (message is NORRIRA.Decoder.Messages.Qualcomm.QualcommImsRtcpPacket)
            {
                FormatMessage( message as NORRIRA.Decoder.Messages.Qualcomm.QualcommImsRtcpPacket, formatData, context );
                formatted = true;
            }
            return formatted;
        }
    }
}
