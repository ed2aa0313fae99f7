using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// MPH Cell
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("MPH Cell")]
	[ParentMessage(297, typeof(TvpMessage))]
	[Message(MessageIdentity.TVP_SONYERICSSON_MPH_CELL)]
	public class TvpMphCell : TvpMessage
	{
		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpMphCell));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpMphCell(identity, data);
		}
		
		protected TvpMphCell(MessageIdentity identity, Frame data) : base(identity, data)
		{			
		}
		
		private IeTvpCellPRIBENIA ICellPRIBENIAInfo;
		public IeTvpCellPRIBENIA OptionalCellPRIBENIAInfo
		{
			get { return ICellPRIBENIAInfo; }
			internal set { ICellPRIBENIAInfo = value; }
		}
		
		private IeTvpCellConfiguration ICellConfigurationInfo;
		public IeTvpCellConfiguration OptionalCellConfigurationInfo
		{
			get { return ICellConfigurationInfo; }
			internal set { ICellConfigurationInfo = value; }
		}
		
		private IeTvpGPRSConfiguration IGprsConfigurationInfo;
		public IeTvpGPRSConfiguration OptionalGprsConfigurationInfo
		{
			get { return IGprsConfigurationInfo; }
			internal set { IGprsConfigurationInfo = value; }
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			bool iAccumalatedValueChanged = false;
			while (!iAccumalatedValueChanged)
			{
				iAccumalatedValueChanged = false;
				if (OptionalCellPRIBENIAInfo == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1))
				{
					IeTvpCellPRIBENIA iOptionalCellPRIBENIAInfo = new IeTvpCellPRIBENIA();
					iOptionalCellPRIBENIAInfo.Decode(frame, cursor, context);
					OptionalCellPRIBENIAInfo = iOptionalCellPRIBENIAInfo;
				}
				else if(OptionalCellConfigurationInfo == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2))
				{
					IeTvpCellConfiguration iOptionalCellConfigurationInfo = new IeTvpCellConfiguration();
					iOptionalCellConfigurationInfo.Decode(frame, cursor, context);
					OptionalCellConfigurationInfo = iOptionalCellConfigurationInfo;
				}
				else if(OptionalGprsConfigurationInfo == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3))
				{
					IeTvpGPRSConfiguration iOptionalGprsConfigurationInfo = new IeTvpGPRSConfiguration();
					iOptionalGprsConfigurationInfo.Decode(frame, cursor, context);
					OptionalGprsConfigurationInfo = iOptionalGprsConfigurationInfo;
				}
				else
				{
					iAccumalatedValueChanged = true;
				}
			}
		}
	}
	
	/// <summary>
	/// Packet Data Message
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Packet Data Message")]
	[ParentMessage(245, typeof(TvpMessage))]
	[Message(MessageIdentity.TVP_SONYERICSSON_PACKET_DATA)]
	public class TvpPacketDataMessage : TvpMessage
	{
		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPacketDataMessage));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpPacketDataMessage(identity, data);
		}
		
		protected TvpPacketDataMessage(MessageIdentity identity, Frame data) : base(identity, data)
		{			
		}
		
		private IeTvpGprsULDataDescr Igprs_ul;
		public IeTvpGprsULDataDescr Optionalgprs_ul
		{
			get { return Igprs_ul; }
			internal set { Igprs_ul = value; }
		}
		
		private IeTvpGprsDLDataDescr Igrps_dl;
		public IeTvpGprsDLDataDescr Optionalgrps_dl
		{
			get { return Igrps_dl; }
			internal set { Igrps_dl = value; }
		}
		
		private IeTvpEgprsULHeaderDescr Iegprs_headerul;
		public IeTvpEgprsULHeaderDescr Optionalegprs_headerul
		{
			get { return Iegprs_headerul; }
			internal set { Iegprs_headerul = value; }
		}
		
		private IeTvpEgprsDLHeaderDescr Iegprs_headerdl;
		public IeTvpEgprsDLHeaderDescr Optionalegprs_headerdl
		{
			get { return Iegprs_headerdl; }
			internal set { Iegprs_headerdl = value; }
		}
		
		private IeTvpEgprsDataDescr Iegprs_data;
		public IeTvpEgprsDataDescr Optionalegprs_data
		{
			get { return Iegprs_data; }
			internal set { Iegprs_data = value; }
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			bool iAccumalatedValueChanged = false;
			while (!iAccumalatedValueChanged)
			{
				iAccumalatedValueChanged = false;
				if (Optionalgprs_ul == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0))
				{
					IeTvpGprsULDataDescr iOptionalGprs_ul = new IeTvpGprsULDataDescr();
					iOptionalGprs_ul.Decode(frame, cursor, context);
					Optionalgprs_ul = iOptionalGprs_ul;
				}
				else if(Optionalgrps_dl == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1))
				{
					IeTvpGprsDLDataDescr iOptionalGrps_dl = new IeTvpGprsDLDataDescr();
					iOptionalGrps_dl.Decode(frame, cursor, context);
					Optionalgrps_dl = iOptionalGrps_dl;
				}
				else if(Optionalegprs_headerul == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2))
				{
					IeTvpEgprsULHeaderDescr iOptionalEgprs_headerul = new IeTvpEgprsULHeaderDescr();
					iOptionalEgprs_headerul.Decode(frame, cursor, context);
					Optionalegprs_headerul = iOptionalEgprs_headerul;
				}
				else if(Optionalegprs_headerdl == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3))
				{
					IeTvpEgprsDLHeaderDescr iOptionalEgprs_headerdl = new IeTvpEgprsDLHeaderDescr();
					iOptionalEgprs_headerdl.Decode(frame, cursor, context);
					Optionalegprs_headerdl = iOptionalEgprs_headerdl;
				}
				else if(Optionalegprs_data == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4))
				{
					IeTvpEgprsDataDescr iOptionalEgprs_data = new IeTvpEgprsDataDescr();
					iOptionalEgprs_data.Decode(frame, cursor, context);
					Optionalegprs_data = iOptionalEgprs_data;
				}
				else
				{
					iAccumalatedValueChanged = true;
				}
			}
		}
	}

}
