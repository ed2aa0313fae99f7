using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [DisplayName(@"UMTS DL Vocoder")]
    [ParentMessageAttribute(28992, typeof(QualcommUmtsLogrecordMessage))]
    [Message((MessageIdentity)17405)]
    [GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
    public class QualcommUmtsDlVocoder : QualcommUmtsLogrecordMessage
    {
        private ushort taf;
        private FrameTypeVersion1 frameType;
        private FrameRateVersion1 frameRate;

        protected static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof(QualcommUmtsDlVocoder) );
        }

        protected static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new QualcommUmtsDlVocoder( identity, data );
        }

        protected QualcommUmtsDlVocoder( MessageIdentity identity, Frame data )
            : base(identity, data)
        {
        }

        public ushort TAF
        {
            get
            {
                return taf;
            }
            internal set
            {
                taf = value;
            }
        }

        public FrameTypeVersion1 FrameType
        {
            get
            {
                return frameType;
            }
            internal set
            {
                frameType = value;
            }
        }

        public FrameRateVersion1 FrameRate
        {
            get
            {
                return frameRate;
            }
            internal set
            {
                frameRate = value;
            }
        }

        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            base.DecodeMessage(frame, cursor, context);

            cursor.Move(272);

            TAF = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int rawValue = (int)(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16));

            FrameType = (FrameTypeVersion1)rawValue;
            rawValue = (int)(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16));
            FrameRate = (FrameRateVersion1)rawValue;
        }
    }
}
