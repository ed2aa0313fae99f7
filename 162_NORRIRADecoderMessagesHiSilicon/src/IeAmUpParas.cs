using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.HiSilicon
{
	/// <summary>
	/// 
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeAmUpParas
	{
		#region Fields

		#region pduSize

		private UInt16 m_pduSize;

		/// <summary>
		/// 
		/// </summary>
		public UInt16 pduSize
		{
			get { return m_pduSize; }
			internal set { m_pduSize = value; }
		}
		#endregion
		#region TransmissionRlcDiscardChoice

		private TransmissionRlcDiscardChoice m_transmissionRlcDiscardChoice;

		/// <summary>
		/// 
		/// </summary>
		public TransmissionRlcDiscardChoice TransmissionRlcDiscardChoice
		{
			get { return m_transmissionRlcDiscardChoice; }
			internal set { m_transmissionRlcDiscardChoice = value; }
		}
		#endregion
		#region timerDiscard

		private Byte m_timerDiscard;

		/// <summary>
		/// 
		/// </summary>
		public Byte timerDiscard
		{
			get { return m_timerDiscard; }
			internal set { m_timerDiscard = value; }
		}
		#endregion
		#region maxMrw

		private Byte m_maxMrw;

		/// <summary>
		/// 
		/// </summary>
		public Byte maxMrw
		{
			get { return m_maxMrw; }
			internal set { m_maxMrw = value; }
		}
		#endregion
		#region timerMrw

		private Byte m_timerMrw;

		/// <summary>
		/// 
		/// </summary>
		public Byte timerMrw
		{
			get { return m_timerMrw; }
			internal set { m_timerMrw = value; }
		}
		#endregion
		#region maxDat

		private Byte m_maxDat;

		/// <summary>
		/// 
		/// </summary>
		public Byte maxDat
		{
			get { return m_maxDat; }
			internal set { m_maxDat = value; }
		}
		#endregion
		#region transmissionWindowSize

		private Byte m_transmissionWindowSize;

		/// <summary>
		/// 
		/// </summary>
		public Byte transmissionWindowSize
		{
			get { return m_transmissionWindowSize; }
			internal set { m_transmissionWindowSize = value; }
		}
		#endregion
		#region timerRst

		private Byte m_timerRst;

		/// <summary>
		/// 
		/// </summary>
		public Byte timerRst
		{
			get { return m_timerRst; }
			internal set { m_timerRst = value; }
		}
		#endregion
		#region maxRst

		private Byte m_maxRst;

		/// <summary>
		/// 
		/// </summary>
		public Byte maxRst
		{
			get { return m_maxRst; }
			internal set { m_maxRst = value; }
		}
		#endregion
		#region PollingInfoPresent

		private PollingInfoPresent m_pollingInfoPresent;

		/// <summary>
		/// 
		/// </summary>
		public PollingInfoPresent PollingInfoPresent
		{
			get { return m_pollingInfoPresent; }
			internal set { m_pollingInfoPresent = value; }
		}
		#endregion
		#region OptionalPolingInforContents

		private IePollingInfo m_optionalPolingInforContents;

		/// <summary>
		/// 
		/// </summary>
		public IePollingInfo OptionalPolingInforContents
		{
			get { return m_optionalPolingInforContents; }
			internal set { m_optionalPolingInforContents = value; }
		}
		#endregion

		#endregion

		#region Methods

		/// <summary>
		/// 
		/// </summary>
		/// <param name="frame"></param>
		/// <param name="cursor"></param>
		/// <param name="context"></param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			#region read pduSize (Notes: )

			pduSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			#endregion // read pduSize (Notes: )
			#region read TransmissionRlcDiscardChoice (Notes: )

			Int32 readValue1 = (Int32)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
			this.TransmissionRlcDiscardChoice = (TransmissionRlcDiscardChoice)readValue1;

			#endregion // read TransmissionRlcDiscardChoice (Notes: )
			#region read timerDiscard (Notes: )

			timerDiscard = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

			#endregion // read timerDiscard (Notes: )
			#region read maxMrw (Notes: )

			maxMrw = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

			#endregion // read maxMrw (Notes: )
			#region read timerMrw (Notes: )

			timerMrw = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

			#endregion // read timerMrw (Notes: )
			#region read maxDat (Notes: )

			maxDat = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

			#endregion // read maxDat (Notes: )
			#region read transmissionWindowSize (Notes: )

			transmissionWindowSize = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

			#endregion // read transmissionWindowSize (Notes: )
			#region read timerRst (Notes: )

			timerRst = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

			#endregion // read timerRst (Notes: )
			#region read maxRst (Notes: )

			maxRst = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

			#endregion // read maxRst (Notes: )
			#region read PollingInfoPresent (Notes: )

			Int32 readValue9 = (Int32)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
			this.PollingInfoPresent = (PollingInfoPresent)readValue9;

			#endregion // read PollingInfoPresent (Notes: )
			#region read OptionalPolingInforContents (Notes: )

			if (PollingInfoPresent != PollingInfoPresent.NoPollingInfoPresent)
			{
				IePollingInfo tempIePollingInfo377 = new IePollingInfo();
				tempIePollingInfo377.Decode(frame, cursor, context);
				OptionalPolingInforContents = tempIePollingInfo377;
			}

			#endregion // read OptionalPolingInforContents (Notes: )

		}
		#endregion
	}
}
