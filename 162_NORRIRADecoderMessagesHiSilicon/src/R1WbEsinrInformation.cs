using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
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
        [MessageAttribute(MessageIdentity.HiSiliconR1WbEsinrInformationInd)]
        [ParentMessageAttribute(0x30520001u, typeof(HiSiliconReportedDataMessage))]
        [DisplayName("R1 WB ESINR Information")]
        public class R1WbEsinrInformation : HiSiliconReportedDataMessage
        {
            
            /// <summary>
            /// IdentifyMessage
            /// </summary>
            protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
            {
                return DecodedMessage.InternalCreateMessage(manager, data, typeof(R1WbEsinrInformation));
            }

            /// <summary>
            /// CreateMessage
            /// </summary>
            protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            {
                return new R1WbEsinrInformation(identity, data);
            }

            protected R1WbEsinrInformation(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                    base(identity, data)
            {
            }
            
            short R1WbEsinrInformation_SR1Esnr_var;

            public short SR1Esnr
            {
                get
                {
                    return R1WbEsinrInformation_SR1Esnr_var;
                }
                internal set
                {
                    R1WbEsinrInformation_SR1Esnr_var = value;
                }
            }
            
            /// <summary>
            /// DecodeMessage
            /// </summary>
            protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                base.DecodeMessage(frame, cursor, context);
                cursor.Move(16);
                SR1Esnr = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            }

            
        }
}
