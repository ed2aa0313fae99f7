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
	/// Message that representing HTTP Get Ver2 Log Report
	/// </summary>
    [Serializable()]
    [MessagePath("Mode Reports;OnDevice;HTTP")]
    [DisplayName("HTTP Get Ver2 Log Report")]
    [ParentMessage(new byte[] {17,4}, typeof(OnDeviceHttpMessage))]
    [Message((MessageIdentity) 36369)]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class OnDeviceHttpGetVer2LogReport : OnDeviceHttpMessage
    {

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
     
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceHttpGetVer2LogReport));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceHttpGetVer2LogReport(identity, data);
        }
     
        protected OnDeviceHttpGetVer2LogReport(MessageIdentity identity, Frame data)
            :base(identity, data)
        {
        }
        long  _readfield0;
        public long Id 
        {
            get { return _readfield0; } 
            internal set { _readfield0 = value; } 
        }   
        DownloadStatus  _readfield1;
        public DownloadStatus DownloadStatus 
        {
            get { return _readfield1; } 
            internal set { _readfield1 = value; } 
        }   
        long  _readfield2;
        public long TotalBytes 
        {
            get { return _readfield2; } 
            internal set { _readfield2 = value; } 
        }   
        long  _readfield3;
        public long DownloadTimeMs 
        {
            get { return _readfield3; } 
            internal set { _readfield3 = value; } 
        }   

		HttpServiceErrorCause _httpServiceErrorCause;
		public HttpServiceErrorCause HttpServiceErrorCause
		{
			get { return _httpServiceErrorCause; }
			internal set { _httpServiceErrorCause = value; }
		}

        byte  _readfield4;
        public byte ReasonLength 
        {
            get { return _readfield4; } 
            internal set { _readfield4 = value; } 
        }   
        IeUtf8StringNullTerminated  _readfield5;
        public IeUtf8StringNullTerminated OptionalReason 
        {
			get { return _readfield5; }
			internal set { _readfield5 = value; } 
		}

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) 
        {
            base.DecodeMessage(frame, cursor, context);
			// Read(Name = Id, type = Int64, logic = "", len = 64)
			Id = DataBitConverter.ToInt64LittleEndian(frame.Data, cursor);
   
			// Read(Name = DownloadStatus, type = DownloadStatus, logic = "", len = 8)
			var _var2 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,8);
			this.DownloadStatus = (DownloadStatus)_var2;
   
			// Read(Name = TotalBytes, type = Int64, logic = "", len = 64)
			TotalBytes = DataBitConverter.ToInt64LittleEndian(frame.Data, cursor);
   
			// Read(Name = DownloadTimeMs, type = Int64, logic = "", len = 64)
			DownloadTimeMs = DataBitConverter.ToInt64LittleEndian(frame.Data, cursor);
   
			// Read(Name = HttpServiceErrorCause, type = HttpServiceErrorCause, logic = "", len = 8)
			var _var2_2 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,8);
			this.HttpServiceErrorCause = (HttpServiceErrorCause)_var2_2;
   
			// Read(Name = ReasonLength, type = byte, logic = "", len = 8)
			ReasonLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
   
			// Read(Name = OptionalReason, type = IeUtf8StringNullTerminated, logic = "ReasonLength > 0", len = 0)
            if (ReasonLength > 0) {
                var _field = new IeUtf8StringNullTerminated();
				_field.Decode(frame, cursor, context);
	 			OptionalReason = _field;
            }
		}
    }
}
