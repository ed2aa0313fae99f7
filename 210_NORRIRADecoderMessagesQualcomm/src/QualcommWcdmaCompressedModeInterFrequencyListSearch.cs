using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Core.Serialization;

using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.QualcommWcdmaCompressedModeInterFrequencyListSearch)]
    [ParentMessage((ushort)MessageIdentity.QualcommWcdmaCompressedModeInterFrequencyListSearch, typeof(QualcommWcdmaLogrecordMessage))]
    [DisplayName("Wcdma Compressed Mode Interfrequency List Search")]
    public class QualcommWcdmaCompressedModeInterFrequencyListSearch : QualcommWcdmaLogrecordMessage
    {

        #region Attributes
        byte mUeState;
        byte mStartSrchWcdmaCfn;
        ushort mCarrierChanNum;
        sbyte mCarrierRssi;
        IeAllTaskCompressedModeListSearch mAllTask;
        #endregion

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommWcdmaCompressedModeInterFrequencyListSearch));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommWcdmaCompressedModeInterFrequencyListSearch(identity, data);
        }

        protected QualcommWcdmaCompressedModeInterFrequencyListSearch(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }


        #region Public Properties

        /// <summary>
        /// UE State - 1-byte hex 
        /// 0x00 – UE is in idle state
        /// 0x01 - UE is in the Cell_DCH state
        /// 0x02 – UE is in the Cell_FACH state
        /// </summary>
        public byte UeState
        {
            get { return mUeState; }
            internal set { mUeState = value; }
        }

        /// <summary>
        /// NWlet CFN - 1-byte hex
        /// This is network timing controlled by the NW which is refreshed every 10 ms.
        /// 0x00 – 0xFFstart search frame CFN
        /// </summary>
        public byte StartSrchWcdmaCfn
        {
            get { return mStartSrchWcdmaCfn; }
            internal set { mStartSrchWcdmaCfn = value; }
        }

        /// <summary>
        /// Carrier frequency at which to perform compressed mode search
        /// </summary>
        public ushort CarrierChanNum
        {
            get { return mCarrierChanNum; }
            internal set { mCarrierChanNum = value; }
        }

        /// <summary>
        /// Carrier RSSI (dBm)
        /// </summary>
        public sbyte CarrierRssi
        {
            get { return mCarrierRssi; }
            internal set { mCarrierRssi = value; }
        }

        /// <summary>
        /// All Task Compressed Mode List Search_VER
        /// </summary>
        public IeAllTaskCompressedModeListSearch AllTask
        {
            get { return mAllTask; }
            internal set { mAllTask = value; }
        }


        #endregion

        #region Public Methods 
        
        #endregion
        
        #region Protected Methods
        
        /// <summary>
        /// Decode message .
        /// </summary>       
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            // UE State - 1-byte hex 
            UeState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            //0x00 – UE is in idle state
            //0x01 - UE is in the Cell_DCH state
            //0x02 – UE is in the Cell_FACH state
            if (UeState > 2)
            {
                //this is not a fault.
                context.AddRangeFaultWarning("Invalid UE State", UeState, "Valid Range 0 - 2", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            // NWlet CFN - 1-byte hex
            // This is network timing controlled by the NW which is refreshed every 10 ms.
            // 0x00 – 0xFFstart search frame CFN
            StartSrchWcdmaCfn = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Carrier frequency at which to perform compressed mode search
            CarrierChanNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // Carrier RSSI (dBm)
            CarrierRssi = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            // All Task Compressed Mode List Search_VER
            IeAllTaskCompressedModeListSearch ieAllTaskCompressedModeListSearch = new IeAllTaskCompressedModeListSearch();
            ieAllTaskCompressedModeListSearch.Decode(frame, cursor, context);
            this.AllTask = ieAllTaskCompressedModeListSearch;
        }

        #endregion

        #region Internal Methods
        #endregion

        #region Private Methods
        #endregion

    }
}
