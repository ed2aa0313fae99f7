using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.ComponentModel;


using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// Decoder class for the 'Path Searcher Serving Cell' message.
	/// </summary>
	[ParentMessage(1539, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpPhyMessage))]
	[Message((MessageIdentity)20907)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[DisplayName("Path Searcher Serving Cell")]
	public class TvpPathSearcherServingCell : NORRIRA.Decoder.Messages.BraneNia.TvpPhyMessage
	{

		/// <summary>
		/// Internal class, Identifies this message. The identification is largely based on the protocol and 
		/// message type (specified in the MessageAttribute and ParentMessageAttribute above).
		/// However, this method can be used if the basic identification is not accurate enough, which it isn't in this case.
		/// Additional knowledge of the message content can be used for finer grained identification.
		/// </summary>
		/// <param name="manager">The <see cref="NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager"/> </param>
		/// <param name="cursor">Current cursor</param>
		/// <param name="data">Current data frame</param>
		/// <param name="context">Current <see cref="MessageIdentificationContext"/>.</param>
		/// <returns>A message object containing the message definition if found. Otherwise an ErrorMessage detailing the error.</returns>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpPathSearcherServingCell));
		}

		/// <summary>
		/// Internal class constructor. This constructor will be invoked by the internal decoder logic.
		/// </summary>
		/// <param name="identity">Identity for this message</param>
		/// <param name="data">Data frame containing raw data</param>
		protected static new Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new NORRIRA.Decoder.Messages.BraneNia.TvpPathSearcherServingCell(identity, data);
		}

		/// <summary>
		/// Internal class constructor. This constructor will be invoked by the internal decoder logic.
		/// </summary>
		/// <param name="identity">Identity for this message</param>
		/// <param name="data">Data frame containing raw data</param>
		protected TvpPathSearcherServingCell(MessageIdentity identity, NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{

		}

		private System.UInt16 cgv;

		/// <summary>
		/// Scrambling code of Serving Cell. See 3GPP TS 25.331 10.3.6.59a
		/// <p>The acceptable range of the primary scrambling code is as defined in 3GPP TS 25.331 10.3.6.59a
		/// </p>
		/// </summary>
		public System.UInt16 PrimaryScramblingCode
		{
			get
			{
				return cgv;
			}
			internal set
			{
				cgv = value;
			}
		}

		private ReadOnlyCollection<ushort> m_impulseResponseList;

		/// <summary>
		/// Impulse Response is the power delay profile of the received signal. The dynamic range spans the position between a tracked main finger Ptc and the set of tracked fingers Ptc +15. The resl;ution is 1/2 chip ie; 256 samples in total. The impulse reponse is normalized to a maximum value equal to 1024
		/// <p>The acceptable range of the impulse response is 0..1024</p>
		/// </summary>
		public ReadOnlyCollection<ushort> ImpulseResponseList
		{
			get
			{
				if (m_impulseResponseList == null)
				{
					m_impulseResponseList = new ReadOnlyCollection<ushort>(new List<ushort>());
				}
				return m_impulseResponseList;
			}
			internal set
			{
				m_impulseResponseList = value;
			}
		}

		private ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.TvpPathSearcherServingCell.DelayListElement> m_delayList;

		/// <summary>
		/// DelayList
		/// </summary>
		public ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.TvpPathSearcherServingCell.DelayListElement> DelayList
		{
			get
			{
				if (m_delayList == null)
				{
					m_delayList = new ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.TvpPathSearcherServingCell.DelayListElement>(new List<NORRIRA.Decoder.Messages.BraneNia.TvpPathSearcherServingCell.DelayListElement>());
				}
				return m_delayList;
			}
			internal set
			{
				m_delayList = value;
			}
		}

		private IeMeas_Float cgw;

		/// <summary>
		/// CPICH Ec/No.
		/// <p>The acceptable range of Ec/No is -24..1</p>
		/// </summary>
		public IeMeas_Float ecNo
		{
			get
			{
				return cgw;
			}
			internal set
			{
				cgw = value;
			}
		}

		private IeMeas_Float cgx;

		/// <summary>
		/// Received Wideband power. 0 indicates &lt; -110 dBm
		/// <p>The acceptable range of the RSSI in the PATH.SEARCHER.SERVING.CELL target message is -115..-25</p>
		/// </summary>
		public IeMeas_Float RSSI
		{
			get
			{
				return cgx;
			}
			internal set
			{
				cgx = value;
			}
		}

		private IeMeas_Float cgy;

		/// <summary>
		/// Received Signal Code Power at Ptc
		/// <p>The acceptable range of the RSCP in the PATH.SEARCHER.SERVING.CELL target message is -125..-25</p>
		/// </summary>
		public IeMeas_Float RSCP
		{
			get
			{
				return cgy;
			}
			internal set
			{
				cgy = value;
			}
		}

		private System.UInt16 cgz;

		/// <summary>
		/// Start of cogNorm slot
		/// <p>The acceptable range of t-start-m is 0..12</p>
		/// </summary>
		public System.UInt16 t_start_m
		{
			get
			{
				return cgz;
			}
			internal set
			{
				cgz = value;
			}
		}

		private System.UInt16 cha;

		/// <summary>
		/// Minimum COG
		/// <p>The acceptable range of t-cog-norm-m is 1,2..20438</p>
		/// </summary>
		public System.UInt16 t_cog_norm_m_High
		{
			get
			{
				return cha;
			}
			internal set
			{
				cha = value;
			}
		}

		private System.UInt16 chb;

		/// <summary>
		/// Minimum COG
		/// <p>The acceptable range of t-cog-norm-m is 1,2..20438</p>
		/// </summary>
		public System.UInt16 t_cog_norm_m_Low
		{
			get
			{
				return chb;
			}
			internal set
			{
				chb = value;
			}
		}

		/// <summary>
		/// Decoding function for TvpPathSearcherServingCell. This function controls the actual decoding of the information.
		/// </summary>
		/// <param name="frame">Current data frame.</param>
		/// <param name="cursor">Current position in data frame.</param>
		/// <param name="context">Decoder context</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Decode parent message(s) (if any)
			base.DecodeMessage(frame, cursor, context);

			PrimaryScramblingCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			List<ushort> t_ImpulseResponseList = new List<ushort>(128);
			for (int j = 0; j < 128; j++)
			{
				t_ImpulseResponseList.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			}
			ImpulseResponseList = new ReadOnlyCollection<ushort>(t_ImpulseResponseList);

			List<TvpPathSearcherServingCell.DelayListElement> t_DelayList = new List<TvpPathSearcherServingCell.DelayListElement>(12);
			for (Int32 t_1i = 0; t_1i < 12; t_1i++)
			{
				TvpPathSearcherServingCell.DelayListElement t_DelayList_Dummy = new TvpPathSearcherServingCell.DelayListElement();
				t_DelayList_Dummy.Decode(frame, cursor, context);
				t_DelayList.Add(t_DelayList_Dummy);
			}
			DelayList = new ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.TvpPathSearcherServingCell.DelayListElement>(t_DelayList);

			IeMeas_Float item_6 = new IeMeas_Float();
			item_6.Decode(frame, cursor, context);
			ecNo = item_6;

			IeMeas_Float item_7 = new IeMeas_Float();
			item_7.Decode(frame, cursor, context);
			RSSI = item_7;

			IeMeas_Float item_8 = new IeMeas_Float();
			item_8.Decode(frame, cursor, context);
			RSCP = item_8;

			t_start_m = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			t_cog_norm_m_High = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			t_cog_norm_m_Low = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}

		/// <summary>
		/// TvpPathSearcherServingCell class.
		/// </summary>
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class DelayListElement
		{

			private System.UInt16 chc;

			/// <summary>
			/// SlotOffset
			/// <p>The acceptable range of slotOffset is 0..9</p>
			/// </summary>
			public System.UInt16 SlotOffset
			{
				get
				{
					return chc;
				}
				internal set
				{
					chc = value;
				}
			}

			private System.UInt16 chd;

			/// <summary>
			/// QchipOffset
			/// <p>The acceptable range of qchipOffset is 0..2559</p>
			/// </summary>
			public System.UInt16 QchipOffset
			{
				get
				{
					return chd;
				}
				internal set
				{
					chd = value;
				}
			}

			/// <summary>
			/// Decoding function for DelayListElement. This function controls the actual decoding of the information.
			/// </summary>
			/// <param name="frame">Data frame containing raw data</param>
			/// <param name="cursor">Current position cursor in data frame</param>
			/// <param name="context">Decoder context</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{

				SlotOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

				QchipOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			}
		} // Inner class

	}
}
