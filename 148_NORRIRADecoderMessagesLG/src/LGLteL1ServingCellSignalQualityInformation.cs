using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.LG
{
	/// <summary>
	/// LTE L1 serving cell signal quality information log message.
	/// </summary>
	[DisplayName("LTE L1 SCSQ Information")]
	[Serializable]
	[Message((MessageIdentity)43815)]
    [ParentMessage(45095, typeof(LGLogMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class LGLteL1ServingCellSignalQualityInformation : LGLogMessage
	{
		protected LGLteL1ServingCellSignalQualityInformation(MessageIdentity identity,  Frame data) 
                                : base(identity, data){	}

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, (typeof(LGLteL1ServingCellSignalQualityInformation)));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new LGLteL1ServingCellSignalQualityInformation(identity, data);
		}

		#region decoded values
		/* union structure: valid */
		ushort m_validity;
		/// [Value meanings]
		/// 
		/// <list type="table">
		/// <listheader><term>Value</term><description>
		/// Meaning</description></listheader>
		/// 
		/// <item><term>Value range</term><description>
		/// 0 ~ 1</description></item>
		/// 
		/// </list>
		public ushort Validity
		{ 
			get
			{
				return m_validity;
			}
			internal set
			{
				m_validity = value;
			}
		}	

		/* union structure: m_data */
		TagData m_optionalData;
		public TagData OptionalData
		{ 
			get
			{
				return m_optionalData;
			}
			internal set
			{
				m_optionalData = value;
			}
		}		

		#endregion
		#region body decoding
		/// <summary>
		/// Performs the message body decoding including any optional items.
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) 
		{
			// Parent decode
			base.DecodeMessage(frame, cursor, context);

			//Field Validity
			Validity = (DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			if (Validity > 1) {context.AddRangeFaultWarning(Error.OutOfRange, Validity, "if Validity is not in (0,1)", (cursor.BitPosition - 16), (cursor.BitPosition - 1));}

			cursor.Move(16); //UInt16 _reserved0

			if (Validity != 0)
			{
				//Field Data
				var tmp0 = (new LGLteL1ServingCellSignalQualityInformation.TagData()); 
				tmp0.Decode(frame, cursor, context); OptionalData = tmp0;
			}

		}

		#region Union decoding containers
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagData
		{
			ReadOnlyCollection<int> m_rsRssi;
			public ReadOnlyCollection<int> RsRssi
			{ 
				get
				{
					if(m_rsRssi == null) {m_rsRssi = new ReadOnlyCollection<int>(new List<int>());}
					return m_rsRssi;
				}
				internal set
				{
					m_rsRssi = value;
				}
			}
			uint m_rsRssiFactor;
			/// [Value meanings]
			/// 
			/// <list type="table">
			/// <listheader><term>Value</term><description>
			/// Meaning</description></listheader>
			/// 
			/// <item><term>Value range</term><description>
			/// 0 ~ 4294967295</description></item>
			/// 
			/// </list>
			public uint RsRssiFactor
			{ 
				get
				{
					return m_rsRssiFactor;
				}
				internal set
				{
					m_rsRssiFactor = value;
				}
			}			
			ReadOnlyCollection<uint> m_signalPower;
			public ReadOnlyCollection<uint> SignalPower
			{ 
				get
				{
					if(m_signalPower == null) {m_signalPower = new ReadOnlyCollection<uint>(new List<uint>());}
					return m_signalPower;
				}
				internal set
				{
					m_signalPower = value;
				}
			}
			ReadOnlyCollection<uint> m_noisePower;
			public ReadOnlyCollection<uint> NoisePower
			{ 
				get
				{
					if(m_noisePower == null) {m_noisePower = new ReadOnlyCollection<uint>(new List<uint>());}
					return m_noisePower;
				}
				internal set
				{
					m_noisePower = value;
				}
			}			
			
			/// <summary>
			/// Decodes the optional measurement block.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				//Field RsRssi
				List<int> tmp0 = new List<int>((2));
				for (int i= 0; i < (2); i++)
				{
					tmp0.Add(DataBitConverter.ToInt32LittleEndian(frame.Data, cursor));
				}
				RsRssi = new ReadOnlyCollection<int>(tmp0);
				
				//Field RsRssiFactor
				RsRssiFactor = (DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
				
				cursor.Move(192); // reserved
				
				//Field SignalPower
				List<uint> tmp1 = new List<uint>((2));
				for (int i= 0; i < (2); i++)
				{
					tmp1.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
				}
				SignalPower = new ReadOnlyCollection<uint>(tmp1);
				
				//Field NoisePower
				List<uint> tmp2 = new List<uint>((2));
				for (int i= 0; i < (2); i++)
				{
					tmp2.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
				}
				NoisePower = new ReadOnlyCollection<uint>(tmp2);
			}

		}
		#endregion
	#endregion

	}
}
