using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Collections.ObjectModel;

using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.Nokia
{
	/// <summary>
	/// This is the representation of the decoder message '38173: GSM Hopping Parameters'.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable, MessageAttribute((MessageIdentity)38173), DisplayName("GSM Hopping Parameters"), ParentMessage(new byte[]
	{
		2,
		17,
		3
	}, typeof(NokiaV3Message))]
	public class NokiaGsmHoppingParameters : NokiaV3Message
	{
		/// <summary>
		/// Set<IeArfcnLittleEndianBeforeVersion34>
		/// </summary>
		private ReadOnlyCollection<IeArfcnLittleEndianBeforeVersion34> m_nR_of_carriers_ARRAY;
		
		private Byte m_hoppingBandType;
		private Byte m_maio;
		private Byte m_hsn;
		private Byte m_nR_of_carriers;
		
		/// <summary>
		/// Internal method used by the message activator to identify the decoder message using the specified context. This method is required for the decoder message to hook in on the message identification. This method should not be invoked from code.
		/// </summary>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			// Create the message using the concrete type.
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaGsmHoppingParameters));
		}
		
		/// <summary>
		/// Internal method used by the message activator to create the message object. This method should not be invoked from code.
		/// </summary>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NokiaGsmHoppingParameters(identity, data);
		}
		
		protected NokiaGsmHoppingParameters(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		
		/// <summary>
		/// Hopping_band_type
		/// </summary>
		public Byte Hopping_band_type
		{
			get
			{
				return m_hoppingBandType;
			}
			internal set
			{
				m_hoppingBandType = value;
			}
		} // End of Hopping_band_type
		
		/// <summary>
		/// MAIO
		/// </summary>
		public Byte MAIO
		{
			get
			{
				return m_maio;
			}
			internal set
			{
				m_maio = value;
			}
		} // End of MAIO
		
		/// <summary>
		/// HSN
		/// </summary>
		public Byte HSN
		{
			get
			{
				return m_hsn;
			}
			internal set
			{
				m_hsn = value;
			}
		} // End of HSN
		
		/// <summary>
		/// Number of hopping frequencies. When set to 00, no hopping is used
		/// </summary>
		public Byte NR_of_carriers
		{
			get
			{
				return m_nR_of_carriers;
			}
			internal set
			{
				m_nR_of_carriers = value;
			}
		} // End of NR_of_carriers
		
		/// <summary>
		/// NR_of_carriers_ARRAY
		/// </summary>
		public ReadOnlyCollection<IeArfcnLittleEndianBeforeVersion34> NR_of_carriers_ARRAY
		{
			get
			{
				if((m_nR_of_carriers_ARRAY == null))
				{
					m_nR_of_carriers_ARRAY = new ReadOnlyCollection<IeArfcnLittleEndianBeforeVersion34>(new List<IeArfcnLittleEndianBeforeVersion34>());
					return m_nR_of_carriers_ARRAY;
				}
				
				return m_nR_of_carriers_ARRAY;
			}
				
			internal set
			{
				m_nR_of_carriers_ARRAY = value;
			}
		}
		
		/// <summary>
		/// Internal method used by the decoding framework to low-level decode the message.
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			this.Hopping_band_type = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			this.MAIO = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			if (MAIO > 63)
			{
				context.AddRangeFaultWarning("MAIO Wrong Value", MAIO, System.Text.RegularExpressions.Regex.Unescape("\\x58\\x80\\x6D\\x82\\x0D\\x80\\x31"), cursor.BitPosition - 8, cursor.BitPosition - 1);
			} // End of if

			this.HSN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			if (HSN > 63)
			{
				context.AddRangeFaultWarning("HSN wrong value", HSN, System.Text.RegularExpressions.Regex.Unescape("\\x58\\x80\\x6D\\x82\\x0D\\x80\\x31"), cursor.BitPosition - 8, cursor.BitPosition - 1);
			} // End of if


			NR_of_carriers = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			if (NR_of_carriers > 64)
				context.AddRangeFaultWarning("NR_of_carriers>64 Wrong value", NR_of_carriers, System.Text.RegularExpressions.Regex.Unescape("\\x09\\x30\\x64\\x94\\x50\\x80\\x08"), cursor.BitPosition - 8, cursor.BitPosition - 1);

			List<IeArfcnLittleEndianBeforeVersion34> nR_of_carriers_ARRAY_tmp;
			IeArfcnLittleEndianBeforeVersion34 nR_of_carriers_ARRAY_element;
			Int32 i;
			
			if(NR_of_carriers<=64)
			{
				nR_of_carriers_ARRAY_tmp = new List<IeArfcnLittleEndianBeforeVersion34>((Int32)NR_of_carriers);
			}
			else
			{
				nR_of_carriers_ARRAY_tmp = new List<IeArfcnLittleEndianBeforeVersion34>(64);
			}
			for(i=0;i<64 && i<NR_of_carriers;i++)
			{
				nR_of_carriers_ARRAY_element = new IeArfcnLittleEndianBeforeVersion34();
				nR_of_carriers_ARRAY_element.Decode(frame, cursor, context, this.ProtocolVersion);
				nR_of_carriers_ARRAY_tmp.Add(nR_of_carriers_ARRAY_element);
			}NR_of_carriers_ARRAY = new ReadOnlyCollection<IeArfcnLittleEndianBeforeVersion34>(nR_of_carriers_ARRAY_tmp);
		} // End of DecodeMessage
	} // End of NokiaGsmHoppingParameters
} // End of namespace
