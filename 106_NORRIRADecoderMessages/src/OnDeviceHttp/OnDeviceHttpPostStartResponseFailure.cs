namespace NORRIRA.Decoder.Messages.OnDeviceHttp
{
    using System;
    using System.ComponentModel;
    using System.Workflow.ComponentModel;
    using System.CodeDom.Compiler;
    using NORRIRA.Core;

    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    using NORRIRA.Decoder.Messages.L3;

	/// <summary>
	/// Message that representing HTTP Post Start Response Failure
	/// </summary>
    [Serializable()]
    [MessagePath("Mode Reports;OnDevice;HTTP")]
    [DisplayName("HTTP Post Start Response Failure")]
    [ParentMessage(new byte[] {32,3}, typeof(OnDeviceHttpMessage))]
    [Message((MessageIdentity) 36361)]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class OnDeviceHttpPostStartResponseFailure : OnDeviceHttpMessage
    {

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
     
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceHttpPostStartResponseFailure));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceHttpPostStartResponseFailure(identity, data);
        }
     
        protected OnDeviceHttpPostStartResponseFailure(MessageIdentity identity, Frame data)
            :base(identity, data)
        {
        }
        byte  _readfield0;
        public byte ReasonLength 
        {
            get { return _readfield0; } 
            internal set { _readfield0 = value; } 
        }   
        IeUtf8StringNullTerminated  _readfield1;
        public IeUtf8StringNullTerminated OptionalReason 
        {
			get { return _readfield1; }
			internal set { _readfield1 = value; } 
		}

		HttpServiceErrorCause _httpServiceErrorCause;
		public HttpServiceErrorCause HttpServiceErrorCause
		{
			get { return _httpServiceErrorCause; }
			internal set { _httpServiceErrorCause = value; }
		}

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) 
        {
            base.DecodeMessage(frame, cursor, context);
			// Read(Name = ReasonLength, type = byte, logic = "", len = 8)
			ReasonLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
   
			// Read(Name = OptionalReason, type = IeUtf8StringNullTerminated, logic = "ReasonLength > 0", len = 0)
            if (ReasonLength > 0) {
                var _field = new IeUtf8StringNullTerminated();
				_field.Decode(frame, cursor, context);
	 			OptionalReason = _field;
            }
   
			// Read(Name = HttpServiceErrorCause, type = HttpServiceErrorCause, logic = "", len = 8)
			var _var3 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,8);
			this.HttpServiceErrorCause = (HttpServiceErrorCause)_var3;
		}
    }
}
