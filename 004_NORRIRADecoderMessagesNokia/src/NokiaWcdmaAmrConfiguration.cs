using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
	/// <summary>
	/// WCDMA AMR Configuration.
	/// </summary>
	[Serializable]
	[Message(MessageIdentity.WCDMAAMRConfiguration)]
	[DisplayName("WCDMA AMR Configuration")]
	[ParentMessage((ulong)786434, typeof(NokiaLegacyTraceMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class NokiaWcdmaAmrConfiguration : NokiaLegacyTraceMessage
	{
		
		private ReadOnlyCollection<NokiaWcdmaAmrConfiguration.AmrConfigurationChangesElement>
				m_amrConfigurationChanges;
		new protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaWcdmaAmrConfiguration));
		}
		
		new protected static DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
		{
			return new NokiaWcdmaAmrConfiguration(identity, data);
		}
		
		protected NokiaWcdmaAmrConfiguration(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		
		public ReadOnlyCollection<NokiaWcdmaAmrConfiguration.AmrConfigurationChangesElement>
				AmrConfigurationChanges
		{
			get
			{
				if ((m_amrConfigurationChanges == null))
				{
					m_amrConfigurationChanges = new ReadOnlyCollection<NokiaWcdmaAmrConfiguration.AmrConfigurationChangesElement>(new System.Collections.Generic.List<NokiaWcdmaAmrConfiguration.AmrConfigurationChangesElement>());
				}
				return m_amrConfigurationChanges;
			}
			internal set
			{
				m_amrConfigurationChanges = value;
			}
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			cursor.PushBitLimit((TraceDataLength * 8));
			try
			{
				System.Collections.Generic.List<NokiaWcdmaAmrConfiguration.AmrConfigurationChangesElement> _values = new System.Collections.Generic.List<NokiaWcdmaAmrConfiguration.AmrConfigurationChangesElement>(40);
				// Overview of Logged Elements
				//   NokiaDirection - UInt8 - Capability: 40..40
				//   codec - UInt8 - Capability: 40..40
				//   ## - Repeated sequence with capability: 0..40
				for (int i = 0; ((i < 40) 
							&& (cursor.BitsLeft >= 8)); i = (i + 1))
				{
					AmrConfigurationChangesElement val = new AmrConfigurationChangesElement();
					val.Decode(frame, cursor, context);
					_values.Add(val);
				}
				AmrConfigurationChanges = new ReadOnlyCollection<NokiaWcdmaAmrConfiguration.AmrConfigurationChangesElement>(_values);
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
		
		/// <summary>
		/// AMR Configuration Changes.
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class AmrConfigurationChangesElement
		{
			
			private byte m_NokiaDirection;
			private byte m_codec;
			public byte NokiaDirection
			{
				get
				{
					return m_NokiaDirection;
				}
				internal set
				{
					m_NokiaDirection = value;
				}
			}
			
			public byte codec
			{
				get
				{
					return m_codec;
				}
				internal set
				{
					m_codec = value;
				}
			}
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				NokiaDirection = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
				codec = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)));
			}
		}
	}
}
