using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Workflow.ComponentModel;
using NORRIRA.Core;
using NORRIRA.Core.Utilities;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	[ParentMessageAttribute(0, typeof(EpsRrcPcchMessage))]


	[MessageAttribute(MessageIdentity.RrcDlPcchMessagePagingEReserved13)]

	[DisplayName("Paging (PCCH)")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class EpsPaging : EpsRrcPcchMessage
	{
		#region Identify and Create methods

		/// <summary>
		/// Identifies the message in the given data.
		/// </summary>
		/// <param name="manager">The message hierarchy manager. Can be used to create nested messages/IEs.</param>
		/// <param name="cursor">The position where the message shall be identified.</param>
		/// <param name="data">The data frame whose data is to be interpreted.</param>
		/// <param name="context">The context object that contain contextual parameters.
		/// For example the direction can be retreived from the context using the GetDirection method on the context.</param>
		/// <returns>An decoded message or null, if the no message was identified.</returns>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(EpsPaging));
		}
		
		/// <summary>
		/// Create the message based on the given the MessageIdentity.
		/// </summary>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new EpsPaging(identity, data);
		}

		/// <summary>
		/// Protected contstructor only used when creating new messages.
		/// </summary>
		protected EpsPaging(MessageIdentity identity, Frame data): base(identity, data)

        {
		}

		#endregion
		
		#region Message properties

		/// <summary>
		/// bitmapOfOptionalFlags
		/// </summary>
        private IeAsn1OptionalBitmap _BitmapOfOptionalFlags;
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get { return _BitmapOfOptionalFlags; }
            internal set { _BitmapOfOptionalFlags = value; }
        }

		/// <summary>
		/// pagingRecordList
		/// </summary>
        private IePagingRecordList _OptionalpagingRecordList;
        public IePagingRecordList OptionalpagingRecordList
        {
            get { return _OptionalpagingRecordList; }
            internal set { _OptionalpagingRecordList = value; }
        }

		/// <summary>
		/// systemInfoModification
		/// </summary>
        private IeDummyIE _OptionalsystemInfoModification;
        public IeDummyIE OptionalsystemInfoModification
        {
            get { return _OptionalsystemInfoModification; }
            internal set { this._OptionalsystemInfoModification = value; }
        }

		/// <summary>
		/// etws_Indication
		/// </summary>
		public IeDummyIE Optionaletws_Indication 
		{ 
			get { return _Optionaletws_Indication; }
			internal set { _Optionaletws_Indication = value; }
		} 
		

		private IeDummyIE _Optionaletws_Indication; 
		
		/// <summary>
		/// nonCriticalExtension
		/// </summary>
        private IePaging_v890_IEs _OptionalnonCriticalExtension;
        public IePaging_v890_IEs OptionalnonCriticalExtension
        {
            get { return _OptionalnonCriticalExtension; }
            internal set { _OptionalnonCriticalExtension = value; }
        }

		#endregion

		#region Decode method
	
		protected override void DecodeMessage (DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			BitmapOfOptionalFlags.Decode(frame, cursor, context, 4);
			this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IePagingRecordList OptionalpagingRecordList = new IePagingRecordList();
				OptionalpagingRecordList.Decode(frame, cursor, context);
				this.OptionalpagingRecordList = OptionalpagingRecordList;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeDummyIE dummySystemInfoModification = new IeDummyIE();
				dummySystemInfoModification.Decode(frame, cursor, context);
				this.OptionalsystemInfoModification = dummySystemInfoModification;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				IeDummyIE Optionaletws_Indication = new IeDummyIE();
				Optionaletws_Indication.Decode(frame, cursor, context);
				this.Optionaletws_Indication = Optionaletws_Indication;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
				IePaging_v890_IEs OptionalnonCriticalExtension = new IePaging_v890_IEs();
				OptionalnonCriticalExtension.Decode(frame, cursor, context);
				this.OptionalnonCriticalExtension = OptionalnonCriticalExtension;
			}
		}
		#endregion
	}
}
