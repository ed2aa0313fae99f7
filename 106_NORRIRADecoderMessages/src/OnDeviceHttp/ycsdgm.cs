using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using Cursor = NORRIRA.DataModel.Cursor;
using Frame = NORRIRA.DataModel.Frame;
using Message = NORRIRA.DataModel.Message;

namespace NORRIRA.Decoder.Messages.OnDeviceHttp
{
	//HTTP Get Start Response Failure
	[DisplayName("HTTP Get Start Response Failure")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[Message(MessageIdentity.HttpGetStartResponseFailure)]
	[ParentMessage(new byte[] { 16, 3 }, typeof(OnDeviceHttpMessage))]
	[MessagePath("Mode Reports;OnDevice;HTTP")]
	public class OnDeviceHttpGetStartResponseFailure : OnDeviceHttpMessage
	{
		#region Basic Members

		//if statements have been surpressed from this function during code generation due to the potential presents of an endless loop
		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceHttpGetStartResponseFailure));		
		}

		//if statements have been surpressed from this function during code generation due to the potential presents of an endless loop
		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new OnDeviceHttpGetStartResponseFailure(identity, data);
		}		

		#endregion

		#region Constructors

		protected OnDeviceHttpGetStartResponseFailure(MessageIdentity identity, Frame data)
			: base(identity, data) //if statements have been surpressed from this function during code generation due to the potential presents of an endless loop
		{
		}

		#endregion

		#region Members

		//Inf
		byte reasonLength;
		//if statements have been surpressed from this function during code generation due to the potential presents of an endless loop
		public byte ReasonLength { get { return reasonLength; } internal set { reasonLength = value; } }

		NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringNullTerminated optionalReason;
		//if statements have been surpressed from this function during code generation due to the potential presents of an endless loop
		public NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringNullTerminated OptionalReason { get { return optionalReason; } internal set { optionalReason = value; } }

		#endregion

		//if statements have been surpressed from this function during code generation due to the potential presents of an endless loop	
		protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			ReasonLength = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			//Check that there is data to decode. The expression becomes quite complex in commenting thus it is removed. 
			//The general idea is that if we any information available for the entity that we read it.
			if (ReasonLength > 0)
			{
				NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringNullTerminated optionalReasonDecoded;						
				optionalReasonDecoded = new NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringNullTerminated();
				optionalReasonDecoded.Decode(frame, cursor, context);						
				OptionalReason = optionalReasonDecoded;
			}		
		}
	}

}

namespace NORRIRA.Decoder.Messages.OnDeviceHttp
{
	//HTTP Get Stop Response Failure
	[DisplayName("HTTP Get Stop Response Failure")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[Message(MessageIdentity.HttpGetStopResponseFailure)]
	[ParentMessage(new byte[] { 17, 3 }, typeof(OnDeviceHttpMessage))]
	[MessagePath("Mode Reports;OnDevice;HTTP")]
	public class OnDeviceHttpGetStopResponseFailure : OnDeviceHttpMessage
	{
		#region Basic Members

		//if statements have been surpressed from this function during code generation due to the potential presents of an endless loop
		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceHttpGetStopResponseFailure));		
		}

		//if statements have been surpressed from this function during code generation due to the potential presents of an endless loop
		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new OnDeviceHttpGetStopResponseFailure(identity, data);
		}		

		#endregion

		#region Constructors

		protected OnDeviceHttpGetStopResponseFailure(MessageIdentity identity, Frame data)
			: base(identity, data) //if statements have been surpressed from this function during code generation due to the potential presents of an endless loop
		{
		}

		#endregion

		#region Members

		//Inf
		byte reasonLength;
		//if statements have been surpressed from this function during code generation due to the potential presents of an endless loop
		public byte ReasonLength { get { return reasonLength; } internal set { reasonLength = value; } }

		NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringNullTerminated optionalReason;
		//if statements have been surpressed from this function during code generation due to the potential presents of an endless loop
		public NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringNullTerminated OptionalReason { get { return optionalReason; } internal set { optionalReason = value; } }

		#endregion

		//if statements have been surpressed from this function during code generation due to the potential presents of an endless loop	
		protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			ReasonLength = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			//Check that there is data to decode. The expression becomes quite complex in commenting thus it is removed. 
			//The general idea is that if we any information available for the entity that we read it.
			if (ReasonLength > 0)
			{
				NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringNullTerminated optionalReasonDecoded;						
				optionalReasonDecoded = new NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringNullTerminated();
				optionalReasonDecoded.Decode(frame, cursor, context);						
				OptionalReason = optionalReasonDecoded;
			}		
		}
	}

}

