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
        [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Messages")]
        [MessageAttribute(MessageIdentity.HiSiliconUeTdsRadioAccCapInfInd)]
        [ParentMessageAttribute(0x1C1Bu, typeof(HiSiliconReportedDataMessage))]
        [DisplayName("UE TDS Radio Access Capabilities Information")]
        public class HiSiliconUeTdsRadioAccCapInformation : HiSiliconReportedDataMessage
        {
            
            /// <summary>
            /// IdentifyMessage
            /// </summary>
            protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
            {
                return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUeTdsRadioAccCapInformation));
            }

            /// <summary>
            /// CreateMessage
            /// </summary>
            protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            {
                return new HiSiliconUeTdsRadioAccCapInformation(identity, data);
            }

            protected HiSiliconUeTdsRadioAccCapInformation(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                    base(identity, data)
            {
            }

            private IeTdsRadioAccCapInformation HiSiliconUeTdsRadioAccCapInformation_tdsradioacccapinformation_var;
            
            public IeTdsRadioAccCapInformation TdsRadioAccCapInformation
            {
                get
                {
                    return HiSiliconUeTdsRadioAccCapInformation_tdsradioacccapinformation_var;
                }
                internal set
                {
                    HiSiliconUeTdsRadioAccCapInformation_tdsradioacccapinformation_var = value;
                }
            }
            
            /// <summary>
            /// DecodeMessage
            /// </summary>
            protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                base.DecodeMessage(frame, cursor, context);
                IeTdsRadioAccCapInformation obj = new IeTdsRadioAccCapInformation();
                obj.Decode(frame, cursor, context);
                this.TdsRadioAccCapInformation = obj;
            }

    }
}
