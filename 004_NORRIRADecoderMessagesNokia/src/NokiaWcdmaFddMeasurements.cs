namespace NORRIRA.Decoder.Messages.Nokia
{
	using System;
	using System.Collections.ObjectModel;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics.Contracts;
	using System.Diagnostics.Eventing.Reader;
	using System.Xml.Serialization;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.Decoder.Messages.Nokia;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.IdentityRepository;

	/// <summary>
	/// WCDMA FDD Measurements
	/// </summary>
	[ParentMessage(new byte[]{3,1,0},typeof(NokiaV3Message))]
	[Message(MessageIdentity.NokiaWcdmaFddMeasurements)]
	[DisplayName("WCDMA FDD Measurements")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class NokiaWcdmaFddMeasurements : NokiaV3Message
	{
		private System.Collections.ObjectModel.ReadOnlyCollection<IeFrequencyData> m_frequency_count_ARRAY;
		private byte m_frequency_count;
		private ushort m_sfn_cfn;
		/// <summary>
		/// 
		/// </summary>
		protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaWcdmaFddMeasurements));
		}

		/// <summary>
		/// 
		/// </summary>
		protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new NokiaWcdmaFddMeasurements(identity, data);
		}

		/// <summary>
		/// 
		/// </summary>
		protected NokiaWcdmaFddMeasurements(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
				base(identity, data)
		{
		}

		/// <summary>
		/// Tells how many frequencies have been received on this level one V3 message.
		/// NOTE: There can't be more than 16 frequencies in one message. If number of
		/// frequencies is >16, reading must be started from the next level one V3 message.
		/// </summary>
		public byte Frequency_count
		{
			get
			{
				return this.m_frequency_count;
			}
			internal set
			{
				this.m_frequency_count = value;
			}
		}
		
		/// <summary>
		/// Tells the CFN that was decoded in Layer 1.
		/// </summary>
		public ushort SFN_CFN
		{
			get
			{
				return this.m_sfn_cfn;
			}
			internal set
			{
				this.m_sfn_cfn = value;
			}
		}
		
		/// <summary>
		/// 
		/// </summary>
		public System.Collections.ObjectModel.ReadOnlyCollection<IeFrequencyData> Frequency_count_ARRAY
		{
			get
			{
				if ((this.m_frequency_count_ARRAY == null))
				{
					this.m_frequency_count_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<IeFrequencyData>(new System.Collections.Generic.List<IeFrequencyData>());
				}
				return this.m_frequency_count_ARRAY;
			}
			internal set
			{
				this.m_frequency_count_ARRAY = value;
			}
		}
		
		/// <summary>
		/// 
		/// </summary>
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.Frequency_count = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
			this.SFN_CFN = ((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12)));
			int cn = 16;
			if ((this.Frequency_count <= 16))
			{
				cn = ((int)(this.Frequency_count));
			}
			System.Collections.Generic.List<IeFrequencyData> tempList = new System.Collections.Generic.List<IeFrequencyData>(cn);
			byte z;
			for (z = 0; (z < 16); z = ((byte)((z + 1))))
			{
				if ((z >= this.Frequency_count))
				{
					break;
				}
				IeFrequencyData tempArrayElement = new IeFrequencyData();
				tempArrayElement.Decode(frame, cursor, context);
				tempList.Add(tempArrayElement);
			}
			this.Frequency_count_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<IeFrequencyData>(tempList);
		}
	}
}
