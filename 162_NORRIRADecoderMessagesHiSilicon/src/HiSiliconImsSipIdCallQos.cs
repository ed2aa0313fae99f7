using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [NORRIRA.Decoder.Framework.MessageIdentification.Message((NORRIRA.IdentityRepository.MessageIdentity)59138)]
    [System.ComponentModel.DisplayName("IMS Call QoS")]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Mode Reports;HiSilicon;IMS Messages")]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(2, typeof(HiSiliconReportedDataMessage))]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::System.Serializable]
    public class HiSiliconImsSipIdCallQos : HiSiliconReportedDataMessage
    {
        private uint bio;
        private uint bip;
        private uint biq;
        private uint bir;
        private uint bis;

        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconImsSipIdCallQos));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.HiSilicon.HiSiliconImsSipIdCallQos(identity, data);
        }

        protected HiSiliconImsSipIdCallQos(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        public uint Delay
        {
            get
            {
                return bio;
            }

            internal set
            {
                bio = value;
            }
        }

        public uint Jitter
        {
            get
            {
                return bip;
            }

            internal set
            {
                bip = value;
            }
        }

        public uint LostRatio
        {
            get
            {
                return biq;
            }

            internal set
            {
                biq = value;
            }
        }

        public uint SendBitRate
        {
            get
            {
                return bir;
            }

            internal set
            {
                bir = value;
            }
        }

        public uint RecvBitRate
        {
            get
            {
                return bis;
            }

            internal set
            {
                bis = value;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Delay = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            Jitter = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            LostRatio = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            SendBitRate = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            RecvBitRate = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }
}
