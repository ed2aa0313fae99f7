using System;

namespace NORRIRA.Decoder.Messages.L3
{
// Generated based on MESSAGE "Norrira.Airinterface.NoIConverterWrapper.L3.MessageFactory.Messages.gprs_rlc_mac::PACKET_MBMS_ANNOUNCEMENT"
	[Serializable()]
	[System.ComponentModel.DisplayName("Packet MBMS Announcement")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(Feature="renaming", Exclude=true)]
	[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((IdentityRepository.MessageIdentity)4140)]
	[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(44, typeof(GprsRlcMacDownlinkMessage))]
	public class PacketMbmsAnnouncement : GprsRlcMacDownlinkMessage
	{
		protected static DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(PacketMbmsAnnouncement));
		}

		protected static DataModel.Message CreateMessage(IdentityRepository.MessageIdentity identity, DataModel.Frame data)
		{
			return new PacketMbmsAnnouncement(identity, data);
		}

		protected PacketMbmsAnnouncement(IdentityRepository.MessageIdentity identity, DataModel.Frame data) : base(identity, data){}

		public IePageMode pageMode { get; internal set; }
		public IeTemporaryMobileGroupIdentity tmgi { get; internal set; }
		public TagSESS_ID OptionalSESS_ID { get; internal set; }
		public TagCOUNT_OFF OptionalCOUNT_OFF { get; internal set; }
		public TagCOUNT_ON OptionalCOUNT_ON { get; internal set; }
		public TagTIMER OptionalTIMER { get; internal set; }

		protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
		
			base.DecodeMessage(frame, cursor, context);
		
			IePageMode pageModeTemp = new IePageMode();
			pageModeTemp.Decode(frame, cursor, context);
			this.pageMode = pageModeTemp;
		
		
			IeTemporaryMobileGroupIdentity tmgiTemp = new IeTemporaryMobileGroupIdentity();
			tmgiTemp.Decode(frame, cursor, context);
			this.tmgi = tmgiTemp;
		
		
			if(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				TagSESS_ID OptionalSESS_IDTemp = new TagSESS_ID();
				OptionalSESS_IDTemp.Decode(frame, cursor, context);
				this.OptionalSESS_ID = OptionalSESS_IDTemp;
			}
		
		
			if(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
			{
				TagCOUNT_OFF OptionalCOUNT_OFFTemp = new TagCOUNT_OFF();
				OptionalCOUNT_OFFTemp.Decode(frame, cursor, context);
				this.OptionalCOUNT_OFF = OptionalCOUNT_OFFTemp;
			}
		
			else
			{
				TagCOUNT_ON OptionalCOUNT_ONTemp = new TagCOUNT_ON();
				OptionalCOUNT_ONTemp.Decode(frame, cursor, context);
				this.OptionalCOUNT_ON = OptionalCOUNT_ONTemp;
			}
		
		
			if(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				TagTIMER OptionalTIMERTemp = new TagTIMER();
				OptionalTIMERTemp.Decode(frame, cursor, context);
				this.OptionalTIMER = OptionalTIMERTemp;
			}
		
		}

			[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public class TagSESS_ID
		{
			public byte mbmsSessionIdentity { get; internal set; }

			public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				mbmsSessionIdentity = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
		}

		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public class TagCOUNT_OFF
		{
			public Decoder.Messages.SharedUtility.IeDummyIE countOff { get; internal set; }
			public IeMbmsPtmChannelDescriptionStruct OptionalmbmsPtmChannelDescriptionStruct { get; internal set; }

			public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
			
				Decoder.Messages.SharedUtility.IeDummyIE countOffTemp = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
				countOffTemp.Decode(frame, cursor, context);
				this.countOff = countOffTemp;
			
			
				if(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
				{
					IeMbmsPtmChannelDescriptionStruct OptionalmbmsPtmChannelDescriptionStructTemp = new IeMbmsPtmChannelDescriptionStruct();
					OptionalmbmsPtmChannelDescriptionStructTemp.Decode(frame, cursor, context);
					this.OptionalmbmsPtmChannelDescriptionStruct = OptionalmbmsPtmChannelDescriptionStructTemp;
				}
			
			}
		}

		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public class TagCOUNT_ON
		{
			public Decoder.Messages.SharedUtility.IeDummyIE countOn { get; internal set; }
			public IeMprachDescriptionStruct OptionalmprachDescriptionStruct { get; internal set; }

			public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
			
				Decoder.Messages.SharedUtility.IeDummyIE countOnTemp = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
				countOnTemp.Decode(frame, cursor, context);
				this.countOn = countOnTemp;
			
			
				if(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
				{
					IeMprachDescriptionStruct OptionalmprachDescriptionStructTemp = new IeMprachDescriptionStruct();
					OptionalmprachDescriptionStructTemp.Decode(frame, cursor, context);
					this.OptionalmprachDescriptionStruct = OptionalmprachDescriptionStructTemp;
				}
			
			}
		}

		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public class TagTIMER
		{
			public byte RESTRICTION_TIMER { get; internal set; }

			public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				RESTRICTION_TIMER = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			}
		}
	}

	// Generated based on MESSAGE "Norrira.Airinterface.NoIConverterWrapper.L3.MessageFactory.Messages.gprs_rlc_mac::PACKET_CS_REQUEST"
	[Serializable()]
	[System.ComponentModel.DisplayName("Packet CS Request")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(Feature="renaming", Exclude=true)]
	[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((IdentityRepository.MessageIdentity)4174)]
	[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(14, typeof(GprsRlcMacUplinkMessage))]
	public class PacketCsRequest : GprsRlcMacUplinkMessage
	{
		protected static DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(PacketCsRequest));
		}

		protected static DataModel.Message CreateMessage(IdentityRepository.MessageIdentity identity, DataModel.Frame data)
		{
			return new PacketCsRequest(identity, data);
		}

		protected PacketCsRequest(IdentityRepository.MessageIdentity identity, DataModel.Frame data) : base(identity, data){}

		public IeGlobalTFI globalTfi { get; internal set; }
		public byte ESTABLISHMENT_CAUSE { get; internal set; }

		protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
		
			base.DecodeMessage(frame, cursor, context);
		
			IeGlobalTFI globalTfiTemp = new IeGlobalTFI();
			globalTfiTemp.Decode(frame, cursor, context);
			this.globalTfi = globalTfiTemp;
		
		
			ESTABLISHMENT_CAUSE = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		
		}
	}

	// Generated based on MESSAGE "Norrira.Airinterface.NoIConverterWrapper.L3.MessageFactory.Messages.gprs_rlc_mac::PACKET_CS_RELEASE_INDICATION"
	[Serializable()]
	[System.ComponentModel.DisplayName("Packet CS Release Indication")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(Feature="renaming", Exclude=true)]
	[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((IdentityRepository.MessageIdentity)4137)]
	[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(41, typeof(GprsRlcMacDownlinkMessage))]
	public class PacketCsReleaseIndication : GprsRlcMacDownlinkMessage
	{
		protected static DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(PacketCsReleaseIndication));
		}

		protected static DataModel.Message CreateMessage(IdentityRepository.MessageIdentity identity, DataModel.Frame data)
		{
			return new PacketCsReleaseIndication(identity, data);
		}

		protected PacketCsReleaseIndication(IdentityRepository.MessageIdentity identity, DataModel.Frame data) : base(identity, data){}

		public IePageMode pagemode { get; internal set; }
		public IeGlobalTFI globalTfi { get; internal set; }
		public byte ENHANCED_DTM_CS_RELEASE_INDICATION { get; internal set; }
		public byte flags { get; internal set; }
		public Decoder.Messages.SharedUtility.IeDummyIE Optionalmaintain { get; internal set; }
		public Decoder.Messages.SharedUtility.IeDummyIE Optionalconvert { get; internal set; }
		public TagRECONFIG OptionalRECONFIG { get; internal set; }
		public Decoder.Messages.SharedUtility.IeDummyIE Optionalreserved { get; internal set; }

		protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
		
			base.DecodeMessage(frame, cursor, context);
		
			IePageMode pagemodeTemp = new IePageMode();
			pagemodeTemp.Decode(frame, cursor, context);
			this.pagemode = pagemodeTemp;
		
		
			IeGlobalTFI globalTfiTemp = new IeGlobalTFI();
			globalTfiTemp.Decode(frame, cursor, context);
			this.globalTfi = globalTfiTemp;
		
		
			ENHANCED_DTM_CS_RELEASE_INDICATION = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		
		
			flags = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
		
		
			if(flags == 0)
			{
				Decoder.Messages.SharedUtility.IeDummyIE OptionalmaintainTemp = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
				OptionalmaintainTemp.Decode(frame, cursor, context);
				this.Optionalmaintain = OptionalmaintainTemp;
			}
		
		
			if(flags == 1)
			{
				Decoder.Messages.SharedUtility.IeDummyIE OptionalconvertTemp = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
				OptionalconvertTemp.Decode(frame, cursor, context);
				this.Optionalconvert = OptionalconvertTemp;
			}
		
		
			if(flags == 2)
			{
				TagRECONFIG OptionalRECONFIGTemp = new TagRECONFIG();
				OptionalRECONFIGTemp.Decode(frame, cursor, context);
				this.OptionalRECONFIG = OptionalRECONFIGTemp;
			}
		
		
			if(flags == 3)
			{
				Decoder.Messages.SharedUtility.IeDummyIE OptionalreservedTemp = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
				OptionalreservedTemp.Decode(frame, cursor, context);
				this.Optionalreserved = OptionalreservedTemp;
			}
		
		}

			[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public class TagRECONFIG
		{
			public Decoder.Messages.SharedUtility.IeDummyIE reconfig { get; internal set; }
			public IePacketCsReleaseIndication_GPRS Optionalgprs { get; internal set; }
			public IePacketCsReleaseIndication_EGPRS Optionalegprs { get; internal set; }

			public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
			
				Decoder.Messages.SharedUtility.IeDummyIE reconfigTemp = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
				reconfigTemp.Decode(frame, cursor, context);
				this.reconfig = reconfigTemp;
			
			
				if(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
				{
					IePacketCsReleaseIndication_GPRS OptionalgprsTemp = new IePacketCsReleaseIndication_GPRS();
					OptionalgprsTemp.Decode(frame, cursor, context);
					this.Optionalgprs = OptionalgprsTemp;
				}
			
				else
				{
					IePacketCsReleaseIndication_EGPRS OptionalegprsTemp = new IePacketCsReleaseIndication_EGPRS();
					OptionalegprsTemp.Decode(frame, cursor, context);
					this.Optionalegprs = OptionalegprsTemp;
				}
			
			}
		}
	}

	// Generated based on MESSAGE "Norrira.Airinterface.NoIConverterWrapper.L3.MessageFactory.Messages.gprs_rlc_mac::PACKET_DOWNLINK_DUMMY_CONTROL_BLOCK"
	[Serializable()]
	[System.ComponentModel.DisplayName("Packet Downlink Dummy Control Block")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(Feature="renaming", Exclude=true)]
	[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((IdentityRepository.MessageIdentity)4133)]
	[NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Debug;Layer 3 Messages;RLC/MAC Control Messages (GSM)")]
	[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(37, typeof(GprsRlcMacDownlinkMessage))]
	public class PacketDownlinkDummyControlBlock : GprsRlcMacDownlinkMessage
	{
		public override bool Internal { get { return true; } }

		protected static DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(PacketDownlinkDummyControlBlock));
		}

		protected static DataModel.Message CreateMessage(IdentityRepository.MessageIdentity identity, DataModel.Frame data)
		{
			return new PacketDownlinkDummyControlBlock(identity, data);
		}

		protected PacketDownlinkDummyControlBlock(IdentityRepository.MessageIdentity identity, DataModel.Frame data) : base(identity, data){}

		public IePageMode PageMode { get; internal set; }
		public IePersistenceLevelWrapper PersistenceLevel { get; internal set; }

		protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
		
			base.DecodeMessage(frame, cursor, context);
		
			IePageMode PageModeTemp = new IePageMode();
			PageModeTemp.Decode(frame, cursor, context);
			this.PageMode = PageModeTemp;
		
		
			IePersistenceLevelWrapper PersistenceLevelTemp = new IePersistenceLevelWrapper();
			PersistenceLevelTemp.Decode(frame, cursor, context);
			this.PersistenceLevel = PersistenceLevelTemp;
		
		}
	}

	// Generated based on MESSAGE "Norrira.Airinterface.NoIConverterWrapper.L3.MessageFactory.Messages.gprs_rlc_mac::PACKET_CELL_CHANGE_NOTIFICATION"
	[Serializable()]
	[System.ComponentModel.DisplayName("Packet Cell Change Notification")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(Feature="renaming", Exclude=true)]
	[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((IdentityRepository.MessageIdentity)4172)]
	[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(12, typeof(GprsRlcMacUplinkMessage))]
	public class PacketCellChangeNotification : GprsRlcMacUplinkMessage
	{
		protected static DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(PacketCellChangeNotification));
		}

		protected static DataModel.Message CreateMessage(IdentityRepository.MessageIdentity identity, DataModel.Frame data)
		{
			return new PacketCellChangeNotification(identity, data);
		}

		protected PacketCellChangeNotification(IdentityRepository.MessageIdentity identity, DataModel.Frame data) : base(identity, data){}

		public IeGlobalTFI globalTfi { get; internal set; }
		public byte oneZero { get; internal set; }
		public TagGSM OptionalGSM { get; internal set; }
		public TagEXT OptionalEXT { get; internal set; }
		public TagBA OptionalBA { get; internal set; }
		public TagPSI3 OptionalPSI3 { get; internal set; }
		public byte PMO_USED { get; internal set; }
		public byte PCCN_SENDING { get; internal set; }
		public IeCCN_MeasurementReportStruct measurements { get; internal set; }
		public TagEXT2 OptionalEXT2 { get; internal set; }

		protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
		
			base.DecodeMessage(frame, cursor, context);
		
			IeGlobalTFI globalTfiTemp = new IeGlobalTFI();
			globalTfiTemp.Decode(frame, cursor, context);
			this.globalTfi = globalTfiTemp;
		
		
			oneZero = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		
		
			if(oneZero == 0)
			{
				TagGSM OptionalGSMTemp = new TagGSM();
				OptionalGSMTemp.Decode(frame, cursor, context);
				this.OptionalGSM = OptionalGSMTemp;
			}
		
			else
			{
				TagEXT OptionalEXTTemp = new TagEXT();
				OptionalEXTTemp.Decode(frame, cursor, context);
				this.OptionalEXT = OptionalEXTTemp;
			}
		
		
			if(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
			{
				TagBA OptionalBATemp = new TagBA();
				OptionalBATemp.Decode(frame, cursor, context);
				this.OptionalBA = OptionalBATemp;
			}
		
			else
			{
				TagPSI3 OptionalPSI3Temp = new TagPSI3();
				OptionalPSI3Temp.Decode(frame, cursor, context);
				this.OptionalPSI3 = OptionalPSI3Temp;
			}
		
		
			PMO_USED = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		
		
			PCCN_SENDING = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		
		
			IeCCN_MeasurementReportStruct measurementsTemp = new IeCCN_MeasurementReportStruct();
			measurementsTemp.Decode(frame, cursor, context);
			this.measurements = measurementsTemp;
		
		
			if(cursor.BitsLeft > 0)
			{
				TagEXT2 OptionalEXT2Temp = new TagEXT2();
				OptionalEXT2Temp.Decode(frame, cursor, context);
				this.OptionalEXT2 = OptionalEXT2Temp;
			}
		
		}

			[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public class TagGSM
		{
			public ushort ARFCN { get; internal set; }
			public IeGsmBsic_6bit bsic { get; internal set; }

			public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				ARFCN = (ushort)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
			
			
				IeGsmBsic_6bit bsicTemp = new IeGsmBsic_6bit();
				bsicTemp.Decode(frame, cursor, context);
				this.bsic = bsicTemp;
			
			}
		}

		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public class TagEXT
		{
			public Ie_3gTargetCellStruct Optionaltarget { get; internal set; }

			public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				if(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
				{
					Ie_3gTargetCellStruct OptionaltargetTemp = new Ie_3gTargetCellStruct();
					OptionaltargetTemp.Decode(frame, cursor, context);
					this.Optionaltarget = OptionaltargetTemp;
				}
			
			}
		}

		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public class TagBA
		{
			public byte BA_USED { get; internal set; }

			public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				BA_USED = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}
		}

		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public class TagPSI3
		{
			public byte PSI3_CHANGE_MARK { get; internal set; }

			public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				PSI3_CHANGE_MARK = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			}
		}

		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public class TagEXT2
		{
			public TagREL6_EXT2 OptionalREL6_EXT2 { get; internal set; }

			public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				if(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
				{
					TagREL6_EXT2 OptionalREL6_EXT2Temp = new TagREL6_EXT2();
					OptionalREL6_EXT2Temp.Decode(frame, cursor, context);
					this.OptionalREL6_EXT2 = OptionalREL6_EXT2Temp;
				}
			
			}
			[Serializable()]
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
			public class TagREL6_EXT2
			{
				public TagBA_USED OptionalBA_USED { get; internal set; }
				public Ie_3gCcnMeasurmentReportStruct report { get; internal set; }

				public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
				{
					if(DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
					{
						TagBA_USED OptionalBA_USEDTemp = new TagBA_USED();
						OptionalBA_USEDTemp.Decode(frame, cursor, context);
						this.OptionalBA_USED = OptionalBA_USEDTemp;
					}
				
				
					Ie_3gCcnMeasurmentReportStruct reportTemp = new Ie_3gCcnMeasurmentReportStruct();
					reportTemp.Decode(frame, cursor, context);
					this.report = reportTemp;
				
				}
				[Serializable()]
				[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
				public class TagBA_USED
				{
					public byte _3G_BA_USED { get; internal set; }

					public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
					{
						_3G_BA_USED = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					}
				}
			}
		}
	}

	// Generated based on MESSAGE "Norrira.Airinterface.NoIConverterWrapper.L3.MessageFactory.Messages.gprs_rlc_mac::PACKET_UPLINK_ASSIGNMENT"
	[Serializable()]
	[System.ComponentModel.DisplayName("Packet Uplink Assignment")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
	[System.Reflection.ObfuscationAttribute(Feature="renaming", Exclude=true)]
	[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((IdentityRepository.MessageIdentity)4106)]
	[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(10, typeof(GprsRlcMacDownlinkMessage))]
	public class PacketUplinkAssignment : GprsRlcMacDownlinkMessage
	{
		protected static DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(PacketUplinkAssignment));
		}

		protected static DataModel.Message CreateMessage(IdentityRepository.MessageIdentity identity, DataModel.Frame data)
		{
			return new PacketUplinkAssignment(identity, data);
		}

		protected PacketUplinkAssignment(IdentityRepository.MessageIdentity identity, DataModel.Frame data) : base(identity, data){}

		public IePageMode PageMode { get; internal set; }
		public IePersistenceLevelWrapper PersistenceLevel { get; internal set; }
		public IePacketUplinkAssignment_AddressInformationPart AddrPart { get; internal set; }

		protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
		
			base.DecodeMessage(frame, cursor, context);
		
			IePageMode PageModeTemp = new IePageMode();
			PageModeTemp.Decode(frame, cursor, context);
			this.PageMode = PageModeTemp;
		
		
			IePersistenceLevelWrapper PersistenceLevelTemp = new IePersistenceLevelWrapper();
			PersistenceLevelTemp.Decode(frame, cursor, context);
			this.PersistenceLevel = PersistenceLevelTemp;
		
		
			IePacketUplinkAssignment_AddressInformationPart AddrPartTemp = new IePacketUplinkAssignment_AddressInformationPart();
			AddrPartTemp.Decode(frame, cursor, context);
			this.AddrPart = AddrPartTemp;
		
		}
	}
}
