using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System;
using System.Text;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// 3GPP TS 44.060: Packet System Information Type 13
	/// </summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[ParentMessage(55, typeof(GprsRlcMacDownlinkMessage))]
	[MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.GsmGprsPacketSystemInformationT13)]
	[System.ComponentModel.DisplayName("Packet System Information Type 13")]
	public class PacketSystemInformationType13 : GprsRlcMacDownlinkMessage
	{

		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PacketSystemInformationType13));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new PacketSystemInformationType13(identity, data);
		}


		protected PacketSystemInformationType13(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
				base(identity, data)
		{
		}

		public IePageMode pageMode{ get; internal set; }

		public byte BCCH_CHANGE_MARK{ get; internal set; }

		public byte SI_CHANGE_FIELD{ get; internal set; }

		public TagCH_MARK OptionalCH_MARK{ get; internal set; }

		public TagPBCCH_NOT_PRESENT OptionalPBCCH_NOT_PRESENT{ get; internal set; }

		public TagPBCCH_PRESENT OptionalPBCCH_PRESENT{ get; internal set; }

		public TagEXT OptionalEXT{ get; internal set; }

		/// <summary>
		/// Decodes the current message.
		/// </summary>
		protected override internal void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IePageMode pageModeIe = new IePageMode();
			pageModeIe.Decode(frame, cursor, context);
			this.pageMode = pageModeIe;
			this.BCCH_CHANGE_MARK = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			this.SI_CHANGE_FIELD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)) {
				TagCH_MARK chMark = new TagCH_MARK();
				chMark.Decode(frame, cursor, context);
				this.OptionalCH_MARK = chMark;
			}
			if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)) {
				TagPBCCH_NOT_PRESENT pbcchNotPresent = new TagPBCCH_NOT_PRESENT();
				pbcchNotPresent.Decode(frame, cursor, context);
				this.OptionalPBCCH_NOT_PRESENT = pbcchNotPresent;
			}
			else {
				TagPBCCH_PRESENT pbcchPresent = new TagPBCCH_PRESENT();
				pbcchPresent.Decode(frame, cursor, context);
				this.OptionalPBCCH_PRESENT = pbcchPresent;
			}
			if ((cursor.BitsLeft > 0)) {
				TagEXT extension = new TagEXT();
				extension.Decode(frame, cursor, context);
				this.OptionalEXT = extension;
			}
		}


		[System.Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagCH_MARK
		{
			public byte SI13_CHANGE_MARK{ get; internal set; }

			public IeGprsMobileAllocation gprsMobileAllocation{ get; internal set; }

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				this.SI13_CHANGE_MARK = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				IeGprsMobileAllocation mobileAllocation = new IeGprsMobileAllocation();
				mobileAllocation.Decode(frame, cursor, context);
				this.gprsMobileAllocation = mobileAllocation;
			}
		}


		[System.Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagPBCCH_NOT_PRESENT
		{
			public IeRoutingAreaCode RAC{ get; internal set; }

			public byte SPGC_CCCH_SUP{ get; internal set; }

			public byte PRIORITY_ACCESS_THR{ get; internal set; }

			public byte NETWORK_CONTROL_ORDER{ get; internal set; }

			public IeGprsCellOptions gprsCellOptions{ get; internal set; }

			public IeGprsPowerControlParameters gprsPowerControlParameters{ get; internal set; }

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				IeRoutingAreaCode routingAreaCode = new IeRoutingAreaCode();
				routingAreaCode.Decode(frame, cursor, context);
				this.RAC = routingAreaCode;
				this.SPGC_CCCH_SUP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.PRIORITY_ACCESS_THR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				this.NETWORK_CONTROL_ORDER = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				IeGprsCellOptions cellOptions = new IeGprsCellOptions();
				cellOptions.Decode(frame, cursor, context);
				this.gprsCellOptions = cellOptions;
				IeGprsPowerControlParameters powerControl = new IeGprsPowerControlParameters();
				powerControl.Decode(frame, cursor, context);
				this.gprsPowerControlParameters = powerControl;
			}
		}


		[System.Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagPBCCH_PRESENT
		{
			/// <summary>
			/// 3GPP TS 44.060: PSI1_REPEAT_PERIOD
			/// </summary>
			public byte PSI1_REPEAT_PERIOD{ get; internal set; }

			public IePSI13_PbcchDescriptionStruct pbcchDescription{ get; internal set; }

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				this.PSI1_REPEAT_PERIOD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				IePSI13_PbcchDescriptionStruct description = new IePSI13_PbcchDescriptionStruct();
				description.Decode(frame, cursor, context);
				this.pbcchDescription = description;
			}
		}


		[System.Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagEXT
		{
			public TagR99 OptionalR99{ get; internal set; }

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)) {
					TagR99 r99 = new TagR99();
					r99.Decode(frame, cursor, context);
					this.OptionalR99 = r99;
				}
			}


			[System.Serializable()]
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagR99
			{
				/// <summary>
				/// 3GPP TS 44.060: SGSNR
				/// </summary>
				public byte SGSNR{ get; internal set; }

				public TagEXT2 OptionalEXT2{ get; internal set; }

				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
				{
					this.SGSNR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					if ((cursor.BitsLeft > 0)) {
						TagEXT2 ext2 = new TagEXT2();
						ext2.Decode(frame, cursor, context);
						this.OptionalEXT2 = ext2;
					}
				}


				[System.Serializable()]
				[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
				public class TagEXT2
				{
					public TagR5 OptionalR5{ get; internal set; }

					public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
					{
						if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)) {
							TagR5 r5 = new TagR5();
							r5.Decode(frame, cursor, context);
							this.OptionalR5 = r5;
						}
					}


					[System.Serializable()]
					[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
					public class TagR5
					{
						/// <summary>
						/// 3GPP TS 44.060: SI_STATUS_IND
						/// </summary>
						public byte SI_STATUS_IND{ get; internal set; }

						public TagEXT3 OptionalEXT3{ get; internal set; }

						public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
						{
							this.SI_STATUS_IND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
							if ((cursor.BitsLeft > 0)) {
								TagEXT3 ext3 = new TagEXT3();
								ext3.Decode(frame, cursor, context);
								this.OptionalEXT3 = ext3;
							}
						}


						[System.Serializable()]
						[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
						public class TagEXT3
						{
							public TagR6 OptionalR6{ get; internal set; }

							public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
							{
								if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)) {
									TagR6 r6 = new TagR6();
									r6.Decode(frame, cursor, context);
									this.OptionalR6 = r6;
								}
							}


							[System.Serializable()]
							[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
							public class TagR6
							{
								public TagTXPWR OptionalTXPWR{ get; internal set; }

								/// <summary>
								/// 3GPP TS 44.060: SI2n_SUPPORT
								/// </summary>
								public byte SI2n_SUPPORT{ get; internal set; }

								public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
								{
									if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)) {
										TagTXPWR txPower = new TagTXPWR();
										txPower.Decode(frame, cursor, context);
										this.OptionalTXPWR = txPower;
									}
									this.SI2n_SUPPORT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
								}


								[System.Serializable()]
								[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
								public class TagTXPWR
								{
									public byte LB_MS_TXPWR_MAX_CCH{ get; internal set; }

									public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
									{
										this.LB_MS_TXPWR_MAX_CCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
									}
								}
							}
						}
					}
				}
			}
		}
	}
}