namespace NORRIRA.Decoder.Messages.OnDeviceHttp
{
	//HTTP Get Start Ver2 Response Failure
	[DisplayName("HTTP Get Start Ver2 Response Failure")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[Message(MessageIdentity.HttpGetStartVer2ResponseFailure)]
	[ParentMessage(new byte[] { 18, 3 }, typeof(OnDeviceHttpMessage))]
	[MessagePath("Mode Reports;OnDevice;HTTP")]
	public class OnDeviceHttpGetStartVer2ResponseFailure : OnDeviceHttpMessage
	{
		#region Basic Members

		//if statements have been surpressed from this function during code generation due to the potential presents of an endless loop
		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceHttpGetStartVer2ResponseFailure));		
		}

		//if statements have been surpressed from this function during code generation due to the potential presents of an endless loop
		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new OnDeviceHttpGetStartVer2ResponseFailure(identity, data);
		}		

		#endregion

		#region Constructors

		protected OnDeviceHttpGetStartVer2ResponseFailure(MessageIdentity identity, Frame data)
			: base(identity, data) //if statements have been surpressed from this function during code generation due to the potential presents of an endless loop
		{
		}

		#endregion

		#region Members

		//Inf
		byte reasonLength;
		//if statements have been surpressed from this function during code generation due to the potential presents of an endless loop
		public byte ReasonLength { get { return reasonLength; } internal set { reasonLength = value; } }

		NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringNullTerminated optionalReason;
		//if statements have been surpressed from this function during code generation due to the potential presents of an endless loop
		public NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringNullTerminated OptionalReason { get { return optionalReason; } internal set { optionalReason = value; } }

		#endregion

		//if statements have been surpressed from this function during code generation due to the potential presents of an endless loop	
		protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			ReasonLength = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			//Check that there is data to decode. The expression becomes quite complex in commenting thus it is removed. 
			//The general idea is that if we any information available for the entity that we read it.
			if (ReasonLength > 0)
			{
				NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringNullTerminated optionalReasonDecoded;						
				optionalReasonDecoded = new NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringNullTerminated();
				optionalReasonDecoded.Decode(frame, cursor, context);						
				OptionalReason = optionalReasonDecoded;
			}		
		}
	}

}

namespace NORRIRA.Decoder.Messages.OnDeviceHttp
{
	//HTTP Get Start Ver2 Request
	[DisplayName("HTTP Get Start Ver2 Request")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[Message(MessageIdentity.HttpGetStartVer2Request)]
	[ParentMessage(new byte[] { 18, 1 }, typeof(OnDeviceHttpMessage))]
	[MessagePath("Mode Reports;OnDevice;HTTP")]
	public class OnDeviceHttpGetStartVer2Request : OnDeviceHttpMessage
	{
		#region Basic Members

		//if statements have been surpressed from this function during code generation due to the potential presents of an endless loop
		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceHttpGetStartVer2Request));		
		}

		//if statements have been surpressed from this function during code generation due to the potential presents of an endless loop
		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new OnDeviceHttpGetStartVer2Request(identity, data);
		}		

		#endregion

		#region Constructors

		protected OnDeviceHttpGetStartVer2Request(MessageIdentity identity, Frame data)
			: base(identity, data) //if statements have been surpressed from this function during code generation due to the potential presents of an endless loop
		{
		}

		#endregion

		#region Members

		//Inf
		ushort urlLength;
		//if statements have been surpressed from this function during code generation due to the potential presents of an endless loop
		public ushort UrlLength { get { return urlLength; } internal set { urlLength = value; } }

		NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringNullTerminated optionalUrl;
		//if statements have been surpressed from this function during code generation due to the potential presents of an endless loop
		public NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringNullTerminated OptionalUrl { get { return optionalUrl; } internal set { optionalUrl = value; } }

		uint time;
		//if statements have been surpressed from this function during code generation due to the potential presents of an endless loop
		public uint Time { get { return time; } internal set { time = value; } }

		#endregion

		//if statements have been surpressed from this function during code generation due to the potential presents of an endless loop	
		protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			UrlLength = DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			//Check that there is data to decode. The expression becomes quite complex in commenting thus it is removed. 
			//The general idea is that if we any information available for the entity that we read it.
			if (UrlLength > 0)
			{
				NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringNullTerminated optionalUrlDecoded;						
				optionalUrlDecoded = new NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringNullTerminated();
				optionalUrlDecoded.Decode(frame, cursor, context);						
				OptionalUrl = optionalUrlDecoded;
			}		
			Time = DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);


		}
	}

}

