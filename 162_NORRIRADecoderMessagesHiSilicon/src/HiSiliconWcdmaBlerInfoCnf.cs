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
        [MessagePath("Mode Reports;HiSilicon;GU Status;WCDMA Messages")]
        [MessageAttribute(MessageIdentity.HiSiliconWcdmaBlerInfoCnf)]
        [ParentMessageAttribute(0x154F021u, typeof(HiSiliconCommandResponseMessage))]
        [DisplayName("WCDMA BLER Info Response")]
        public class HiSiliconWcdmaBlerInfoCnf : HiSiliconCommandResponseMessage
        {
            
            /// <summary>
            /// IdentifyMessage
            /// </summary>
            protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
            {
                return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconWcdmaBlerInfoCnf));
            }

            /// <summary>
            /// CreateMessage
            /// </summary>
            protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            {
                return new HiSiliconWcdmaBlerInfoCnf(identity, data);
            }

            protected HiSiliconWcdmaBlerInfoCnf(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                    base(identity, data)
            {
            }

            ErrorCode HiSiliconWcdmaBlerInfoCnf_errcode_var;
            
            public ErrorCode ErrorCode
            {
                get
                {
                    return HiSiliconWcdmaBlerInfoCnf_errcode_var;
                }
                internal set
                {
                    HiSiliconWcdmaBlerInfoCnf_errcode_var = value;
                }
            }
            
            /// <summary>
            /// DecodeMessage
            /// </summary>
            protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                base.DecodeMessage(frame, cursor, context);
                ulong errorcode = NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
                this.ErrorCode = (ErrorCode)errorcode;
            }

            
        }
}
