using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Cdma
{
	/// <summary>
	/// 1xEVDO Neighbor List Message
	/// </summary>
	[Message(MessageIdentity.EvdoRouteUpdateNeighborList),
	Serializable,
	DisplayName("Neighbor List Message"),
	MessagePath(@"Layer 3 Messages;CDMA;1xEV-DO;Route Update"),
	ParentMessage(new Byte[]
	{
		0x0E, // Packet Type
		0x04, // Message ID
	},
	typeof(EvdoSignalingMessage)),
	System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class EvdoRouteUpdateProtocolNeighborList : EvdoSignalingMessage
	{
		#region Message Identification

		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager,
																NORRIRA.DataModel.Cursor cursor,
																NORRIRA.DataModel.Frame data,
																NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoRouteUpdateProtocolNeighborList));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new EvdoRouteUpdateProtocolNeighborList(identity, data);
		}

		#endregion

		#region Constructors

		protected EvdoRouteUpdateProtocolNeighborList(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Count
		/// </summary>
		public byte Count
		{
			get
			{
				return m_count;
			}
			internal set
			{
				m_count = value;
			}
		}

		public ReadOnlyCollection<UInt16> NeighborPilots
		{
			get
			{
				if (m_neighborPilots == null)
				{
					m_neighborPilots = new ReadOnlyCollection<UInt16>(new List<UInt16>());
				}
				return m_neighborPilots;
			}
			internal set
			{
				m_neighborPilots = value;
			}
		}

		public ReadOnlyCollection<Count_ARRAY2Element> Count_ARRAY2
		{
			get
			{
				if (m_count_ARRAY2 == null)
				{
					m_count_ARRAY2 = new ReadOnlyCollection<Count_ARRAY2Element>(new List<Count_ARRAY2Element>());
				}
				return m_count_ARRAY2;
			}
			internal set
			{
				m_count_ARRAY2 = value;
			}
		}

		/// <summary>
		/// SearchWindowSizeIncluded
		/// </summary>
		public byte SearchWindowSizeIncluded
		{
			get
			{
				return m_searchWindowSizeIncluded;
			}
			internal set
			{
				m_searchWindowSizeIncluded = value;
			}
		}

		/// <summary>
		/// INCL_SearchWindowSizeIncluded
		/// </summary>
		public TagINCL_SearchWindowSizeIncluded OptionalINCL_SearchWindowSizeIncluded
		{
			get
			{
				return m_optionalINCL_SearchWindowSizeIncluded;
			}
			internal set
			{
				m_optionalINCL_SearchWindowSizeIncluded = value;
			}
		}

		/// <summary>
		/// SearchWindowOffsetIncluded
		/// </summary>
		public byte SearchWindowOffsetIncluded
		{
			get
			{
				return m_searchWindowOffsetIncluded;
			}
			internal set
			{
				m_searchWindowOffsetIncluded = value;
			}
		}

		/// <summary>
		/// INCL_SearchWindowOffsetIncluded
		/// </summary>
		public TagINCL_SearchWindowOffsetIncluded OptionalINCL_SearchWindowOffsetIncluded
		{
			get
			{
				return m_optionalINCL_SearchWindowOffsetIncluded;
			}
			internal set
			{
				m_optionalINCL_SearchWindowOffsetIncluded = value;
			}
		}

		/// <summary>
		/// TAG_RevA
		/// </summary>
		public TagRevA OptionalRevA
		{
			get
			{
				return m_optionalRevA;
			}
			internal set
			{
				m_optionalRevA = value;
			}
		}

		public override Layer3Protocol Protocol
		{
			get
			{
				return Layer3Protocol.EvdoRouteUpdate;
			}
		}

		#endregion

		#region Protected Methods

		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			Count = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

			List<UInt16> tempNeighborPilots = new List<UInt16>(Count > 32 ? 32 : Count);
			for (int i = 0; i < Count && i < 32; ++i)
			{
				tempNeighborPilots.Add((UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9));
			}
			NeighborPilots = new ReadOnlyCollection<ushort>(tempNeighborPilots);
			List<Count_ARRAY2Element> tempCount_ARRAY2 = new List<Count_ARRAY2Element>(Count > 32 ? 32 : Count);
			for (int i = 0; i < Count && i < 32; ++i)
			{
				Count_ARRAY2Element _Count_ARRAY2 = new Count_ARRAY2Element();
				_Count_ARRAY2.Decode(frame, cursor, context);
				tempCount_ARRAY2.Add(_Count_ARRAY2);
			}
			Count_ARRAY2 = new ReadOnlyCollection<Count_ARRAY2Element>(tempCount_ARRAY2);
			SearchWindowSizeIncluded = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (SearchWindowSizeIncluded == 1)
			{
				TagINCL_SearchWindowSizeIncluded _OptionalINCL_SearchWindowSizeIncluded = new TagINCL_SearchWindowSizeIncluded();
				_OptionalINCL_SearchWindowSizeIncluded.Decode(frame, cursor, context, Count);
				OptionalINCL_SearchWindowSizeIncluded = _OptionalINCL_SearchWindowSizeIncluded;
			}
			SearchWindowOffsetIncluded = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (SearchWindowOffsetIncluded == 1)
			{
				TagINCL_SearchWindowOffsetIncluded _OptionalINCL_SearchWindowOffsetIncluded = new TagINCL_SearchWindowOffsetIncluded();
				_OptionalINCL_SearchWindowOffsetIncluded.Decode(frame, cursor, context, Count);
				OptionalINCL_SearchWindowOffsetIncluded = _OptionalINCL_SearchWindowOffsetIncluded;
			}
			if (cursor.BitsLeft >= 1)
			{
				TagRevA _OptionalRevA = new TagRevA();
				_OptionalRevA.Decode(frame, cursor, context, Count);
				OptionalRevA = _OptionalRevA;
			}
		}

		#endregion

		#region Private Variables

		private ReadOnlyCollection<UInt16> m_neighborPilots;
		private ReadOnlyCollection<Count_ARRAY2Element> m_count_ARRAY2;
		private Byte m_count;
		private Byte m_searchWindowSizeIncluded;
		private TagINCL_SearchWindowSizeIncluded m_optionalINCL_SearchWindowSizeIncluded;
		private Byte m_searchWindowOffsetIncluded;
		private TagINCL_SearchWindowOffsetIncluded m_optionalINCL_SearchWindowOffsetIncluded;
		private TagRevA m_optionalRevA;

		#endregion

		#region Private Types

		/// <summary>
		/// Count_ARRAY2Element
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class Count_ARRAY2Element
		{
			#region Count_ARRAY2Element Members

			/// <summary>
			/// ChannelIncluded
			/// </summary>
			public Byte ChannelIncluded
			{
				get
				{
					return m_channelIncluded;
				}
				internal set
				{
					m_channelIncluded = value;
				}
			}

			/// <summary>
			/// INCL_ChannelIncluded
			/// </summary>
			public TagINCL_ChannelIncluded OptionalINCL_ChannelIncluded
			{
				get
				{
					return m_optionalINCL_ChannelIncluded;
				}
				internal set
				{
					m_optionalINCL_ChannelIncluded = value;
				}
			}

			#endregion

			#region Count_ARRAY2Element Methods

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				ChannelIncluded = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				if (ChannelIncluded == 1)
				{
					TagINCL_ChannelIncluded _OptionalINCL_ChannelIncluded = new TagINCL_ChannelIncluded();
					_OptionalINCL_ChannelIncluded.Decode(frame, cursor, context);
					OptionalINCL_ChannelIncluded = _OptionalINCL_ChannelIncluded;
				}
			}
			#endregion

			#region Count_ARRAY2Element Members

			private Byte m_channelIncluded;
			private TagINCL_ChannelIncluded m_optionalINCL_ChannelIncluded;

			#endregion


			#region Private Types
			/// <summary>
			/// TagINCL_ChannelIncluded
			/// </summary>
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable()]
			public class TagINCL_ChannelIncluded
			{
				#region TagINCL_ChannelIncluded Public Properties
				/// <summary>
				/// Channel
				/// </summary>
				public IeChannelRecord Channel
				{
					get
					{
						return m_channel;
					}
					internal set
					{
						m_channel = value;
					}
				}

				#endregion

				#region TagINCL_ChannelIncluded Protected Methods
				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
				{
					IeChannelRecord _Channel = new IeChannelRecord();
					_Channel.Decode(frame, cursor, context);
					Channel = _Channel;
				}

				#endregion

				#region TagINCL_ChannelIncluded Fields
				private IeChannelRecord m_channel;
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// TagINCL_SearchWindowSizeIncluded
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class TagINCL_SearchWindowSizeIncluded
		{
			#region TagINCL_SearchWindowSizeIncluded Members
			public ReadOnlyCollection<SearchWindowSize> NeighborSearchWindowSizeArray
			{
				get
				{
					if (m_neighborSearchWindowSizeArray == null)
					{
						m_neighborSearchWindowSizeArray = new ReadOnlyCollection<SearchWindowSize>(new List<SearchWindowSize>());
					}
					return m_neighborSearchWindowSizeArray;
				}
				internal set
				{
					m_neighborSearchWindowSizeArray = value;
				}
			}

			#endregion

			#region TagINCL_SearchWindowSizeIncluded Methods

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, Byte Count)
			{
				List<SearchWindowSize> tempNeighborSearchWindowSizeArray = new List<SearchWindowSize>(Count > 32 ? 32 : Count);
				for (int i = 0; i < Count && i < 32; ++i)
				{
					SearchWindowSize _NeighborSearchWindowSizeArray = (SearchWindowSize)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
					tempNeighborSearchWindowSizeArray.Add(_NeighborSearchWindowSizeArray);
				}
				NeighborSearchWindowSizeArray = new ReadOnlyCollection<SearchWindowSize>(tempNeighborSearchWindowSizeArray);
			}
			#endregion

			#region TagINCL_SearchWindowSizeIncluded Members

			private ReadOnlyCollection<SearchWindowSize> m_neighborSearchWindowSizeArray;

			#endregion
		}

		/// <summary>
		/// TagINCL_SearchWindowOffsetIncluded
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class TagINCL_SearchWindowOffsetIncluded
		{
			#region TagINCL_SearchWindowOffsetIncluded Members
			/// <summary>
			/// SearchWindowOffset
			/// </summary>
			public Byte SearchWindowOffset
			{
				get
				{
					return m_searchWindowOffset;
				}
				internal set
				{
					m_searchWindowOffset = value;
				}
			}

			#endregion

			#region TagINCL_SearchWindowOffsetIncluded Methods

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				SearchWindowOffset = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			}

			/// <summary>
			/// SearchWindowOffsetArray
			/// </summary>
			public ReadOnlyCollection<Byte> SearchWindowOffsetArray { get; internal set; }

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, Byte Count)
			{
				List<Byte> tempSearchWindowOffsetArray = new List<Byte>(Count > 32 ? 32 : Count);
				for (int i = 0; i < Count && i < 32; ++i)
				{
					tempSearchWindowOffsetArray.Add((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
				}
				SearchWindowOffsetArray = new ReadOnlyCollection<Byte>(tempSearchWindowOffsetArray);
				if (tempSearchWindowOffsetArray.Count > 0)
				{
					SearchWindowOffset = tempSearchWindowOffsetArray[0];
				}
			}
			#endregion

			#region TagINCL_SearchWindowOffsetIncluded Members

			private Byte m_searchWindowOffset;

			#endregion
		}

		/// <summary>
		/// TagRevA
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class TagRevA
		{
			#region TagRevA Members

			/// <summary>
			/// FPDCHSupportedIncluded
			/// </summary>
			public Byte FPDCHSupportedIncluded
			{
				get
				{
					return m_fPDCHSupportedIncluded;
				}
				internal set
				{
					m_fPDCHSupportedIncluded = value;
				}
			}

			/// <summary>
			/// INCL_FPDCHSupportedIncluded
			/// </summary>
			public TagINCL_FPDCHSupportedIncluded OptionalINCL_FPDCHSupportedIncluded
			{
				get
				{
					return m_optionalINCL_FPDCHSupportedIncluded;
				}
				internal set
				{
					m_optionalINCL_FPDCHSupportedIncluded = value;
				}
			}

			#endregion

			#region TagRevA Methods

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, Byte Count)
			{
				FPDCHSupportedIncluded = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				if (FPDCHSupportedIncluded == 1)
				{
					TagINCL_FPDCHSupportedIncluded _OptionalINCL_FPDCHSupportedIncluded = new TagINCL_FPDCHSupportedIncluded();
					_OptionalINCL_FPDCHSupportedIncluded.Decode(frame, cursor, context, Count);
					OptionalINCL_FPDCHSupportedIncluded = _OptionalINCL_FPDCHSupportedIncluded;
				}
			}
			#endregion

			#region TagRevA Private Variables

			private Byte m_fPDCHSupportedIncluded;
			private TagINCL_FPDCHSupportedIncluded m_optionalINCL_FPDCHSupportedIncluded;

			#endregion


			#region
			/// <summary>
			/// TagINCL_FPDCHSupportedIncluded
			/// </summary>
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable()]
			public class TagINCL_FPDCHSupportedIncluded
			{
				#region TagINCL_FPDCHSupportedIncluded Members
				public ReadOnlyCollection<Byte> FPDCHSupportedArray
				{
					get
					{
						if (m_fPDCHSupportedArray == null)
						{
							m_fPDCHSupportedArray = new ReadOnlyCollection<byte>(new List<byte>());
						}
						return m_fPDCHSupportedArray;
					}
					internal set
					{
						m_fPDCHSupportedArray = value;
					}
				}

				#endregion

				#region TagINCL_FPDCHSupportedIncluded Methods

				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, Byte Count)
				{
					List<Byte> tempFPDCHSupportedArray = new List<Byte>(Count > 32 ? 32 : Count);
					for (int i = 0; i < Count && i < 32; ++i)
					{
						Byte _FPDCHSupportedArray = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
						tempFPDCHSupportedArray.Add(_FPDCHSupportedArray);
					}
					FPDCHSupportedArray = new ReadOnlyCollection<Byte>(tempFPDCHSupportedArray);
				}
				#endregion

				#region TagINCL_FPDCHSupportedIncluded Members

				private ReadOnlyCollection<Byte> m_fPDCHSupportedArray;

				#endregion
			}

			#endregion

		}

		#endregion
	}
}
