namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;

	using NORRIRA.DataModel;
	using NORRIRA.Core;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.IdentityRepository;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

	/// <summary>EV-DO Rev A Multi-User Packet Usage Statistics</summary>
	[Serializable()]
	[DisplayName("EV-DO Rev A Multi-User Packet Usage Statistics")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.QUALCOMM_1XEVDO_REVA_MULTIUSER_PACKET_USER_STATISTICS)]
	[ParentMessageAttribute(4739, typeof(QualcommCdmaLogrecordMessage))]
	public class Qualcomm1xEvdoRevAMultiuserPacketUserStatistics : QualcommCdmaLogrecordMessage
	{
		private ReadOnlyCollection<UInt32> m_array_128bits_Good;
		private ReadOnlyCollection<UInt32> m_array_256bits_Good;
		private ReadOnlyCollection<UInt32> m_array_512bits_Good;
		private ReadOnlyCollection<UInt32> m_array_1024bits_Good;
		private ReadOnlyCollection<UInt32> m_array_2048bits_Good;
		private ReadOnlyCollection<UInt32> m_array_3072bits_Good;
		private ReadOnlyCollection<UInt32> m_array_4096bits_Good;
		private ReadOnlyCollection<UInt32> m_array_5120bits_Good;
		private byte m_version;
		private UInt32 m_sequenceNumberQ;
		private UInt32 m_bytes_for_user_128;
		private UInt32 m_bytes_for_user_256;
		private UInt32 m_bytes_for_user_512;
		private UInt32 m_bytes_for_user_1024;
		private UInt32 m_bytes_for_user_2048;
		private UInt32 m_bytes_for_user_3072;
		private UInt32 m_bytes_for_user_4096;
		private UInt32 m_bytes_for_user_5120;
		#region Protected methods for the message factory

		/// <summary>This method is called from the message factory to identify messages.</summary>
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoRevAMultiuserPacketUserStatistics));
		}

		/// <summary>This method is called from the message factory to create a new message with 
		/// the provided identity and data.</summary>
		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new Qualcomm1xEvdoRevAMultiuserPacketUserStatistics(identity, data);
		}
		#endregion

		#region Constructors

		/// <summary>Constructor.</summary>
		protected Qualcomm1xEvdoRevAMultiuserPacketUserStatistics(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) { }
		#endregion

		#region Public properties

		/// <summary>Version</summary>
		[DisplayName("Version")]
		public byte Version
		{
				get
				{
					return m_version;
				}
				internal set
				{
					m_version = value;
				}
		}

		/// <summary>Sequence Number (Q)</summary>
		[DisplayName("Sequence Number (Q)")]
		public UInt32 SequenceNumberQ
		{
				get
				{
					return m_sequenceNumberQ;
				}
				internal set
				{
					m_sequenceNumberQ = value;
				}
		}

		/// <summary>Array_128bits_Good</summary>
		[DisplayName("Array_128bits_Good")]
		public ReadOnlyCollection<UInt32> Array_128bits_Good
		{
				get
				{
					if (m_array_128bits_Good == null)
					m_array_128bits_Good = new ReadOnlyCollection<UInt32>(new List<UInt32>());
					return m_array_128bits_Good;
				}
				internal set
				{
					m_array_128bits_Good = value;
				}
		}

		/// <summary>bytes_for_user_128</summary>
		[DisplayName("bytes_for_user_128")]
		public UInt32 bytes_for_user_128
		{
				get
				{
					return m_bytes_for_user_128;
				}
				internal set
				{
					m_bytes_for_user_128 = value; 
				}
		}

		/// <summary>Array_256bits_Good</summary>
		[DisplayName("Array_256bits_Good")]
		public ReadOnlyCollection<UInt32> Array_256bits_Good
		{
				get
				{
					if (m_array_256bits_Good == null)
					m_array_256bits_Good = new ReadOnlyCollection<UInt32>(new List<UInt32>());
					return m_array_256bits_Good;
				}
				internal set
				{
					m_array_256bits_Good = value;
				}
		}

		/// <summary>bytes_for_user_256</summary>
		[DisplayName("bytes_for_user_256")]
		public UInt32 bytes_for_user_256
		{
				get
				{
					return m_bytes_for_user_256;
				}
				internal set
				{
					m_bytes_for_user_256 = value; 
				}
		}

		/// <summary>Array_512bits_Good</summary>
		[DisplayName("Array_512bits_Good")]
		public ReadOnlyCollection<UInt32> Array_512bits_Good
		{
				get
				{
					if (m_array_512bits_Good == null)
					m_array_512bits_Good = new ReadOnlyCollection<UInt32>(new List<UInt32>());
					return m_array_512bits_Good;
				}
				internal set
				{
					m_array_512bits_Good = value;
				}
		}

		/// <summary>bytes_for_user_512</summary>
		[DisplayName("bytes_for_user_512")]
		public UInt32 bytes_for_user_512
		{
				get
				{
					return m_bytes_for_user_512;
				}
				internal set
				{
					m_bytes_for_user_512 = value; 
				}
		}

		/// <summary>Array_1024bits_Good</summary>
		[DisplayName("Array_1024bits_Good")]
		public ReadOnlyCollection<UInt32> Array_1024bits_Good
		{
				get
				{
					if (m_array_1024bits_Good == null)
					m_array_1024bits_Good = new ReadOnlyCollection<UInt32>(new List<UInt32>());
					return m_array_1024bits_Good;
				}
				internal set
				{
					m_array_1024bits_Good = value;
				}
		}

		/// <summary>bytes_for_user_1024</summary>
		[DisplayName("bytes_for_user_1024")]
		public UInt32 bytes_for_user_1024
		{
				get
				{
					return m_bytes_for_user_1024;
				}
				internal set
				{
					m_bytes_for_user_1024 = value; 
				}
		}

		/// <summary>Array_2048bits_Good</summary>
		[DisplayName("Array_2048bits_Good")]
		public ReadOnlyCollection<UInt32> Array_2048bits_Good
		{
				get
				{
					if (m_array_2048bits_Good == null)
					m_array_2048bits_Good = new ReadOnlyCollection<UInt32>(new List<UInt32>());
					return m_array_2048bits_Good;
				}
				internal set
				{
					m_array_2048bits_Good = value;
				}
		}

		/// <summary>bytes_for_user_2048</summary>
		[DisplayName("bytes_for_user_2048")]
		public UInt32 bytes_for_user_2048
		{
				get
				{
					return m_bytes_for_user_2048;
				}
				internal set
				{
					m_bytes_for_user_2048 = value; 
				}
		}

		/// <summary>Array_3072bits_Good</summary>
		[DisplayName("Array_3072bits_Good")]
		public ReadOnlyCollection<UInt32> Array_3072bits_Good
		{
				get
				{
					if (m_array_3072bits_Good == null)
					m_array_3072bits_Good = new ReadOnlyCollection<UInt32>(new List<UInt32>());
					return m_array_3072bits_Good;
				}
				internal set
				{
					m_array_3072bits_Good = value;
				}
		}

		/// <summary>bytes_for_user_3072</summary>
		[DisplayName("bytes_for_user_3072")]
		public UInt32 bytes_for_user_3072
		{
				get
				{
					return m_bytes_for_user_3072;
				}
				internal set
				{
					m_bytes_for_user_3072 = value; 
				}
		}

		/// <summary>Array_4096bits_Good</summary>
		[DisplayName("Array_4096bits_Good")]
		public ReadOnlyCollection<UInt32> Array_4096bits_Good
		{
				get
				{
					if (m_array_4096bits_Good == null)
					m_array_4096bits_Good = new ReadOnlyCollection<UInt32>(new List<UInt32>());
					return m_array_4096bits_Good;
				}
				internal set
				{
					m_array_4096bits_Good = value;
				}
		}

		/// <summary>bytes_for_user_4096</summary>
		[DisplayName("bytes_for_user_4096")]
		public UInt32 bytes_for_user_4096
		{
				get
				{
					return m_bytes_for_user_4096;
				}
				internal set
				{
					m_bytes_for_user_4096 = value; 
				}
		}

		/// <summary>Array_5120bits_Good</summary>
		[DisplayName("Array_5120bits_Good")]
		public ReadOnlyCollection<UInt32> Array_5120bits_Good
		{
				get
				{
					if (m_array_5120bits_Good == null)
					m_array_5120bits_Good = new ReadOnlyCollection<UInt32>(new List<UInt32>());
					return m_array_5120bits_Good;
				}
				internal set
				{
					m_array_5120bits_Good = value;
				}
		}

		/// <summary>bytes_for_user_5120</summary>
		[DisplayName("bytes_for_user_5120")]
		public UInt32 bytes_for_user_5120
		{
				get
				{
					return m_bytes_for_user_5120;
				}
				internal set
				{
					m_bytes_for_user_5120 = value;
				}
		}
		#endregion
		#region Protected and internal methods

		/// <summary>This method implements decoder logic for the message.</summary>
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			if (this.Version > 0)			{
				context.AddRangeFaultWarning("Invalid_version", this.Version, "spanning_bits", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}


			this.SequenceNumberQ = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

			// Array_128bits_Good:
			{
				List<UInt32> array = new List<UInt32>(8);
				
				for (int i = 0; i < 8; i++)
				{
											array.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
				}
				this.Array_128bits_Good = new ReadOnlyCollection<UInt32>(array);
			}
			this.bytes_for_user_128 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

			// Array_256bits_Good:
			{
				List<UInt32> array = new List<UInt32>(8);
				
				for (int i = 0; i < 8; i++)
				{
											array.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
				}
									this.Array_256bits_Good = new ReadOnlyCollection<UInt32>(array);
			}
			this.bytes_for_user_256 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

			// Array_512bits_Good:
			{
				List<UInt32> array = new List<UInt32>(8);
				
				for (int i = 0; i < 8; i++)
				{
											array.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
				}
									this.Array_512bits_Good = new ReadOnlyCollection<UInt32>(array);
			}
			this.bytes_for_user_512 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

			// Array_1024bits_Good:
			{
				List<UInt32> array = new List<UInt32>(8);
				
				for (int i = 0; i < 8; i++)
				{
											array.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
				}
									this.Array_1024bits_Good = new ReadOnlyCollection<UInt32>(array);
			}
			this.bytes_for_user_1024 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

			// Array_2048bits_Good:
			{
				List<UInt32> array = new List<UInt32>(8);
				
				for (int i = 0; i < 8; i++)
				{
											array.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
				}
									this.Array_2048bits_Good = new ReadOnlyCollection<UInt32>(array);
			}
			this.bytes_for_user_2048 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

			// Array_3072bits_Good:
			{
				List<UInt32> array = new List<UInt32>(8);
				
				for (int i = 0; i < 8; i++)
				{
											array.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
				}
									this.Array_3072bits_Good = new ReadOnlyCollection<UInt32>(array);
			}
			this.bytes_for_user_3072 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

			// Array_4096bits_Good:
			{
				List<UInt32> array = new List<UInt32>(8);
				
				for (int i = 0; i < 8; i++)
				{
											array.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
				}
									this.Array_4096bits_Good = new ReadOnlyCollection<UInt32>(array);
			}
			this.bytes_for_user_4096 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

			// Array_5120bits_Good:
			{
				List<UInt32> array = new List<UInt32>(8);
				
				for (int i = 0; i < 8; i++)
				{
											array.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
				}
									this.Array_5120bits_Good = new ReadOnlyCollection<UInt32>(array);
			}
			this.bytes_for_user_5120 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		}
		#endregion
	}
}
