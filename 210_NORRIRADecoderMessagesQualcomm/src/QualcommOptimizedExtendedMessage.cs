using System;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using DATAB = NORRIRA.DataModel.DataBitConverter;
using EMP = NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable()]
    [MessagePath("Debug;Qualcomm;Generic")]
    [DisplayName("Optimized Extended Message")]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    [ParentMessage((System.Byte)(0x92u), typeof(QualcommDiagnosticsResponseMessage))]
    [Message((MessageIdentity)27985)]
    public class QualcommOptimizedExtendedMessage : NORRIRA.Decoder.Messages.Qualcomm.QualcommDiagnosticsResponseMessage
    {

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommOptimizedExtendedMessage));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommOptimizedExtendedMessage(identity, data);
        }

        protected QualcommOptimizedExtendedMessage(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        #region Common Parameters
        public override System.Boolean Internal
        {

            get
            {
                return true;
            }
        }

        private System.Collections.ObjectModel.ReadOnlyCollection<System.Int32> m_aRGS;

        #endregion

        #region Generic Parameters

        private byte cqx;

        public byte TS_TYPE
        {

            get
            {
                return this.cqx;
            }

            internal set
            {
                this.cqx = value;
            }
        }

        private byte cqy;

        public byte NUM_ARG
        {

            get
            {
                return this.cqy;
            }

            internal set
            {
                this.cqy = value;
            }
        }

        private byte cqz;

        public byte DROP_CNT
        {

            get
            {
                return this.cqz;
            }

            internal set
            {
                this.cqz = value;
            }
        }

        private ulong cra;

        public ulong MSG_TIME
        {

            get
            {
                return this.cra;
            }

            internal set
            {
                this.cra = value;
            }
        }

        private ushort crb;

        public ushort LINE_NUMBER
        {

            get
            {
                return this.crb;
            }

            internal set
            {
                this.crb = value;
            }
        }

        private ushort crc;

        public ushort SS_ID
        {

            get
            {
                return this.crc;
            }

            internal set
            {
                this.crc = value;
            }
        }

        private uint crd;

        public uint SS_MASK
        {

            get
            {
                return this.crd;
            }

            internal set
            {
                this.crd = value;
            }
        }

        private uint cre;

        public uint HASH
        {

            get
            {
                return this.cre;
            }

            internal set
            {
                this.cre = value;
            }
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<System.Int32> ARGS
        {

            get
            {
                if ((m_aRGS == null))
                {
                    m_aRGS = new System.Collections.ObjectModel.ReadOnlyCollection<System.Int32>(new List<System.Int32>());
                }
                return m_aRGS;
            }

            internal set
            {
                m_aRGS = value;
            }
        }
        #endregion

        protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            TS_TYPE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NUM_ARG = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            DROP_CNT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            MSG_TIME = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
            LINE_NUMBER = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            SS_ID = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            SS_MASK = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            HASH = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            int listcountExpected_ARGS = NUM_ARG;
            int listcountToUse_ARGS = listcountExpected_ARGS > 256 ? 256 : listcountExpected_ARGS;
            List<System.Int32> elementList_ARGS = new List<System.Int32>(listcountToUse_ARGS);
            for (int idxARGS = 0; ((idxARGS < 256) 
                        && (idxARGS < listcountExpected_ARGS)); idxARGS = (idxARGS + 1))
            {
                elementList_ARGS.Add(DataBitConverter.ToInt32LittleEndian(frame.Data, cursor));
            }
            ARGS = new System.Collections.ObjectModel.ReadOnlyCollection<System.Int32>(elementList_ARGS);
        }
    }
}
