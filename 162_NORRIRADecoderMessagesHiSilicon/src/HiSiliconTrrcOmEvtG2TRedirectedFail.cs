using System;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.HiSilicon
{
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages")]
        [MessageAttribute(MessageIdentity.HiSiliconTrrcOmEvtG2TRedirectedFail)]
        [ParentMessageAttribute(0x10930u, typeof(HiSiliconReportedDataMessage))]
        [DisplayName("T-RRC Event G2 T Redirected Fail")]
        public class HiSiliconTrrcOmEvtG2TRedirectedFail : HiSiliconReportedDataMessage
        {
            
            /// <summary>
            /// IdentifyMessage
            /// </summary>
            protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
            {
                return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconTrrcOmEvtG2TRedirectedFail));
            }

            /// <summary>
            /// CreateMessage
            /// </summary>
            protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            {
                return new HiSiliconTrrcOmEvtG2TRedirectedFail(identity, data);
            }

            protected HiSiliconTrrcOmEvtG2TRedirectedFail(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                    base(identity, data)
            {
            }
            
            /// <summary>
            /// DecodeMessage
            /// </summary>
            protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                base.DecodeMessage(frame, cursor, context);
            }

            
        }
}
