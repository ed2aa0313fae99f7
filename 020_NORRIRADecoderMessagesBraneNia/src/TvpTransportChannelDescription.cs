using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// Decodes the RRC Transport Channel Description message.
	/// </summary>
	[MessageAttribute(MessageIdentity.TvpTransportChannelDescription)]
	[DisplayName("RRC Transport Channel Description")]
	[ParentMessage(422, typeof(TvpMessage))]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public partial class TvpTransportChannelDescription : TvpMessage
	{
		internal List<IeTransportChannelDescr> m_optionalRrcTransportChannels;
		private IeTransportChannelDescrTfcsDl m_optionalTfcsDlOption;
		private IeTransportChannelDescrTfcsUl m_optionalTfcsUlOption;
		private IeTransportChannelDescrHsHarqInfo m_optionalHsHarqInfo;
		private IeTransportChannelDescrMacHsReorderingInfo m_optionalMacHsReorderingInfo;
		internal List<IeTransportChannelDescriptionEulHsInfo> m_optionalEulHsInfos;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpTransportChannelDescription));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpTransportChannelDescription(identity, data);
		}

		protected TvpTransportChannelDescription(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		#region	properties
		/// <summary>
		/// OptionalRrcTransportChannels : IeTransportChannelDescr
		/// </summary>
		public ReadOnlyCollection<IeTransportChannelDescr> OptionalRrcTransportChannels
		{
			get
			{
				if(m_optionalRrcTransportChannels == null)
				{
					return null;
				}
				return new ReadOnlyCollection<IeTransportChannelDescr>(m_optionalRrcTransportChannels);
			}
		}
		/// <summary>
		/// ieiTfcsDl : Byte
		/// OptionalTfcsDlOption : IeTransportChannelDescrTfcsDl
		/// </summary>
		public IeTransportChannelDescrTfcsDl OptionalTfcsDlOption
		{
			get
			{
				return m_optionalTfcsDlOption;
			}
			internal set
			{
				m_optionalTfcsDlOption = value;
			}
		}
		/// <summary>
		/// ieiTfcsUl : Byte
		/// OptionalTfcsUlOption : IeTransportChannelDescrTfcsUl
		/// </summary>
		public IeTransportChannelDescrTfcsUl OptionalTfcsUlOption
		{
			get
			{
				return m_optionalTfcsUlOption;
			}
			internal set
			{
				m_optionalTfcsUlOption = value;
			}
		}
		/// <summary>
		/// ieiHsHarqInfo : Byte
		/// OptionalHsHarqInfo : IeTransportChannelDescrHsHarqInfo
		/// </summary>
		public IeTransportChannelDescrHsHarqInfo OptionalHsHarqInfo
		{
			get
			{
				return m_optionalHsHarqInfo;
			}
			internal set
			{
				m_optionalHsHarqInfo = value;
			}
		}
		/// <summary>
		/// ieiHsMacInfo : Byte
		/// OptionalMacHsReorderingInfo : IeTransportChannelDescrMacHsReorderingInfo
		/// </summary>
		public IeTransportChannelDescrMacHsReorderingInfo OptionalMacHsReorderingInfo
		{
			get
			{
				return m_optionalMacHsReorderingInfo;
			}
			internal set
			{
				m_optionalMacHsReorderingInfo = value;
			}
		}
		/// <summary>
		/// OptionalEulHsInfos : IeTransportChannelDescriptionEulHsInfo
		/// </summary>
		public ReadOnlyCollection<IeTransportChannelDescriptionEulHsInfo> OptionalEulHsInfos
		{
			get
			{
				if(m_optionalEulHsInfos == null)
				{
					return null;
				}
				return new ReadOnlyCollection<IeTransportChannelDescriptionEulHsInfo>(m_optionalEulHsInfos);
			}
		}
		#endregion
		#region	Base Class Override
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			bool done = false;
			while(!done)
			{
				if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u))
				{
					if(m_optionalRrcTransportChannels == null)
					{
						m_optionalRrcTransportChannels = new List<IeTransportChannelDescr>();
					}
					IeTransportChannelDescr channel = new IeTransportChannelDescr();
					channel.Decode(frame, cursor, context);
					m_optionalRrcTransportChannels.Add(channel);
				}
				else if(this.OptionalTfcsDlOption == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2u))
				{
					IeTransportChannelDescrTfcsDl tfcsDl = new IeTransportChannelDescrTfcsDl();
					tfcsDl.Decode(frame, cursor, context);
					OptionalTfcsDlOption = tfcsDl;
				}
				else if(this.OptionalTfcsUlOption == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3u))
				{
					IeTransportChannelDescrTfcsUl tfcsUl = new IeTransportChannelDescrTfcsUl();
					tfcsUl.Decode(frame, cursor, context);
					OptionalTfcsUlOption = tfcsUl;
				}
				else if(this.OptionalHsHarqInfo == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4u))
				{
					IeTransportChannelDescrHsHarqInfo hsHarqInfo = new IeTransportChannelDescrHsHarqInfo();
					hsHarqInfo.Decode(frame, cursor, context);
					OptionalHsHarqInfo = hsHarqInfo;
				}
				else if(this.OptionalMacHsReorderingInfo == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 5u))
				{
					IeTransportChannelDescrMacHsReorderingInfo reorderingInfo = new IeTransportChannelDescrMacHsReorderingInfo();
					reorderingInfo.Decode(frame, cursor, context);
					OptionalMacHsReorderingInfo = reorderingInfo;
				}
				else if(DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 6u))
				{
					if(m_optionalEulHsInfos == null)
					{
						m_optionalEulHsInfos = new List<IeTransportChannelDescriptionEulHsInfo>();
					}
					IeTransportChannelDescriptionEulHsInfo eulHsInfo = new IeTransportChannelDescriptionEulHsInfo();
					eulHsInfo.Decode(frame, cursor, context);
					m_optionalEulHsInfos.Add(eulHsInfo);
				}
				else
				{
					done = true;
				}
			}
		}
		#endregion
	}
}
