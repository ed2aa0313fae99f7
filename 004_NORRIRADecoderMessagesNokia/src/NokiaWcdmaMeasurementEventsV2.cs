namespace NORRIRA.Decoder.Messages.Nokia
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.Core;
	using NORRIRA.IdentityRepository;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Messages.Internal;
	using System.ComponentModel;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.SharedUtility;

	[Serializable]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	[ParentMessage(new byte [] {4, 9, 0}, typeof(NokiaV32Message))]
	[MessageAttribute(MessageIdentity.NKV_NI_WCDMA_MEASUREMENT_EVENT_4)]
	[DisplayName("WCDMA Measurement Events V2")]
	public partial class NokiaWcdmaMeasurementEventsV2 : NokiaV32Message
	{
		private byte measIdValue;
		private byte measTypeValue;
		private byte eventInfoValue;
		private byte eventCountValue;
		private System.Collections.ObjectModel.ReadOnlyCollection<IeIntraFreqMeasEventInfo> intraFreqEventArray;
		private System.Collections.ObjectModel.ReadOnlyCollection<IeInterFreqMeasEventInfo> interFreqEventArray;
		private System.Collections.ObjectModel.ReadOnlyCollection<IeInterRatMeasEventInfo> interRatEventArray;
		private System.Collections.ObjectModel.ReadOnlyCollection<IeTvmMeasEventInfo> tvmEventArray;
		private System.Collections.ObjectModel.ReadOnlyCollection<IeQualityMeasEventInfo> qualityEventArray;
		private System.Collections.ObjectModel.ReadOnlyCollection<IeUeInternalMeasEventInfoV2> internalEventArray;
		private System.Collections.ObjectModel.ReadOnlyCollection<uePosEventArrayElement> uePosEventArray;
		private IeShowRemainingBits showRemainingBits;

		[GeneratedCode("EMPSL","2.0 (C#.NET)")]
		[Serializable]
		public class uePosEventArrayElement
		{

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				cursor.Move(32);
			}

			public uePosEventArrayElement()
			{
			}
		}

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaWcdmaMeasurementEventsV2));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NokiaWcdmaMeasurementEventsV2(identity, data);
		}

		public byte measId
		{
			get 
			{
				return this.measIdValue;
			}
			internal set 
			{
				this.measIdValue = value;
			}
		}

		public byte measType
		{
			get 
			{
				return this.measTypeValue;
			}
			internal set 
			{
				this.measTypeValue = value;
			}
		}

		public byte eventInfo
		{
			get 
			{
				return this.eventInfoValue;
			}
			internal set 
			{
				this.eventInfoValue = value;
			}
		}

		public byte eventCount
		{
			get 
			{
				return this.eventCountValue;
			}
			internal set 
			{
				this.eventCountValue = value;
			}
		}

		public System.Collections.ObjectModel.ReadOnlyCollection<IeIntraFreqMeasEventInfo> OptionalintraFreqEventArray
		{
			get 
			{
				return this.intraFreqEventArray;
			}
			internal set 
			{
				this.intraFreqEventArray = value;
			}
		}

		public System.Collections.ObjectModel.ReadOnlyCollection<IeInterFreqMeasEventInfo> OptionalinterFreqEventArray
		{
			get 
			{
				return this.interFreqEventArray;
			}
			internal set 
			{
				this.interFreqEventArray = value;
			}
		}

		public System.Collections.ObjectModel.ReadOnlyCollection<IeInterRatMeasEventInfo> OptionalinterRatEventArray
		{
			get 
			{
				return this.interRatEventArray;
			}
			internal set 
			{
				this.interRatEventArray = value;
			}
		}

		public System.Collections.ObjectModel.ReadOnlyCollection<IeTvmMeasEventInfo> OptionaltvmEventArray
		{
			get 
			{
				return this.tvmEventArray;
			}
			internal set 
			{
				this.tvmEventArray = value;
			}
		}

		public System.Collections.ObjectModel.ReadOnlyCollection<IeQualityMeasEventInfo> OptionalqualityEventArray
		{
			get 
			{
				return this.qualityEventArray;
			}
			internal set 
			{
				this.qualityEventArray = value;
			}
		}

		public System.Collections.ObjectModel.ReadOnlyCollection<IeUeInternalMeasEventInfoV2> OptionalinternalEventArray
		{
			get 
			{
				return this.internalEventArray;
			}
			internal set 
			{
				this.internalEventArray = value;
			}
		}

		public System.Collections.ObjectModel.ReadOnlyCollection<uePosEventArrayElement> OptionaluePosEventArray
		{
			get 
			{
				return this.uePosEventArray;
			}
			internal set 
			{
				this.uePosEventArray = value;
			}
		}

		public IeShowRemainingBits ShowRemainingBits
		{
			get 
			{
				return this.showRemainingBits;
			}
			internal set 
			{
				this.showRemainingBits = value;
			}
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			measId = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (measId < 1 || measId > 16)
			{
				context.AddRangeFaultWarning(StringTable.Get("", 37133), measId, StringTable.Get("", 54084), cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			measType = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			eventInfo = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			eventCount = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (eventCount > 32)
			{
				context.AddRangeFaultWarning(StringTable.Get("", 55944), eventCount, StringTable.Get("", 2514), cursor.BitPosition - 8, cursor.BitPosition - 1);
			}

			switch ((measType))
			{
			case 0:
				{
					int capacity;
					if (eventCount <= 32)
					{
						capacity = eventCount;
					}
					else
					{
						capacity = 32;
					}
					System.Collections.Generic.List<IeIntraFreqMeasEventInfo> items
						= new System.Collections.Generic.List<IeIntraFreqMeasEventInfo>(capacity);
					for (int index = 0; index < 32 && index < eventCount; index++) 
					{
						IeIntraFreqMeasEventInfo item = new IeIntraFreqMeasEventInfo();
						item.Decode(frame, cursor, context);
						items.Add(item);
					}
					OptionalintraFreqEventArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeIntraFreqMeasEventInfo>(items);
					break;
				}

			case 1:
				{
					int capacity;
					if (eventCount <= 32)
					{
						capacity = eventCount;
					}
					else
					{
						capacity = 32;
					}
					System.Collections.Generic.List<IeInterFreqMeasEventInfo> items
						= new System.Collections.Generic.List<IeInterFreqMeasEventInfo>(capacity);
					for (int index = 0; index < 32 && index < eventCount; index++) 
					{
						IeInterFreqMeasEventInfo item = new IeInterFreqMeasEventInfo();
						item.Decode(frame, cursor, context);
						items.Add(item);
					}
					OptionalinterFreqEventArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeInterFreqMeasEventInfo>(items);
					break;
				}

			case 2:
				{
					int capacity;
					if (eventCount <= 32)
					{
						capacity = eventCount;
					}
					else
					{
						capacity = 32;
					}
					System.Collections.Generic.List<IeInterRatMeasEventInfo> items
						= new System.Collections.Generic.List<IeInterRatMeasEventInfo>(capacity);
					for (int index = 0; index < 32 && index < eventCount; index++) 
					{
						IeInterRatMeasEventInfo item = new IeInterRatMeasEventInfo();
						item.Decode(frame, cursor, context);
						items.Add(item);
					}
					OptionalinterRatEventArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeInterRatMeasEventInfo>(items);
					break;
				}

			case 3:
				{
					int capacity;
					if (eventCount <= 32)
					{
						capacity = eventCount;
					}
					else
					{
						capacity = 32;
					}
					System.Collections.Generic.List<IeTvmMeasEventInfo> items
						= new System.Collections.Generic.List<IeTvmMeasEventInfo>(capacity);
					for (int index = 0; index < 32 && index < eventCount; index++) 
					{
						IeTvmMeasEventInfo item = new IeTvmMeasEventInfo();
						item.Decode(frame, cursor, context);
						items.Add(item);
					}
					OptionaltvmEventArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeTvmMeasEventInfo>(items);
					break;
				}

			case 4:
				{
					int capacity;
					if (eventCount <= 32)
					{
						capacity = eventCount;
					}
					else
					{
						capacity = 32;
					}
					System.Collections.Generic.List<IeQualityMeasEventInfo> items
						= new System.Collections.Generic.List<IeQualityMeasEventInfo>(capacity);
					for (int index = 0; index < 32 && index < eventCount; index++) 
					{
						IeQualityMeasEventInfo item = new IeQualityMeasEventInfo();
						item.Decode(frame, cursor, context);
						items.Add(item);
					}
					OptionalqualityEventArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeQualityMeasEventInfo>(items);
					break;
				}

			case 5:
				{
					int capacity;
					if (eventCount <= 32)
					{
						capacity = eventCount;
					}
					else
					{
						capacity = 32;
					}
					System.Collections.Generic.List<IeUeInternalMeasEventInfoV2> items
						= new System.Collections.Generic.List<IeUeInternalMeasEventInfoV2>(capacity);
					for (int index = 0; index < 32 && index < eventCount; index++) 
					{
						IeUeInternalMeasEventInfoV2 item = new IeUeInternalMeasEventInfoV2();
						item.Decode(frame, cursor, context);
						items.Add(item);
					}
					OptionalinternalEventArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeUeInternalMeasEventInfoV2>(items);
					break;
				}

			case 6:
				{
					int capacity;
					if (eventCount <= 32)
					{
						capacity = eventCount;
					}
					else
					{
						capacity = 32;
					}
					System.Collections.Generic.List<uePosEventArrayElement> items
						= new System.Collections.Generic.List<uePosEventArrayElement>(capacity);
					for (int index = 0; index < 32 && index < eventCount; index++) 
					{
						uePosEventArrayElement item = new uePosEventArrayElement();
						item.Decode(frame, cursor, context);
						items.Add(item);
					}
					OptionaluePosEventArray = new System.Collections.ObjectModel.ReadOnlyCollection<uePosEventArrayElement>(items);
					break;
				}

			default:
				{
					break;
				}

			}

			IeShowRemainingBits remainingBits = new IeShowRemainingBits();
			remainingBits.Decode(frame, cursor, context);
			ShowRemainingBits = remainingBits;
		}
	}
}
