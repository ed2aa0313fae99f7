using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeMultislotCapabilityStruct
	{
		public TagHSCSD OptionalHSCSD
		{
			get; internal set;
		}

		public TagMULTISLOT_CLASS OptionalMULTISLOT_CLASS
		{
			get; internal set;
		}

		public TagSM_VALUES OptionalSM_VALUES
		{
			get; internal set;
		}

		public TagECSD OptionalECSD
		{
			get; internal set;
		}

		public TagEGPRS_MUL OptionalEGPRS_MUL
		{
			get; internal set;
		}

		public TagDTM_GPRS OptionalDTM_GPRS
		{
			get; internal set;
		}

		public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
		{
			if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
			{
				var objTagHSCSD = new TagHSCSD();
				objTagHSCSD.Decode(frame, cursor, context);
				OptionalHSCSD = objTagHSCSD;
			}
			if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
			{
				var objTagMULTISLOT_CLASS = new TagMULTISLOT_CLASS();
				objTagMULTISLOT_CLASS.Decode(frame, cursor, context);
				OptionalMULTISLOT_CLASS = objTagMULTISLOT_CLASS;
			}
			if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
			{
				var objTagSM_VALUES = new TagSM_VALUES();
				objTagSM_VALUES.Decode(frame, cursor, context);
				OptionalSM_VALUES = objTagSM_VALUES;
			}
			if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
			{
				var objTagECSD = new TagECSD();
				objTagECSD.Decode(frame, cursor, context);
				OptionalECSD = objTagECSD;
			}
			if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
			{
				var objTagEGPRS_MUL = new TagEGPRS_MUL();
				objTagEGPRS_MUL.Decode(frame, cursor, context);
				OptionalEGPRS_MUL = objTagEGPRS_MUL;
			}
			if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
			{
				var objTagDTM_GPRS = new TagDTM_GPRS();
				objTagDTM_GPRS.Decode(frame, cursor, context);
				OptionalDTM_GPRS = objTagDTM_GPRS;
			}
		}

		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagHSCSD
		{
			public byte HscsdMultislotClass
			{
				get; internal set;
			}

			public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
			{
				HscsdMultislotClass = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

				if (HscsdMultislotClass < 1 || HscsdMultislotClass > 18)
				{
					context.AddRangeFaultWarning("HscsdMultislotClass", HscsdMultislotClass, "[1 - 18]", cursor.BitPosition - 5, cursor.BitPosition - 1);
				}
			}
		}

		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagMULTISLOT_CLASS
		{
			public byte GprsMultislotClass
			{
				get; internal set;
			}

			public byte GprsExtendedDynamicAllocationCapability
			{
				get; internal set;
			}

			public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
			{
				GprsMultislotClass = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
				GprsExtendedDynamicAllocationCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}
		}

		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagSM_VALUES
		{
			public byte SmsValue
			{
				get; internal set;
			}

			public byte SmValue
			{
				get; internal set;
			}

			public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
			{
				SmsValue = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				SmValue = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			}
		}

		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagECSD
		{
			public byte EcsdMultislotClass
			{
				get; internal set;
			}

			public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
			{
				EcsdMultislotClass = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
			}
		}

		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagEGPRS_MUL
		{
			public byte EgprsMultislotClass
			{
				get; internal set;
			}

			public byte EgprsExtendedDynamicAllocationCapability
			{
				get; internal set;
			}

			public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
			{
				EgprsMultislotClass = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
				EgprsExtendedDynamicAllocationCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}
		}

		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagDTM_GPRS
		{
			public byte DtmGprsMultiSlotClass
			{
				get; internal set;
			}

			public byte singleSlotDtm
			{
				get; internal set;
			}

			public TagDTM_EGPRS OptionalDTM_EGPRS
			{
				get; internal set;
			}

			public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
			{
				DtmGprsMultiSlotClass = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				singleSlotDtm = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
				{
					var objTagDTM_EGPRS = new TagDTM_EGPRS();
					objTagDTM_EGPRS.Decode(frame, cursor, context);
					OptionalDTM_EGPRS = objTagDTM_EGPRS;
				}
			}

			[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
			public class TagDTM_EGPRS
			{
				public byte DtmEGprsMultiSlotClass
				{
					get; internal set;
				}

				public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
				{
					DtmEGprsMultiSlotClass = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				}
			}
		}
	}
}
