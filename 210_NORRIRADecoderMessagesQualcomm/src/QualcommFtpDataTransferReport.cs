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
    [DisplayName(@"FTP Data Transfer Report")]
    [ParentMessageAttribute((byte)(78), typeof(QualcommDiagnosticsResponseMessage))]
    [Message((MessageIdentity)26702)]
    [MessagePath(@"Mode Reports;MTU CDMA")]
    [GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
    public class QualcommFtpDataTransferReport : QualcommDiagnosticsResponseMessage
    {
        private byte transferDirection;
        private uint ftpTransferRate;
        private uint ftpModemTransferRate;

        protected static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof(QualcommFtpDataTransferReport) );
        }

        protected static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new QualcommFtpDataTransferReport( identity, data );
        }

        protected QualcommFtpDataTransferReport( MessageIdentity identity, Frame data )
            : base(identity, data)
        {
        }

        public byte TransferDirection
        {
            get
            {
                return transferDirection;
            }
            internal set
            {
                transferDirection = value;
            }
        }

        public uint FTPTransferRate
        {
            get
            {
                return ftpTransferRate;
            }
            internal set
            {
                ftpTransferRate = value;
            }
        }

        public uint FTPModemTransferRate
        {
            get
            {
                return ftpModemTransferRate;
            }
            internal set
            {
                ftpModemTransferRate = value;
            }
        }

        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            base.DecodeMessage(frame, cursor, context);
            TransferDirection = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            FTPTransferRate = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            FTPModemTransferRate = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }
}