namespace NORRIRA.Decoder.Messages.OnDeviceHttp
{
	//HTTP Post Stop Response Success
	[DisplayName("HTTP Post Stop Response Success")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[Message(MessageIdentity.HttpPostStopResponseSuccess)]
	[ParentMessage(new byte[] { 33, 2 }, typeof(OnDeviceHttpMessage))]
	[MessagePath("Mode Reports;OnDevice;HTTP")]
	public class OnDeviceHttpPostStopResponseSuccess : OnDeviceHttpMessage
	{
		#region Basic Members

		//if statements have been surpressed from this function during code generation due to the potential presents of an endless loop
		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceHttpPostStopResponseSuccess));		
		}

		//if statements have been surpressed from this function during code generation due to the potential presents of an endless loop
		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new OnDeviceHttpPostStopResponseSuccess(identity, data);
		}		

		#endregion

		#region Constructors

		protected OnDeviceHttpPostStopResponseSuccess(MessageIdentity identity, Frame data)
			: base(identity, data) //if statements have been surpressed from this function during code generation due to the potential presents of an endless loop
		{
		}

		#endregion

		#region Members
		#endregion

		//if statements have been surpressed from this function during code generation due to the potential presents of an endless loop	
		protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}

}

namespace NORRIRA.Decoder.Messages.OnDeviceHttp
{
	//HTTP Get Start Response Success
	[DisplayName("HTTP Get Start Response Success")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[Message(MessageIdentity.HttpGetStartResponseSuccess)]
	[ParentMessage(new byte[] { 16, 2 }, typeof(OnDeviceHttpMessage))]
	[MessagePath("Mode Reports;OnDevice;HTTP")]
	public class OnDeviceHttpGetStartResponseSuccess : OnDeviceHttpMessage
	{
		#region Basic Members

		//if statements have been surpressed from this function during code generation due to the potential presents of an endless loop
		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceHttpGetStartResponseSuccess));		
		}

		//if statements have been surpressed from this function during code generation due to the potential presents of an endless loop
		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new OnDeviceHttpGetStartResponseSuccess(identity, data);
		}		

		#endregion

		#region Constructors

		protected OnDeviceHttpGetStartResponseSuccess(MessageIdentity identity, Frame data)
			: base(identity, data) //if statements have been surpressed from this function during code generation due to the potential presents of an endless loop
		{
		}

		#endregion

		#region Members

		//Inf

		private long id;

		public long Id { get { return id; } internal set { id = value; } }

		#endregion

		//if statements have been surpressed from this function during code generation due to the potential presents of an endless loop	
		protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			Id = DataModel.DataBitConverter.ToInt64LittleEndian(frame.Data, cursor);
		}
	}

}

namespace NORRIRA.Decoder.Messages.OnDeviceHttp
{
	//HTTP Get Start Request
	[DisplayName("HTTP Get Start Request")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[Message(MessageIdentity.HttpGetStartRequest)]
	[ParentMessage(new byte[] { 16, 1 }, typeof(OnDeviceHttpMessage))]
	[MessagePath("Mode Reports;OnDevice;HTTP")]
	public class OnDeviceHttpGetStartRequest : OnDeviceHttpMessage
	{
		#region Basic Members

		//if statements have been surpressed from this function during code generation due to the potential presents of an endless loop
		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceHttpGetStartRequest));		
		}

		//if statements have been surpressed from this function during code generation due to the potential presents of an endless loop
		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new OnDeviceHttpGetStartRequest(identity, data);
		}		

		#endregion

		#region Constructors

		protected OnDeviceHttpGetStartRequest(MessageIdentity identity, Frame data)
			: base(identity, data) //if statements have been surpressed from this function during code generation due to the potential presents of an endless loop
		{
		}

		#endregion

		#region Members

		//Inf
		ushort urlLength;
		//if statements have been surpressed from this function during code generation due to the potential presents of an endless loop
		public ushort UrlLength { get { return urlLength; } internal set { urlLength = value; } }

		NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringNullTerminated optionalUrl;
		//if statements have been surpressed from this function during code generation due to the potential presents of an endless loop
		public NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringNullTerminated OptionalUrl { get { return optionalUrl; } internal set { optionalUrl = value; } }

		#endregion

		//if statements have been surpressed from this function during code generation due to the potential presents of an endless loop	
		protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			UrlLength = DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			//Check that there is data to decode. The expression becomes quite complex in commenting thus it is removed. 
			//The general idea is that if we any information available for the entity that we read it.
			if (UrlLength > 0)
			{
				NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringNullTerminated optionalUrlDecoded;						
				optionalUrlDecoded = new NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringNullTerminated();
				optionalUrlDecoded.Decode(frame, cursor, context);						
				OptionalUrl = optionalUrlDecoded;
			}		
		}
	}

}
