using System;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Core;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.HiSilicon
{
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
        [MessageAttribute(MessageIdentity.HiSiliconUeHandoverLatencyVersion2)]
        [ParentMessageAttribute(0x108Fu, typeof(HiSiliconReportedDataMessage))]
        [DisplayName("UE Handover Latency Version 2")]
        public class HiSiliconUeHandoverLatencyVersion2 : HiSiliconReportedDataMessage
        {
            
            /// <summary>
            /// IdentifyMessage
            /// </summary>
            protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
            {
                return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUeHandoverLatencyVersion2));
            }

            /// <summary>
            /// CreateMessage
            /// </summary>
            protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            {
                return new HiSiliconUeHandoverLatencyVersion2(identity, data);
            }

            protected HiSiliconUeHandoverLatencyVersion2(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                    base(identity, data)
            {
            }

            private IeHoLatency HiSiliconUeHandoverLatencyVersion2_holatency_var;
            
            public IeHoLatency HoLatency
            {
                get
                {
                    return HiSiliconUeHandoverLatencyVersion2_holatency_var;
                }
                internal set
                {
                    HiSiliconUeHandoverLatencyVersion2_holatency_var = value;
                }
            }
            
            /// <summary>
            /// DecodeMessage
            /// </summary>
            protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                base.DecodeMessage(frame, cursor, context);
                IeHoLatency temp = new IeHoLatency();
                temp.Decode(frame, cursor, context);
                this.HoLatency = temp;
            }

            
        }

}
