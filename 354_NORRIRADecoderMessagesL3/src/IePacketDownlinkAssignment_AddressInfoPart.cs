/*
 * Decodes the address-info part of a downlink assignment. One flag bit decides whether anything
 * more is read. A 0 selects the escape branch, which reads two mode fields and an acknowledgement
 * bit. It then decodes timeslot allocation, timing advance, power control and a non-distribution
 * part, in that order. A 1 ends decoding with OptionalMSG_ESCAPE left unassigned.
 */
using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable(), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePacketDownlinkAssignment_AddressInfoPart
	{
		//----------------------------------
		// Components

		public IePacketDownlinkAssignment_AddressInfoPart.TagMSG_ESCAPE OptionalMSG_ESCAPE
		{
			get;
			internal set;
		}

		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Unlike the optional parts gated by a 1 elsewhere, this branch is taken when the bit
			// is 0.
			if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
			{
				TagMSG_ESCAPE tagMSG_ESCAPE = new TagMSG_ESCAPE();
				tagMSG_ESCAPE.Decode(frame, cursor, context);
				OptionalMSG_ESCAPE = tagMSG_ESCAPE;
			}
		}
		//----------------------------------
		// Optional Component encapsulations
		[Serializable(), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagMSG_ESCAPE
		{
			//----------------------------------
			// Components

			public Byte MacMode
			{
				get;
				internal set;
			}
			public Byte RlcMode
			{
				get;
				internal set;
			}
			public Byte ControlAck
			{
				get;
				internal set;
			}
			public IeTimeslotAllocation TS_Alloc
			{
				get;
				internal set;
			}
			public IePacketTimingAdvance TimingAdv
			{
				get;
				internal set;
			}
			public IeBtsPowerControlParamWrapper BtsPwrCtrl
			{
				get;
				internal set;
			}
			public IePacketDownlinkAssignment_NonDistributionPartWrapper nonDistPart
			{
				get;
				internal set;
			}

			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// MacMode takes two bits (0 to 3), and RlcMode and ControlAck take one bit each.
				// That is four bits in all before the nested elements.
				MacMode = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				RlcMode = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				ControlAck = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				// The nested elements share the cursor, so each starts where the previous one
				// stopped, and their order here must not change.
				IeTimeslotAllocation ieTS_Alloc = new IeTimeslotAllocation();
				ieTS_Alloc.Decode(frame, cursor, context);
				TS_Alloc = ieTS_Alloc;
				IePacketTimingAdvance ieTimingAdv = new IePacketTimingAdvance();
				ieTimingAdv.Decode(frame, cursor, context);
				TimingAdv = ieTimingAdv;
				IeBtsPowerControlParamWrapper ieBtsPwrCtrl = new IeBtsPowerControlParamWrapper();
				ieBtsPwrCtrl.Decode(frame, cursor, context);
				BtsPwrCtrl = ieBtsPwrCtrl;
				IePacketDownlinkAssignment_NonDistributionPartWrapper ieNonDistPart = new IePacketDownlinkAssignment_NonDistributionPartWrapper();
				ieNonDistPart.Decode(frame, cursor, context);
				nonDistPart = ieNonDistPart;
			}
		}
	}
}
