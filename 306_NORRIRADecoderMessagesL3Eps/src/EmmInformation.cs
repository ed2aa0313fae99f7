using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("EMM Information")]
	[Message((MessageIdentity)9569)]
	[ParentMessage(new byte[]
	{
		7,
		97
	}, typeof(EpsMmMessage))]
	public class EmmInformation : EpsMmMessage
	{
		private IeNetworkName fullNetworkName;

		private IeNetworkName shortNetworkName;

		private IeTimeZone localTimeZone;

		private IeTimeZoneAndTime universalTimeAndLocalTimeZone;

		private IeDaylightSavingTime networkDaylightSavingTime;

		public IeNetworkName OptionalFullNetworkName
		{
			get
			{
				return this.fullNetworkName;
			}
			internal set
			{
				this.fullNetworkName = value;
			}
		}

		public IeNetworkName OptionalShortNetworkName
		{
			get
			{
				return this.shortNetworkName;
			}
			internal set
			{
				this.shortNetworkName = value;
			}
		}

		public IeTimeZone OptionalLocalTimeZone
		{
			get
			{
				return this.localTimeZone;
			}
			internal set
			{
				this.localTimeZone = value;
			}
		}

		public IeTimeZoneAndTime OptionalUniversalTimeAndLocalTimeZone
		{
			get
			{
				return this.universalTimeAndLocalTimeZone;
			}
			internal set
			{
				this.universalTimeAndLocalTimeZone = value;
			}
		}

		public IeDaylightSavingTime OptionalNetworkDaylightSavingTime
		{
			get
			{
				return this.networkDaylightSavingTime;
			}
			internal set
			{
				this.networkDaylightSavingTime = value;
			}
		}

		protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EmmInformation));
		}

		protected static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new EmmInformation(identity, data);
		}

		protected EmmInformation(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			bool done = false;
			while (!done)
			{
				if (this.OptionalFullNetworkName == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 67u))
				{
					IeNetworkName optionalFullNetworkName = new IeNetworkName();
					optionalFullNetworkName.Decode(frame, cursor, context);
					this.OptionalFullNetworkName = optionalFullNetworkName;
				}
				else if (this.OptionalShortNetworkName == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 69u))
				{
					IeNetworkName optionalShortNetworkName = new IeNetworkName();
					optionalShortNetworkName.Decode(frame, cursor, context);
					this.OptionalShortNetworkName = optionalShortNetworkName;
				}
				else if (this.OptionalLocalTimeZone == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 70u))
				{
					IeTimeZone optionalLocalTimeZone = new IeTimeZone();
					optionalLocalTimeZone.Decode(frame, cursor, context);
					this.OptionalLocalTimeZone = optionalLocalTimeZone;
				}
				else if (this.OptionalUniversalTimeAndLocalTimeZone == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 71u))
				{
					IeTimeZoneAndTime optionalUniversalTimeAndLocalTimeZone = new IeTimeZoneAndTime();
					optionalUniversalTimeAndLocalTimeZone.Decode(frame, cursor, context);
					this.OptionalUniversalTimeAndLocalTimeZone = optionalUniversalTimeAndLocalTimeZone;
				}
				else if (this.OptionalNetworkDaylightSavingTime == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 73u))
				{
					IeDaylightSavingTime optionalNetworkDaylightSavingTime = new IeDaylightSavingTime();
					optionalNetworkDaylightSavingTime.Decode(frame, cursor, context);
					this.OptionalNetworkDaylightSavingTime = optionalNetworkDaylightSavingTime;
				}
				else
				{
					done = true;
				}
			}
		}
	}
}
