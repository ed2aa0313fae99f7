using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	/// This class detects the message 'Qualcomm1xEvdoSleepInformation' and decodes it.
	/// A Qualcomm1xEvdoSleepInformation message comprises:
	/// 
	/// - SleepCycleCount (type = uint)
	/// 
	/// - AwakeTime_ms: awake_time (type = ushort)
	/// 
	/// - SccStartToCcDec_halfslots: scc_start_to_cc_dec (type = ushort)
	/// 
	/// - CcDecToSleep_halfslots: ccdec_to_sleep (type = ushort)
	/// 
	/// - DeadTime_halfslots: dead_time (type = ushort)
	/// 
	/// - SlotCount: slot_cnt (type = byte)
	/// 
	/// - CcRate: cc_rate (type = byte)
	/// 
	/// - CcStatus: cc_status (type = byte)
	/// 
	/// - NextSearchState: next_state (type = byte)
	/// 
	/// - PilotPN: pn_index (type = ushort)
	/// 
	/// - PilotEnergy: pilot_strength (type = IeQualcommPowerValue_lin_x512)
	/// 
	/// - HandoffCount (type = byte)
	/// 
	/// - OfsStatus: ofs_state (type = byte)
	/// 
	/// - OptionalOFS: optional OFS (type = Qualcomm1xEvdoSleepInformation.TagOFS)
	/// 
	/// - OptionalNO_OFS: optional NO_OFS (type = Qualcomm1xEvdoSleepInformation.TagNO_OFS)
	/// 
	/// - CcMerCount: cc_mer_count (type = ushort)
	/// 
	/// - SCI: sci_type_changed (type = byte)
	/// 
	/// - ReacquisitionAfterSleepLossCount: reacquisition_after_sleep_loss_count (type = ushort)
	/// 
	/// - CmacExpiryCount: cmac_timer_expiry_count (type = ushort)
	/// 
	/// - IhoCount (type = uint)
	/// 
	/// - OfsCount (type = uint)
	/// 
	/// - OfsHandoffCount (type = ushort)
	/// 
	/// - ChannelHashingCount (type = byte)
	/// 
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity) 27023), DisplayName("EV-DO Sleep Information"), Serializable(), ParentMessage(4239, typeof (QualcommCdmaLogrecordMessage))]
	public class Qualcomm1xEvdoSleepInformation : QualcommCdmaLogrecordMessage
	{
		#region "Public properties"

		public uint SleepCycleCount
		{
			get
			{
				return sleepCycleCount;
			}
			internal set
			{
				sleepCycleCount = value;
			}
		}

		public ushort AwakeTime_ms
		{
			get
			{
				return awakeTime_ms;
			}
			internal set
			{
				awakeTime_ms = value;
			}
		}

		public ushort SccStartToCcDec_halfslots
		{
			get
			{
				return sccStartToCcDec_halfslots;
			}
			internal set
			{
				sccStartToCcDec_halfslots = value;
			}
		}

		public ushort CcDecToSleep_halfslots
		{
			get
			{
				return ccDecToSleep_halfslots;
			}
			internal set
			{
				ccDecToSleep_halfslots = value;
			}
		}

		public ushort DeadTime_halfslots
		{
			get
			{
				return deadTime_halfslots;
			}
			internal set
			{
				deadTime_halfslots = value;
			}
		}

		public byte SlotCount
		{
			get
			{
				return slotCount;
			}
			internal set
			{
				slotCount = value;
			}
		}

		public byte CcRate
		{
			get
			{
				return ccRate;
			}
			internal set
			{
				ccRate = value;
			}
		}

		public byte CcStatus
		{
			get
			{
				return ccStatus;
			}
			internal set
			{
				ccStatus = value;
			}
		}

		public byte NextSearchState
		{
			get
			{
				return nextSearchState;
			}
			internal set
			{
				nextSearchState = value;
			}
		}

		public ushort PilotPN
		{
			get
			{
				return pilotPN;
			}
			internal set
			{
				pilotPN = value;
			}
		}

		public IeQualcommPowerValue_lin_x512 PilotEnergy
		{
			get
			{
				return pilotEnergy;
			}
			internal set
			{
				pilotEnergy = value;
			}
		}

		public byte HandoffCount
		{
			get
			{
				return handoffCount;
			}
			internal set
			{
				handoffCount = value;
			}
		}

		public byte OfsStatus
		{
			get
			{
				return ofsStatus;
			}
			internal set
			{
				ofsStatus = value;
			}
		}

		public Qualcomm1xEvdoSleepInformation.TagOFS OptionalOFS
		{
			get
			{
				return optionalOFS;
			}
			internal set
			{
				optionalOFS = value;
			}
		}

		public Qualcomm1xEvdoSleepInformation.TagNO_OFS OptionalNO_OFS
		{
			get
			{
				return optionalNO_OFS;
			}
			internal set
			{
				optionalNO_OFS = value;
			}
		}

		public ushort CcMerCount
		{
			get
			{
				return ccMerCount;
			}
			internal set
			{
				ccMerCount = value;
			}
		}

		public byte SCI
		{
			get
			{
				return sci;
			}
			internal set
			{
				sci = value;
			}
		}

		public ushort ReacquisitionAfterSleepLossCount
		{
			get
			{
				return reacquisitionAfterSleepLossCount;
			}
			internal set
			{
				reacquisitionAfterSleepLossCount = value;
			}
		}

		public ushort CmacExpiryCount
		{
			get
			{
				return cmacExpiryCount;
			}
			internal set
			{
				cmacExpiryCount = value;
			}
		}

		public uint IhoCount
		{
			get
			{
				return ihoCount;
			}
			internal set
			{
				ihoCount = value;
			}
		}

		public uint OfsCount
		{
			get
			{
				return ofsCount;
			}
			internal set
			{
				ofsCount = value;
			}
		}

		public ushort OfsHandoffCount
		{
			get
			{
				return ofsHandoffCount;
			}
			internal set
			{
				ofsHandoffCount = value;
			}
		}

		public byte ChannelHashingCount
		{
			get
			{
				return channelHashingCount;
			}
			internal set
			{
				channelHashingCount = value;
			}
		}

		#endregion

		#region "Constructors/Destructors"

		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof (Qualcomm1xEvdoSleepInformation));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new Qualcomm1xEvdoSleepInformation(identity, data);
		}

		protected Qualcomm1xEvdoSleepInformation(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		#endregion

		#region "Private variables"

		uint sleepCycleCount;
		ushort awakeTime_ms;
		ushort sccStartToCcDec_halfslots;
		ushort ccDecToSleep_halfslots;
		ushort deadTime_halfslots;
		byte slotCount;
		byte ccRate;
		byte ccStatus;
		byte nextSearchState;
		ushort pilotPN;
		IeQualcommPowerValue_lin_x512 pilotEnergy;
		byte handoffCount;
		byte ofsStatus;
		Qualcomm1xEvdoSleepInformation.TagOFS optionalOFS;
		Qualcomm1xEvdoSleepInformation.TagNO_OFS optionalNO_OFS;
		ushort ccMerCount;
		byte sci;
		ushort reacquisitionAfterSleepLossCount;
		ushort cmacExpiryCount;
		uint ihoCount;
		uint ofsCount;
		ushort ofsHandoffCount;
		byte channelHashingCount;

		#endregion

		#region "Protected/internal methods"

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			SleepCycleCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			AwakeTime_ms = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			SccStartToCcDec_halfslots = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			CcDecToSleep_halfslots = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			DeadTime_halfslots = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			SlotCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			CcRate = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			CcStatus = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NextSearchState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			PilotPN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			IeQualcommPowerValue_lin_x512 powerValue_lin_x = new IeQualcommPowerValue_lin_x512();
			powerValue_lin_x.Decode(frame, cursor, context);
			PilotEnergy = powerValue_lin_x;
			HandoffCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			OfsStatus = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (OfsStatus != 0) {
				Qualcomm1xEvdoSleepInformation.TagOFS tagOFS = new Qualcomm1xEvdoSleepInformation.TagOFS();
				tagOFS.Decode(frame, cursor, context);
				OptionalOFS = tagOFS;
			}
			else {
				Qualcomm1xEvdoSleepInformation.TagNO_OFS tagNO_OFS = new Qualcomm1xEvdoSleepInformation.TagNO_OFS();
				tagNO_OFS.Decode(frame, cursor, context);
				OptionalNO_OFS = tagNO_OFS;
			}
			CcMerCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			SCI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			ReacquisitionAfterSleepLossCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			CmacExpiryCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			IhoCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			OfsCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			OfsHandoffCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			ChannelHashingCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}

		#endregion
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable()]
		public class TagOFS
		{
			#region "Public properties"

			public IeQualcommCdmaChannelWithBand OfsChannel
			{
				get
				{
					return ofsChannel;
				}
				internal set
				{
					ofsChannel = value;
				}
			}

			public ushort OfsPilotPN
			{
				get
				{
					return ofsPilotPN;
				}
				internal set
				{
					ofsPilotPN = value;
				}
			}

			public IeQualcommPowerValue_lin_x512 OfsPilotEnergy
			{
				get
				{
					return ofsPilotEnergy;
				}
				internal set
				{
					ofsPilotEnergy = value;
				}
			}

			#endregion

			#region "Private variables"

			IeQualcommCdmaChannelWithBand ofsChannel;
			ushort ofsPilotPN;
			IeQualcommPowerValue_lin_x512 ofsPilotEnergy;

			#endregion

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeQualcommCdmaChannelWithBand qualcommCdmaChannelWithBand = new IeQualcommCdmaChannelWithBand();
				qualcommCdmaChannelWithBand.Decode(frame, cursor, context);
				OfsChannel = qualcommCdmaChannelWithBand;
				OfsPilotPN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				IeQualcommPowerValue_lin_x512 powerValue_lin_x = new IeQualcommPowerValue_lin_x512();
				powerValue_lin_x.Decode(frame, cursor, context);
				OfsPilotEnergy = powerValue_lin_x;
			}
		}

		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable()]
		public class TagNO_OFS
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				cursor.Move(48);
			}
		}
	}
}
