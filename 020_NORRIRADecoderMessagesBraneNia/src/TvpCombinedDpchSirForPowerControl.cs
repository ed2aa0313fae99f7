using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// Description of TvpCombinedDpchSirForPowerControl.
	/// </summary>
	[DisplayName("Combined DPCH SIR For Power Control")]
	[MessageAttribute(MessageIdentity.TvpL1CombinedDpchSirForPowerControl)]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessageAttribute(710, typeof(TvpL1Message))]
	public class TvpCombinedDpchSirForPowerControl : TvpL1Message
	{
		ReadOnlyCollection<TvpCombinedDpchSirForPowerControl.SIRListElement> m_sIRList;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpCombinedDpchSirForPowerControl));
		}

		/// <summary>
		/// This function is used to create the message of this type.
		/// </summary>
		/// <param name="identity">This is the identity of the message.</param>
		/// <param name="data">The Message data.</param>
		/// <returns>The retuned message.</returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpCombinedDpchSirForPowerControl(identity, data);
		}

		/// <summary>
		/// This constructor is used in to create messages.
		/// </summary>
		/// <param name="data">The data object associated with this message.</param>
		/// <param name="identity">This is the identity of the message.</param>
		protected TvpCombinedDpchSirForPowerControl(MessageIdentity identity, Frame data) :
			base(identity, data)
		{
		}

		/// <summary>
		/// Description of SIRList.
		/// </summary>
		public ReadOnlyCollection<TvpCombinedDpchSirForPowerControl.SIRListElement> SIRList
		{
			get
			{
				if (m_sIRList == null)
				{
					m_sIRList = new ReadOnlyCollection<TvpCombinedDpchSirForPowerControl.SIRListElement>(new List<TvpCombinedDpchSirForPowerControl.SIRListElement>());
				}
				return m_sIRList;
			}
			internal set
			{
				m_sIRList = value;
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
			{ // Decodes the Array: SIRList
				List<TvpCombinedDpchSirForPowerControl.SIRListElement> tempArray = new List<TvpCombinedDpchSirForPowerControl.SIRListElement>(128);
				for (int i = 0; (i < 128)
				&& (cursor.BitsLeft > 31); i++)
				{
					TvpCombinedDpchSirForPowerControl.SIRListElement element = new TvpCombinedDpchSirForPowerControl.SIRListElement();
					element.Decode(frame, cursor, context);
					tempArray.Add(element);
				}
				SIRList = new ReadOnlyCollection<TvpCombinedDpchSirForPowerControl.SIRListElement>(tempArray);
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class SIRListElement
		{
			/// <summary>
			/// Description of Combined_inst_SIR.
			/// </summary>
			public IeTvpFloatLittleEndian_IEEE754 Combined_inst_SIR
			{
				get
				{
					return m_combined_inst_SIR;
				}
				internal set
				{
					m_combined_inst_SIR = value;
				}
			}
			IeTvpFloatLittleEndian_IEEE754 m_combined_inst_SIR;
			/// <summary>
			/// Description of Combined_inst_SIR_dB.
			/// </summary>
			public Byte Combined_inst_SIR_dB
			{
				get
				{
					return m_combined_inst_SIR_dB;
				}
				internal set
				{
					m_combined_inst_SIR_dB = value;
				}
			}
			Byte m_combined_inst_SIR_dB;
			/// <summary>
			/// Description of Combined_filt_SIR.
			/// </summary>
			public IeTvpFloatLittleEndian_IEEE754 Combined_filt_SIR
			{
				get
				{
					return m_combined_filt_SIR;
				}
				internal set
				{
					m_combined_filt_SIR = value;
				}
			}
			IeTvpFloatLittleEndian_IEEE754 m_combined_filt_SIR;
			/// <summary>
			/// Description of Combined_filt_SIR_dB.
			/// </summary>
			public Byte Combined_filt_SIR_dB
			{
				get
				{
					return m_combined_filt_SIR_dB;
				}
				internal set
				{
					m_combined_filt_SIR_dB = value;
				}
			}
			Byte m_combined_filt_SIR_dB;
			/// <summary>
			/// Decodes the message object.
			/// </summary>
			/// <param name="frame">Frame of data to decode the message.</param>
			/// <param name="cursor">Cursor object.</param>
			/// <param name="context">Decoder context.</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// Decode Combined_inst_SIR
				IeTvpFloatLittleEndian_IEEE754 Combined_inst_SIRDecoder = new IeTvpFloatLittleEndian_IEEE754();
				Combined_inst_SIRDecoder.Decode(frame, cursor, context);
				Combined_inst_SIR = Combined_inst_SIRDecoder;
				Combined_inst_SIR_dB = 0;
				// Decode Combined_filt_SIR
				IeTvpFloatLittleEndian_IEEE754 Combined_filt_SIRDecoder = new IeTvpFloatLittleEndian_IEEE754();
				Combined_filt_SIRDecoder.Decode(frame, cursor, context);
				Combined_filt_SIR = Combined_filt_SIRDecoder;
				Combined_filt_SIR_dB = 0;
			} // end Decode(.)
		} // end end class SIRListElement
	} // end end class TvpCombinedDpchSirForPowerControl
}
