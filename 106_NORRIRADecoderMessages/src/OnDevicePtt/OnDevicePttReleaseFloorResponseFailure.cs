#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.OnDevicePtt
{
	using System;
	using System.ComponentModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.Decoder.Messages.Data;
	using NORRIRA.Decoder.Messages.Internal;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.Sip;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;

	
	[MessageAttribute(MessageIdentity.WCDMAOnDevicePttReleaseFloorResponseFailure), ParentMessage(new byte[] { 21, 3 }, typeof(OnDevicePttMessage))]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Serializable, DisplayName("PTT Release Floor Response Failure")]
	public class OnDevicePttReleaseFloorResponseFailure : OnDevicePttMessage 
	{
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{ return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDevicePttReleaseFloorResponseFailure)); }
		
		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{ return new OnDevicePttReleaseFloorResponseFailure(identity, data); }
		
		protected OnDevicePttReleaseFloorResponseFailure(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}
		
		public uint ErrorCode { get { return _errorCode; } internal set { _errorCode = value; } }
		public PttFailureReason SubCause { get { return _subCause; } internal set { _subCause = value; } }
		public ushort ReasonLength { get { return _reasonLength; } internal set { _reasonLength = value; } }
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_NullTerminated OptionalReason { get { return _optionalReason; } internal set { _optionalReason = value; } }
		
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			/* E_ErrorCode: Start */
			ErrorCode = frame.Data.ToUInt32LittleEndian(cursor);
			/* E_ErrorCode: End */
			
			/* E_SubCause: Start */
			int subCauseValue = (int)frame.Data.ToUInt32LittleEndian(cursor, 16);
			SubCause = (PttFailureReason)subCauseValue;
			/* E_SubCause: End */
			
			/* E_ReasonLength: Start */
			ReasonLength = frame.Data.ToUInt16LittleEndian(cursor);
			/* E_ReasonLength: End */
			
			/* E_OptionalReason: Start */
			if (0 < ReasonLength)
			{
				NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_NullTerminated tmpDecode = new NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_NullTerminated();
				tmpDecode.Decode(frame, cursor, context);
				OptionalReason = tmpDecode;
			}
			/* E_OptionalReason: End */
		}
		
		private System.UInt32 _errorCode;
		private NORRIRA.Decoder.Messages.OnDevicePtt.PttFailureReason _subCause;
		private System.UInt16 _reasonLength;
		private NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_NullTerminated _optionalReason;
	}
}
