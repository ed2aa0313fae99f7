using System;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary cref="idd">
    /// APP Data Collection PDP Statistics Event (20815)
    /// Direction: IN
    /// </summary>
    [DisplayName("APP DC PDP Statistics Event")]
    [MessageAttribute(MessageIdentity.TvpAppDataCollectionPdpStatisticsEvent)]
    [ParentMessageAttribute(603, typeof(TvpMessage))]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class TvpAppDataCollectionPDPStatisticsEvent : TvpMessage
    {
        /// <summary cref="idd">
        /// This method identify a data frame.
        /// </summary>
        /// <remarks>
        /// This means that this method looks in the data and checks which message
        /// can recide there.
        /// </remarks>
		protected new static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpAppDataCollectionPDPStatisticsEvent)); 
        }
        
        /// <summary cref="idd">
        /// Factory method for the creation of a message.
        /// </summary>
        /// <remarks>
        /// This factory method is intended to be used by the framework.
        /// </remarks>
		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
			return new TvpAppDataCollectionPDPStatisticsEvent(identity, data);
        }
        
        /// <summary cref="idd">
        /// Constructor for the message.
        /// </summary>
        /// <remarks>
        /// This constructor calls the constructor of the base class.
        /// </remarks>
        /// <param name="identity">Message Identity of this message.</param>
        /// <param name="data">Data holding this message.</param>
		protected TvpAppDataCollectionPDPStatisticsEvent(MessageIdentity identity, Frame data): base(identity, data)
    	{
    	}
        
        
        
        /// <summary cref ="idd">
        /// OptionalpdpStats. Optional group. The IE that's included is null
        /// if this group isn't present in the FIC!
        /// </summary>
		public NORRIRA.Decoder.Messages.BraneNia.IePdpStatistics OptionalpdpStats
        {
            get { return m_pdpStats; }
            set { m_pdpStats = value; }
        }
        
        /// <summary cref="idd">
        /// OptionalsessionStartPdpLifeCycle. Optional group. The IE that's included is null
        /// if this group isn't present in the FIC!
        /// </summary>
		public NORRIRA.Decoder.Messages.BraneNia.IeSessionStartPdpLifeCycle OptionalsessionStartPdpLifeCycle
        {
            get { return m_sessionStartPdpLifeCycle; }
            set { m_sessionStartPdpLifeCycle = value; }
        }
        
        /// <summary cref="idd">
        /// OptionalgsmTotalData. Optional group. The IE that's included is null
        /// if this group isn't present in the FIC!
        /// </summary>
		public NORRIRA.Decoder.Messages.BraneNia.IeGsmTotalData OptionalgsmTotalData
        {
            get { return m_gsmTotalData; }
            set { m_gsmTotalData = value; }
        }
        
        /// <summary cref="idd">
        /// OptionalwcdmaTotalData. Optional group. The IE that's included is null
        /// if this group isn't present in the FIC!
        /// </summary>
		public NORRIRA.Decoder.Messages.BraneNia.IeWcdmaTotalData OptionalwcdmaTotalData
        {
            get { return m_wcdmaTotalData; }
            set { m_wcdmaTotalData = value; }
        }
        
        /// <summary cref="idd">
        /// OptionalgprsTotalPduData. Optional group. The IE that's included is null
        /// if this group isn't present in the FIC!
        /// </summary>
		public NORRIRA.Decoder.Messages.BraneNia.IeGprsTotalPduData OptionalgprsTotalPduData
        {
            get { return m_gprsTotalPduData; }
            set { m_gprsTotalPduData = value; }
        }
        /// <summary cref="idd">
        /// Decodes the message from raw data.
        /// </summary>
        /// <param name="frame">The data frame we are decoding.</param>
        /// <param name="cursor">The cursor representing the first bit to decode.</param>
        /// <param name="context">The contextual object which we are a part of.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            if(cursor.BitsLeft > 7 && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3))
            {
                IePdpStatistics __iepdpStats = new IePdpStatistics();
                __iepdpStats.Decode(frame, cursor, context);
                OptionalpdpStats = __iepdpStats;
            }
            
            if(cursor.BitsLeft > 7 && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2))
            {
                IeSessionStartPdpLifeCycle __iesessionStartPdpLifeCycle = new IeSessionStartPdpLifeCycle();
                __iesessionStartPdpLifeCycle.Decode(frame, cursor, context);
                OptionalsessionStartPdpLifeCycle = __iesessionStartPdpLifeCycle;
            }
            
            if(cursor.BitsLeft > 7 && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1))
            {
                IeGsmTotalData __iegsmTotalData = new IeGsmTotalData();
                __iegsmTotalData.Decode(frame, cursor, context);
                OptionalgsmTotalData = __iegsmTotalData;
            }
            
            if(cursor.BitsLeft > 7 && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0))
            {
                IeWcdmaTotalData __iewcdmaTotalData = new IeWcdmaTotalData();
                __iewcdmaTotalData.Decode(frame, cursor, context);
                OptionalwcdmaTotalData = __iewcdmaTotalData;
            }
            
            if(cursor.BitsLeft > 7 && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4))
            {
                IeGprsTotalPduData __iegprsTotalPduData = new IeGprsTotalPduData();
                __iegprsTotalPduData.Decode(frame, cursor, context);
                OptionalgprsTotalPduData = __iegprsTotalPduData;
            }
            
            if(cursor.BitsLeft > 7)
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeForcedError __ieforcedError = new NORRIRA.Decoder.Messages.SharedUtility.IeForcedError();
                __ieforcedError.Decode(frame, cursor, context);
                OptionalforcedError = __ieforcedError;
            }
        }
        
        private NORRIRA.Decoder.Messages.BraneNia.IePdpStatistics m_pdpStats;
        private NORRIRA.Decoder.Messages.BraneNia.IeSessionStartPdpLifeCycle m_sessionStartPdpLifeCycle;
        private NORRIRA.Decoder.Messages.BraneNia.IeGsmTotalData m_gsmTotalData;
        private NORRIRA.Decoder.Messages.BraneNia.IeWcdmaTotalData m_wcdmaTotalData;
        private NORRIRA.Decoder.Messages.BraneNia.IeGprsTotalPduData m_gprsTotalPduData;
        
    }
}
