using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pctel
{
	///Class
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeAntennaPortCarrierRssiSequence
	{
	///LocalVariables
		private IeAsn1DerLength m_ieLength;

		private ReadOnlyCollection<AntennaPortCarrierRssiItemsElement> m_antennaPortCarrierRssiItems;

	///Properties
		public IeAsn1DerLength IeLength
		{
			get
			{
				return m_ieLength;
			}
			
			internal set
			{
				m_ieLength = value;
			}
		}

		public ReadOnlyCollection<AntennaPortCarrierRssiItemsElement> AntennaPortCarrierRssiItems
		{
			get
			{
				if(m_antennaPortCarrierRssiItems == null)
				{
					m_antennaPortCarrierRssiItems = new ReadOnlyCollection<AntennaPortCarrierRssiItemsElement>(new List<AntennaPortCarrierRssiItemsElement>());
				}
				return m_antennaPortCarrierRssiItems;
			}
			
			internal set
			{
				m_antennaPortCarrierRssiItems = value;
			}
		}

	///Methods
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeLength = new IeAsn1DerLength();
			IeLength.Decode(frame, cursor, context);
			cursor.PushBitLimit((int)IeLength.Value * 8);
			
			try
			{
				var localAntennaPortCarrierRssiItems = new List<AntennaPortCarrierRssiItemsElement>();
				
				while(cursor.BitsLeft > 0)
				{
				// Decode AntennaPortCarrierRssiItemsElement
				var localAntennaPortCarrierRssiItemsLocal = new AntennaPortCarrierRssiItemsElement();
				localAntennaPortCarrierRssiItemsLocal.Decode(frame, cursor, context);
				localAntennaPortCarrierRssiItems.Add(localAntennaPortCarrierRssiItemsLocal);
				}
				AntennaPortCarrierRssiItems = new ReadOnlyCollection<AntennaPortCarrierRssiItemsElement>(localAntennaPortCarrierRssiItems);
			}
			finally
			{
				cursor.PopBitLimit();
			}
			
		}
		
	///NestedTypes
		///Class
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class AntennaPortCarrierRssiItemsElement
		{
		///LocalVariables
			private IeAsn1DerTag m_tag;

			private IeAntennaPortCarrierRssi m_antennaPortCarrierRssi;

		///Properties
			public IeAsn1DerTag Tag
			{
				get
				{
					return m_tag;
				}
				
				internal set
				{
					m_tag = value;
				}
			}

			public IeAntennaPortCarrierRssi AntennaPortCarrierRssi
			{
				get
				{
					return m_antennaPortCarrierRssi;
				}
				
				internal set
				{
					m_antennaPortCarrierRssi = value;
				}
			}

		///Methods
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				Tag = new IeAsn1DerTag(); Tag.Decode(frame, cursor, context);
				{var localAntennaPortCarrierRssi = new IeAntennaPortCarrierRssi(); localAntennaPortCarrierRssi.Decode(frame, cursor, context); AntennaPortCarrierRssi = localAntennaPortCarrierRssi;}
			}
			
		}
		
	}
	
}
