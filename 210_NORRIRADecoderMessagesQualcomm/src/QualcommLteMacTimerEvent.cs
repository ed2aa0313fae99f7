namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using System;
	using System.ComponentModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Messages.Data;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

	/// <summary>
	/// This message logs state changes of MAC Timers
	/// </summary>
	[Serializable]
	[Message(MessageIdentity.QualcommLteMacTimerEventId)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(1720, typeof(QualcommEventReportResponseMessage))]
	[DisplayName("LTE MAC Timer Event")]
	[MessagePath(@"Mode Reports;Qualcomm;LTE;Events")]
	public class QualcommLteMacTimerEvent : QualcommEventReportResponseMessage
	{
        #region Fields

        /// <summary>
        /// This is the MAC Timer for which state change happened. Please note that this Event is also called MAC_TimerState_v3 as it provides MAC Timer state change as oppsed to MAC_Timer_State_v2 which provides the MAC Timer values. The purpose explanation and usage of each timer can be found in 36.323 spec. v1010.
        /// </summary>
        private byte _timer = 0;
        /// <summary>
        /// A cast of 0 is valid even when no TimerStateEnum member has that value. It is the state
        /// until decoding sets one.
        /// </summary>
        private TimerStateEnum _timerState = (TimerStateEnum)0;

        #endregion

        /// <summary>
		/// This method unpacks raw data to create message structure
		/// </summary>
		protected static NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			// Identification ignores the cursor and the context and always yields this type.
			return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, 
				typeof(QualcommLteMacTimerEvent));
		}

		/// <summary>
		/// This method create instance of current class
		/// </summary>
		protected static NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity,
		    global::NORRIRA.DataModel.Frame data)
		{
			// This is the factory the framework uses, since the constructor is protected.
			return new  global::NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMacTimerEvent(identity, data);
		}

		/// <summary>
		/// This method initializes Qualcomm Lte Mac Timer Event
		/// </summary>
		protected QualcommLteMacTimerEvent(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}

        #region Public Properties

        /// <summary>
        /// This is the MAC Timer for which state change happened. Please note that this Event is also called MAC_TimerState_v3 as it provides MAC Timer state change as oppsed to MAC_Timer_State_v2 which provides the MAC Timer values. The purpose explanation and usage of each timer can be found in 36.323 spec. v1010.
        /// </summary>
        [DisplayName("Timer")]
        [EshellMapping(0, "Timer")]
        [MessageField(1, FieldType.Value255, FieldSubType.Byte, 0, 1)]
        public byte Timer
        {
            get
            {
                return this._timer;
            }
            // Only decoding code in this assembly assigns the timer. Its range is the full byte, 0
            // to 255.
            internal set
            {
                this._timer = value;
            }
        }

        /// <summary>
        /// Bitmask of Timer defined to trigger MAC ReSeg[1] Restarted or MAC ReSeg Expird action
        /// </summary>
        [DisplayName("Timer State")]
        [EshellMapping(1, "Timer State")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Enum", "1.0.0.0")]
        [MessageField(2, FieldType.Enums, FieldSubType.UInt32, 1, 4)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public TimerStateEnum TimerStateEnum
        {
            get
            {
                return (TimerStateEnum)this._timerState;
            }
            // Like the timer, the state is assigned only from within this assembly.
            internal set
            {
                this._timerState = (TimerStateEnum)value;
            }
        }
        #endregion

        /// <summary>
		/// This method decodes byte array to fields
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			// Keep the base decode first, because both reads below use the same cursor.
			base.DecodeMessage(frame, cursor, context);

			// This is a single byte at offset 0 per its field attribute, so byte order makes no
			// difference.
			this.Timer = (global::System.Byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			// Reads big-endian, unlike the IMS call ids, so bytes 00 00 00 02 give 2. A value with
			// no enum member passes the cast and is kept as its number.
			this.TimerStateEnum = (TimerStateEnum)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
		}
	}
}
