namespace NORRIRA.Decoder.Messages.Pritatro
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Text;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    // Interfaces
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;
    using IdentityRepository = NORRIRA.IdentityRepository;
    using static NORRIRA.Core.Utils.Logger.LoggingUtility;
    using NORRIRA.Decoder.Messages.SharedUtility;

    /// <summary>
    /// DecodedMessage: PritatroWcdmaH223MuxRxDataReport
    /// PCM: PCM Type 0x5017
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("WCDMA H223 Mux Rx Data Report")]
    [MessageAttribute((IdentityRepository.MessageIdentity)0x5017)]
	[ParentMessageAttribute(new ushort[] { 3, 34 }, typeof(PritatroGeneralFormatMessage))]
    [Serializable]
    public class PritatroWcdmaH223MuxRxDataReport : PritatroGeneralFormatMessage
    {

        #region Fields

        private ReadOnlyCollection<byte> m_data;

        private ushort m_dataLength;
        private IeStopSyncPattern m_stopSyncPattern;

        #endregion

        #region Constructors and destructors

        /// <summary>
        /// Identifies the message
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(PritatroWcdmaH223MuxRxDataReport));
        }

        /// <summary>
        /// Creates the message
        /// </summary>
        protected static new Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new PritatroWcdmaH223MuxRxDataReport(identity, data);
        }

        protected PritatroWcdmaH223MuxRxDataReport(IdentityRepository.MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #endregion

        #region Properties [Public]
		/// <summary>
		/// Property: DataLength , Data Type: uint16
		/// </summary>
		public ushort DataLength
		{
			get
			{
				return this.m_dataLength;
			}
			internal set
			{
				this.m_dataLength = value;
			}
		}
		/// <summary>
		/// Property: Data , ShortSeqOf  Data Type: uint8
		/// </summary>
		public ReadOnlyCollection<byte> Data
		{
			get
			{
				if (this.m_data == null)
				{
                    List<byte> tempList = new List<byte>();
					this.m_data = new ReadOnlyCollection<byte>(tempList);
				}
				return this.m_data;
			}
			internal set
			{
				this.m_data = value;
			}
		}

		/// <summary>
		/// Property: stopSyncPattern, IE
		/// </summary>
		public IeStopSyncPattern stopSyncPattern
		{
			get
			{
				return this.m_stopSyncPattern;
			}
			internal set
			{
				this.m_stopSyncPattern = value;
			}
		}
        #endregion

        #region Methods [Internal]
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.DataLength = frame.Data.ToUInt16BigEndian(cursor);
            if(DataLength > 255)
            {
                context.AddRangeFaultWarning("DataLength", this.DataLength, "", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            cursor.PushBitLimit(this.DataLength * 8);
            try
            {
                int count = this.DataLength > 255 ? 255 : this.DataLength;
                List<byte> list = new List<byte>(count);
                    for(int index = 0; index < count; index++)
                {
                    list.Add(frame.Data.ToByteBigEndian(cursor));
                }
                    Data = new ReadOnlyCollection<byte>(list);
                    
            }
            finally
            {
                cursor.PopBitLimit();
            }
            IeStopSyncPattern localstopSyncPattern = new IeStopSyncPattern();
            localstopSyncPattern.Decode(frame,cursor,context);
            stopSyncPattern = localstopSyncPattern;
        }

        #endregion
    }
}
