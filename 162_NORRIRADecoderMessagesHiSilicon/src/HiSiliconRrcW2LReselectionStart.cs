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
        [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
        [MessageAttribute(MessageIdentity.HiSiliconTrrcOmEvtW2LReselectionStart)]
        [ParentMessageAttribute(0x10511u, typeof(HiSiliconReportedDataMessage))]
        [DisplayName("RRC UTRA To LTE Reselection Start")]
        public class HiSiliconRrcW2LReselectionStart : HiSiliconReportedDataMessage
        {
            
            /// <summary>
            /// IdentifyMessage
            /// </summary>
            protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
            {
                return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconRrcW2LReselectionStart));
            }

            /// <summary>
            /// CreateMessage
            /// </summary>
            protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            {
                return new HiSiliconRrcW2LReselectionStart(identity, data);
            }

            protected HiSiliconRrcW2LReselectionStart(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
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
