using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    #region Imports from QualcommLteLlPucchPowerControl.xml
    
    using NORRIRA.Core;
    using System.Collections.ObjectModel;
    using System.ComponentModel; 
    #endregion 

    [DisplayName("ML1 PUCCH Power Control")]
    [Serializable]
    [Message((MessageIdentity)43631)]
    [ParentMessage(45423, typeof (QualcommLteLogrecordMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommLteLlPucchPowerControl : QualcommLteLogrecordMessage
    {
        #region Internal member variables related to QualcommLteLlPucchPowerControl.xml
        private byte m_Version;
        private TagValidVersion m_OptionalValidVersion; 
        #endregion

        public byte Version
        {
            get { return m_Version; }
            internal set { m_Version = value; }
        }

        public TagValidVersion OptionalValidVersion
        {
            get { return m_OptionalValidVersion; }
            internal set { m_OptionalValidVersion = value; }
        }

        #region IdentifyMessage and CreateMessage methods

        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            var message = InternalCreateMessage(manager, data, typeof(QualcommLteLlPucchPowerControl));
            return message;
        }

        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommLteLlPucchPowerControl(identity, data);
        }

        protected QualcommLteLlPucchPowerControl(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #endregion

        #region Message Decoding

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Version = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Version < 1 || Version > 4)
            {
                context.AddRangeFaultWarning("Version has an unexpected value.", Version, "DecodeMessage", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            if (Version <= 4)
            {
                var optionalValidVersion = new TagValidVersion();
                optionalValidVersion.Decode(frame, cursor, context, Version);
                OptionalValidVersion = optionalValidVersion;
            }
        }


        #endregion

        #region Nested message elements

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagValidVersion
        {
            #region Member variables and properties

            private ReadOnlyCollection<RecordElement> m_record;

            public byte NumberOfRecords { get; internal set; }
            public ReadOnlyCollection<RecordElement> Record
            {
                get
                {
                    if (m_record == null)
                    {
                        m_record = new ReadOnlyCollection<RecordElement>(new List<RecordElement>());
                    }
                    return m_record;
                }
                internal set { m_record = value; }
            }
            #endregion
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
            {
                //Reserved
                cursor.Move(16);
                NumberOfRecords = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (NumberOfRecords > 50)
                {
                    context.AddRangeFaultWarning("NumberOfRecords has an unexpected value.", NumberOfRecords, "DecodeMessage", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                var RecordResultList = new List<RecordElement>(NumberOfRecords > 50 ? 50 : NumberOfRecords);
                for (var i = 0; i < NumberOfRecords && i < 50; i++)
                {
                    var Record = new RecordElement();
                    Record.Decode(frame, cursor, context, Version);
                    RecordResultList.Add(Record);
                }
                Record = new ReadOnlyCollection<RecordElement>(RecordResultList);
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class RecordElement
            {
                #region Member variables and properties

                public ushort TxSfn { get; internal set; }
                public byte TxSubframeNumber { get; internal set; }
                public sbyte PucchTxPower_dBm { get; internal set; }
                public LteDciFormat DciFormat { get; internal set; }
                public PucchTxFormatType PucchFormat { get; internal set; }
                public byte NumberOfHarqBits { get; internal set; }
                public TagVersion2or3 OptionalVersion2or3 { get; internal set; }
                public TagVersion3 OptionalVersion3 { get; internal set; }
                public TagVersion4 OptionalVersion4 { get; internal set; }
                #endregion
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
                {
                    var tagRecordLog4 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                    var record = new byte[4];
                    record[0] = (byte)((tagRecordLog4 >> 24) & 0xff);
                    record[1] = (byte)((tagRecordLog4 >> 16) & 0xff);
                    record[2] = (byte)((tagRecordLog4 >> 8) & 0xff);
                    record[3] = (byte)((tagRecordLog4 >> 0) & 0xff);
                    var tagRecordLog4Cursor = new ReverseCursor(32, true);
                    TxSfn = (ushort)DataBitConverter.ToUInt32BigEndian(record, tagRecordLog4Cursor, 10);
                    if (TxSfn > 1023)
                    {
                        context.AddRangeFaultWarning("TxSfn has an unexpected value.", TxSfn, "DecodeMessage", cursor.BitPosition - 10, cursor.BitPosition - 1);
                    }
                    TxSubframeNumber = (byte)DataBitConverter.ToUInt32BigEndian(record, tagRecordLog4Cursor, 4);
                    if (TxSubframeNumber > 9)
                    {
                        context.AddRangeFaultWarning("TxSubframeNumber has an unexpected value.", TxSubframeNumber, "DecodeMessage", cursor.BitPosition - 4, cursor.BitPosition - 1);
                    }
                    PucchTxPower_dBm = DataBitConverter.ToSByteBigEndian(new Data(record), tagRecordLog4Cursor);
                    if (PucchTxPower_dBm > 45)
                    {
                        context.AddRangeFaultWarning("PucchTxPower_dBm has an unexpected value.", PucchTxPower_dBm, "DecodeMessage", cursor.BitPosition - 8, cursor.BitPosition - 1);
                    }
                    var tempvalue3 = (int)DataBitConverter.ToUInt32BigEndian(record, tagRecordLog4Cursor, 4);
                    DciFormat = (LteDciFormat)tempvalue3;
                    var tempvalue4 = (int)DataBitConverter.ToUInt32BigEndian(record, tagRecordLog4Cursor, 3);
                    PucchFormat = (PucchTxFormatType)tempvalue4;
                    NumberOfHarqBits = (byte)DataBitConverter.ToUInt32BigEndian(record, tagRecordLog4Cursor, 2);
                    if (NumberOfHarqBits > 2)
                    {
                        context.AddRangeFaultWarning("NumberOfHarqBits has an unexpected value.", NumberOfHarqBits, "DecodeMessage", cursor.BitPosition - 2, cursor.BitPosition - 1);
                    }
                    tagRecordLog4Cursor.Move(1);
                    if (Version < 4)
                    {
                        var optionalVersion2or3 = new TagVersion2or3();
                        optionalVersion2or3.Decode(frame, cursor, context);
                        OptionalVersion2or3 = optionalVersion2or3;
                    }
                    if (Version == 3)
                    {
                        var optionalVersion3 = new TagVersion3();
                        optionalVersion3.Decode(frame, cursor, context);
                        OptionalVersion3 = optionalVersion3;
                    }
                    else
                    {
                        if (Version == 4)
                        {
                            var optionalVersion4 = new TagVersion4();
                            optionalVersion4.Decode(frame, cursor, context);
                            OptionalVersion4 = optionalVersion4;
                        }
                    }
                }

                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagVersion2or3
                {
                    #region Member variables and properties

                    public byte TpcCommand { get; internal set; }
                    public byte NumberOfCqiBits { get; internal set; }
                    public byte DlPathLoss { get; internal set; }
                    public short Gi { get; internal set; }
                    #endregion
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        var tagDlH_PhichLogJump = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                        var tagDlH_PhichLogJumpdata = new byte[4];
                        var tagDlH_PhichLogJumpCursor = new ReverseCursor(32, true);
                        tagDlH_PhichLogJumpdata[0] = (byte)((tagDlH_PhichLogJump >> 24) & 0xff);
                        tagDlH_PhichLogJumpdata[1] = (byte)((tagDlH_PhichLogJump >> 16) & 0xff);
                        tagDlH_PhichLogJumpdata[2] = (byte)((tagDlH_PhichLogJump >> 8) & 0xff);
                        tagDlH_PhichLogJumpdata[3] = (byte)((tagDlH_PhichLogJump >> 0) & 0xff);
                        TpcCommand = (byte)DataBitConverter.ToUInt32BigEndian(tagDlH_PhichLogJumpdata, tagDlH_PhichLogJumpCursor, 3);
                        NumberOfCqiBits = (byte)DataBitConverter.ToUInt32BigEndian(tagDlH_PhichLogJumpdata, tagDlH_PhichLogJumpCursor, 5);
                        DlPathLoss = DataBitConverter.ToByteBigEndian(tagDlH_PhichLogJumpdata, tagDlH_PhichLogJumpCursor);
                        Gi = DataBitConverter.ToInt16BigEndian(tagDlH_PhichLogJumpdata, tagDlH_PhichLogJumpCursor);
                        if (Gi < -141)
                        {
                            context.AddRangeFaultWarning("Gi has an unexpected value.", Gi, "DecodeMessage", cursor.BitPosition - 16, cursor.BitPosition - 1);
                        }
                        if (Gi > 141)
                        {
                            context.AddRangeFaultWarning("Gi has an unexpected value.", Gi, "DecodeMessage", cursor.BitPosition - 16, cursor.BitPosition - 1);
                        }
                    }
                }

                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagVersion3
                {
                    #region Member variables and properties

                    public sbyte PucchActualTxPower_dBm { get; internal set; }
                    #endregion
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        var tagDlH_PhichLogJump = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                        var tagDlH_PhichLogJumpdata = new byte[4];
                        var tagDlH_PhichLogJumpCursor = new ReverseCursor(32, true);
                        tagDlH_PhichLogJumpdata[0] = (byte)((tagDlH_PhichLogJump >> 24) & 0xff);
                        tagDlH_PhichLogJumpdata[1] = (byte)((tagDlH_PhichLogJump >> 16) & 0xff);
                        tagDlH_PhichLogJumpdata[2] = (byte)((tagDlH_PhichLogJump >> 8) & 0xff);
                        tagDlH_PhichLogJumpdata[3] = (byte)((tagDlH_PhichLogJump >> 0) & 0xff);
                        PucchActualTxPower_dBm = DataBitConverter.ToSByteBigEndian(new Data(tagDlH_PhichLogJumpdata), tagDlH_PhichLogJumpCursor);
                        if (PucchActualTxPower_dBm > 25)
                        {
                            context.AddRangeFaultWarning("PucchActualTxPower_dBm has an unexpected value.", PucchActualTxPower_dBm, "DecodeMessage", cursor.BitPosition - 8, cursor.BitPosition - 1);
                        }
                        tagDlH_PhichLogJumpCursor.Move(24);
                    }
                }

                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagVersion4
                {
                    #region Member variables and properties

                    public byte TpcCommand { get; internal set; }
                    public byte NumberOfCqiBits { get; internal set; }
                    public byte DlPathLoss { get; internal set; }
                    public short Gi { get; internal set; }
                    public sbyte PucchActualTxPower_dBm { get; internal set; }
                    #endregion
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        var tagDlH_PhichLogJump = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                        var tagDlH_PhichLogJumpdata = new byte[4];
                        var tagDlH_PhichLogJumpCursor = new ReverseCursor(32, true);
                        tagDlH_PhichLogJumpdata[0] = (byte)((tagDlH_PhichLogJump >> 24) & 0xff);
                        tagDlH_PhichLogJumpdata[1] = (byte)((tagDlH_PhichLogJump >> 16) & 0xff);
                        tagDlH_PhichLogJumpdata[2] = (byte)((tagDlH_PhichLogJump >> 8) & 0xff);
                        tagDlH_PhichLogJumpdata[3] = (byte)((tagDlH_PhichLogJump >> 0) & 0xff);
                        TpcCommand = (byte)DataBitConverter.ToUInt32BigEndian(tagDlH_PhichLogJumpdata, tagDlH_PhichLogJumpCursor, 6);
                        NumberOfCqiBits = (byte)DataBitConverter.ToUInt32BigEndian(tagDlH_PhichLogJumpdata, tagDlH_PhichLogJumpCursor, 5);
                        DlPathLoss = DataBitConverter.ToByteBigEndian(tagDlH_PhichLogJumpdata, tagDlH_PhichLogJumpCursor);
                        tagDlH_PhichLogJumpCursor.Move(13);

                        var tagDlH_PhichLogJump2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                        var tagDlH_PhichLogJump2Data = new byte[4];
                        var Gicursor = new ReverseCursor(32, true);
                        tagDlH_PhichLogJump2Data[0] = (byte)((tagDlH_PhichLogJump2 >> 24) & 0xff);
                        tagDlH_PhichLogJump2Data[1] = (byte)((tagDlH_PhichLogJump2 >> 16) & 0xff);
                        tagDlH_PhichLogJump2Data[2] = (byte)((tagDlH_PhichLogJump2 >> 8) & 0xff);
                        tagDlH_PhichLogJump2Data[3] = (byte)((tagDlH_PhichLogJump2 >> 0) & 0xff);
                        Gi = DataBitConverter.ToInt16BigEndian(tagDlH_PhichLogJump2Data, Gicursor);
                        if (Gi < -141)
                        {
                            context.AddRangeFaultWarning("Gi has an unexpected value.", Gi, "DecodeMessage", cursor.BitPosition - 16, cursor.BitPosition - 1);
                        }
                        if (Gi > 141)
                        {
                            context.AddRangeFaultWarning("Gi has an unexpected value.", Gi, "DecodeMessage", cursor.BitPosition - 16, cursor.BitPosition - 1);
                        }
                        PucchActualTxPower_dBm = DataBitConverter.ToSByteBigEndian(new Data(tagDlH_PhichLogJump2Data), Gicursor);
                        if (PucchActualTxPower_dBm > 25)
                        {
                            context.AddRangeFaultWarning("PucchActualTxPower_dBm has an unexpected value.", PucchActualTxPower_dBm, "DecodeMessage", cursor.BitPosition - 8, cursor.BitPosition - 1);
                        }
                        Gicursor.Move(8);
                    }
                }
            }
        } 
        #endregion
    }
}
