using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.IdentityRepository;
using System.Text;


namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// Description of TvpL1DpchFingersSir.
	/// </summary>
	[DisplayName("DPCH Fingers SIR")]
	[MessageAttribute(MessageIdentity.TvpL1DpchFingersSir)]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessageAttribute(714, typeof(TvpL1Message))]
	public class TvpL1DpchFingersSir : TvpL1Message
	{
		ReadOnlyCollection<TvpL1DpchFingersSir.DpchFingerSIRArrayElement> m_dpchFingerSIRArray;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpL1DpchFingersSir));
		}

		/// <summary>
		/// This function is used to create the message of this type.
		/// </summary>
		/// <param name="identity">This is the identity of the message.</param>
		/// <param name="data">The Message data.</param>
		/// <returns>The retuned message.</returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpL1DpchFingersSir(identity, data);
		}

		/// <summary>
		/// This constructor is used in to create messages.
		/// </summary>
		/// <param name="data">The data object associated with this message.</param>
		/// <param name="identity">This is the identity of the message.</param>
		protected TvpL1DpchFingersSir(MessageIdentity identity, Frame data) :
			base(identity, data)
		{
		}

		/// <summary>
		/// Description of DpchFingerSIRArray.
		/// </summary>
		public ReadOnlyCollection<TvpL1DpchFingersSir.DpchFingerSIRArrayElement> DpchFingerSIRArray
		{
			get
			{
				if (m_dpchFingerSIRArray == null)
				{
					m_dpchFingerSIRArray = new ReadOnlyCollection<TvpL1DpchFingersSir.DpchFingerSIRArrayElement>(new List<TvpL1DpchFingersSir.DpchFingerSIRArrayElement>());
				}
				return m_dpchFingerSIRArray;
			}
			internal set
			{
				m_dpchFingerSIRArray = value;
			}
		}

		/// <summary>
		/// Decodes the message object.
		/// </summary>
		/// <param name="frame">Frame of data to decode the message.</param>
		/// <param name="cursor">Cursor object.</param>
		/// <param name="context">Decoder context.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			{ // Decodes the Array: DpchFingerSIRArray
				List<TvpL1DpchFingersSir.DpchFingerSIRArrayElement> tempArray = new List<TvpL1DpchFingersSir.DpchFingerSIRArrayElement>(256);
				for (int i = 0; (i < 256)
				&& (cursor.BitsLeft > 31); i++)
				{
					TvpL1DpchFingersSir.DpchFingerSIRArrayElement element = new TvpL1DpchFingersSir.DpchFingerSIRArrayElement();
					element.Decode(frame, cursor, context);
					tempArray.Add(element);
				}
				DpchFingerSIRArray = new ReadOnlyCollection<TvpL1DpchFingersSir.DpchFingerSIRArrayElement>(tempArray);
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class DpchFingerSIRArrayElement
		{
			ReadOnlyCollection<TvpL1DpchFingersSir.DpchFingerSIRArrayElement.FingerrrayElement> m_fingerrray;
			/// <summary>
			/// Description of NumOfFingers.
			/// </summary>
			public Byte NumOfFingers
			{
				get
				{
					return m_numOfFingers;
				}
				internal set
				{
					m_numOfFingers = value;
				}
			}
			Byte m_numOfFingers;
			/// <summary>
			/// Description of SpcCmobSirCpic.
			/// </summary>
			public IeTvpFloatLittleEndian_FixedPoint_Q9_6 SpcCmobSirCpic
			{
				get
				{
					return m_spcCmobSirCpic;
				}
				internal set
				{
					m_spcCmobSirCpic = value;
				}
			}
			IeTvpFloatLittleEndian_FixedPoint_Q9_6 m_spcCmobSirCpic;
			/// <summary>
			/// Description of Fingerrray.
			/// </summary>
			public ReadOnlyCollection<TvpL1DpchFingersSir.DpchFingerSIRArrayElement.FingerrrayElement> Fingerrray
			{
				get
				{
					if (m_fingerrray == null)
					{
						m_fingerrray = new ReadOnlyCollection<TvpL1DpchFingersSir.DpchFingerSIRArrayElement.FingerrrayElement>(new List<TvpL1DpchFingersSir.DpchFingerSIRArrayElement.FingerrrayElement>());
					}
					return m_fingerrray;
				}
				internal set
				{
					m_fingerrray = value;
				}
			}
			/// <summary>
			/// Decodes the message object.
			/// </summary>
			/// <param name="frame">Frame of data to decode the message.</param>
			/// <param name="cursor">Cursor object.</param>
			/// <param name="context">Decoder context.</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// Decode NumOfFingers
				NumOfFingers = (DataBitConverter.ToByteBigEndian(frame.Data, cursor));
				// Decode SpcCmobSirCpic
				IeTvpFloatLittleEndian_FixedPoint_Q9_6 SpcCmobSirCpicDecoder = new IeTvpFloatLittleEndian_FixedPoint_Q9_6();
				SpcCmobSirCpicDecoder.Decode(frame, cursor, context);
				SpcCmobSirCpic = SpcCmobSirCpicDecoder;
				{ // Decodes the Array: Fingerrray
					int arraySize = (NumOfFingers <= 256) ? NumOfFingers : 256;
					List<TvpL1DpchFingersSir.DpchFingerSIRArrayElement.FingerrrayElement> tempArray = new List<TvpL1DpchFingersSir.DpchFingerSIRArrayElement.FingerrrayElement>(arraySize);
					for (int i = 0; i < NumOfFingers
					&& i < 256; i++)
					{
						TvpL1DpchFingersSir.DpchFingerSIRArrayElement.FingerrrayElement element = new TvpL1DpchFingersSir.DpchFingerSIRArrayElement.FingerrrayElement();
						element.Decode(frame, cursor, context);
						tempArray.Add(element);
					}
					Fingerrray = new ReadOnlyCollection<TvpL1DpchFingersSir.DpchFingerSIRArrayElement.FingerrrayElement>(tempArray);
				}
			} // end Decode(.)
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class FingerrrayElement
			{
				/// <summary>
				/// Description of FingerId.
				/// </summary>
				public UInt16 FingerId
				{
					get
					{
						return m_fingerId;
					}
					internal set
					{
						m_fingerId = value;
					}
				}
				UInt16 m_fingerId;
				/// <summary>
				/// Description of SIR.
				/// </summary>
				public IeTvpFloatLittleEndian_FixedPoint_Q9_6 SIR
				{
					get
					{
						return m_sIR;
					}
					internal set
					{
						m_sIR = value;
					}
				}
				IeTvpFloatLittleEndian_FixedPoint_Q9_6 m_sIR;
				/// <summary>
				/// Description of ScramblingCode.
				/// </summary>
				public UInt16 ScramblingCode
				{
					get
					{
						return m_scramblingCode;
					}
					internal set
					{
						m_scramblingCode = value;
					}
				}
				UInt16 m_scramblingCode;
				/// <summary>
				/// Decodes the message object.
				/// </summary>
				/// <param name="frame">Frame of data to decode the message.</param>
				/// <param name="cursor">Cursor object.</param>
				/// <param name="context">Decoder context.</param>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					// Decode FingerId
					FingerId = (DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
					// Decode SIR
					IeTvpFloatLittleEndian_FixedPoint_Q9_6 SIRDecoder = new IeTvpFloatLittleEndian_FixedPoint_Q9_6();
					SIRDecoder.Decode(frame, cursor, context);
					SIR = SIRDecoder;
					// Decode ScramblingCode
					ScramblingCode = (DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
				} // end Decode(.)
			} // end end class FingerrrayElement
		} // end end class DpchFingerSIRArrayElement
	} // end end class TvpL1DpchFingersSir
}
