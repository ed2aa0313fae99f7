using System;
using System.Text;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Caltavel
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Software Version Response")]
    [ParentMessage(new ushort[] {0x0037, 0x000B}, typeof(CaltavelMessage))]
    [Message((MessageIdentity)0x0000D706)]
    [MessagePath("Mode Reports;Caltavel")]
    public class CaltavelSoftwareVersionResponse : CaltavelMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(CaltavelSoftwareVersionResponse));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new CaltavelSoftwareVersionResponse(identity, data);
        }

        private CaltavelReturnCodes m_errorCode;
        private IeAsciiString_8bit m_UnitMac;
        private IeAsciiString_8bit m_Rx1Serial;
        private IeAsciiString_8bit m_Rx2Serial;
        private byte m_NumFiles;
        private IeFlashFileArray m_FlashFile;
        protected CaltavelSoftwareVersionResponse(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public CaltavelReturnCodes errorCode
        {
            get
            {
                return this.m_errorCode;
            }
            internal set
            {
                this.m_errorCode = value;
            }
        }
        public IeAsciiString_8bit UnitMac
        {
            get
            {
                return this.m_UnitMac;
            }
            internal set
            {
                this.m_UnitMac = value;
            }
        }
        public IeAsciiString_8bit Rx1Serial
        {
            get
            {
                return this.m_Rx1Serial;
            }
            internal set
            {
                this.m_Rx1Serial = value;
            }
        }
        public IeAsciiString_8bit Rx2Serial
        {
            get
            {
                return this.m_Rx2Serial;
            }
            internal set
            {
                this.m_Rx2Serial = value;
            }
        }
        public byte NumFiles
        {
            get
            {
                return this.m_NumFiles;
            }
            internal set
            {
                this.m_NumFiles = value;
            }
        }
        public IeFlashFileArray FlashFile
        {
            get
            {
                return this.m_FlashFile;
            }
            internal set
            {
                this.m_FlashFile = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.errorCode = (CaltavelReturnCodes)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

            {
                var ie = new IeAsciiString_8bit();
                ie.Decode(frame, cursor, context, 16);
                this.UnitMac = ie;
            }

            {
                var ie = new IeAsciiString_8bit();
                ie.Decode(frame, cursor, context, 16);
                this.Rx1Serial = ie;
            }

            {
                var ie = new IeAsciiString_8bit();
                ie.Decode(frame, cursor, context, 16);
                this.Rx2Serial = ie;
            }

            this.NumFiles = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            if (this.NumFiles < 1 || this.NumFiles > 32)
            {
                context.AddRangeFaultWarning("Num files", this.NumFiles, "1..32", cursor.BitPosition-8, cursor.BitPosition-1);
            }
            {
                var ie = new IeFlashFileArray();
                ie.Decode(frame, cursor, context, this.NumFiles);
                this.FlashFile = ie;
            }
        }
    }
}
