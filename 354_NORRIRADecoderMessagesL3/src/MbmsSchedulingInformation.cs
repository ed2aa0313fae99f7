using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
	[ParentMessage(0, typeof(WcdmaRrcMschMessage))]
	[DisplayName("MBMS Scheduling Information")]
	[Message((MessageIdentity) 5168)]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Obfuscation(Feature="renaming", Exclude=true)]
	public class MbmsSchedulingInformation : WcdmaRrcMschMessage
	{
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(MbmsSchedulingInformation));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new MbmsSchedulingInformation(identity, data);
		}

		// Constructors
		protected MbmsSchedulingInformation(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) 
		{
		}

		// Members
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get;
			internal set;
		}
		public IeMBMS_ServiceSchedulingInfoList_r6 serviceSchedulingInfoList
		{
			get;
			internal set;
		}
		public TagnonCriticalExtensions OptionalnonCriticalExtensions
		{
			get;
			internal set;
		}

		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			// Before anything else, decode base class.
			base.DecodeMessage(frame, cursor, context);
	
			IeAsn1OptionalBitmap ieBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			ieBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = ieBitmapOfOptionalFlags;
			IeMBMS_ServiceSchedulingInfoList_r6 iers6_serviceSchedulingInfoList = new IeMBMS_ServiceSchedulingInfoList_r6();
			iers6_serviceSchedulingInfoList.Decode(frame, cursor, context);
			this.serviceSchedulingInfoList = iers6_serviceSchedulingInfoList;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				TagnonCriticalExtensions ieOptionalnonCriticalExtensions = new TagnonCriticalExtensions();
				ieOptionalnonCriticalExtensions.Decode(frame, cursor, context);
				this.OptionalnonCriticalExtensions = ieOptionalnonCriticalExtensions;
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagnonCriticalExtensions
		{
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{

			}

		}

	}
}
