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
	/// Message that representing HTTP DNS Log Report
	/// </summary>
    [Serializable()]
    [MessagePath("Mode Reports;OnDevice;HTTP")]
    [DisplayName("HTTP DNS Log Report")]
    [ParentMessage(new byte[] {64,4}, typeof(OnDeviceHttpMessage))]
    [Message((MessageIdentity) 36372)]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public partial class OnDeviceHttpDnsReport : OnDeviceHttpMessage
    {

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
     
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceHttpDnsReport));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceHttpDnsReport(identity, data);
        }
        ushort  _readfield0;
        public ushort messageId 
        {
            get { return _readfield0; } 
            internal set { _readfield0 = value; } 
        }   
        byte  _readfield1;
        public byte flagRecursionAvailable 
        {
            get { return _readfield1; } 
            internal set { _readfield1 = value; } 
        }   
        byte  _readfield2;
        public byte flagReturnCode 
        {
            get { return _readfield2; } 
            internal set { _readfield2 = value; } 
        }   
        byte  _readfield3;
        public byte flagType 
        {
            get { return _readfield3; } 
            internal set { _readfield3 = value; } 
        }   
        byte  _readfield4;
        public byte flagOperationCode 
        {
            get { return _readfield4; } 
            internal set { _readfield4 = value; } 
        }   
        byte  _readfield5;
        public byte flagAuthoritativeAnswer 
        {
            get { return _readfield5; } 
            internal set { _readfield5 = value; } 
        }   
        byte  _readfield6;
        public byte flagTruncation 
        {
            get { return _readfield6; } 
            internal set { _readfield6 = value; } 
        }   
        byte  _readfield7;
        public byte flagRecursionDesired 
        {
            get { return _readfield7; } 
            internal set { _readfield7 = value; } 
        }   
        byte  _readfield8;
        public byte domainNameLength 
        {
            get { return _readfield8; } 
            internal set { _readfield8 = value; } 
        }   
        IeUtf8StringNullTerminated  _readfield9;
        public IeUtf8StringNullTerminated OptionaldomainName 
        {
			get { return _readfield9; }
			internal set { _readfield9 = value; } 
		}
        byte  _readfield10;
        public byte dnsServerLength 
        {
            get { return _readfield10; } 
            internal set { _readfield10 = value; } 
        }   
        IeUtf8StringNullTerminated  _readfield11;
        public IeUtf8StringNullTerminated OptionaldnsServer 
        {
			get { return _readfield11; }
			internal set { _readfield11 = value; } 
		}
        long  _readfield12;
        public long PacketTime 
        {
            get { return _readfield12; } 
            internal set { _readfield12 = value; } 
        }   

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) 
        {
            base.DecodeMessage(frame, cursor, context);
			// Read(Name = messageId, type = ushort, logic = "", len = 16)
			messageId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
   
			// Read(Name = flagRecursionAvailable, type = bool, logic = "", len = 1)
			flagRecursionAvailable = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,1);
   
			// Read(Name = , type = UInt32, logic = "true", len = 3)
			cursor.Move(3);
   
			// Read(Name = flagReturnCode, type = UInt32, logic = "", len = 4)
			flagReturnCode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,4);
   
			// Read(Name = flagType, type = bool, logic = "", len = 1)
			flagType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,1);
   
			// Read(Name = flagOperationCode, type = UInt32, logic = "", len = 4)
			flagOperationCode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,4);
   
			// Read(Name = flagAuthoritativeAnswer, type = bool, logic = "", len = 1)
			flagAuthoritativeAnswer = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,1);
   
			// Read(Name = flagTruncation, type = bool, logic = "", len = 1)
			flagTruncation = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,1);
   
			// Read(Name = flagRecursionDesired, type = bool, logic = "", len = 1)
			flagRecursionDesired = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,1);
   
			// Read(Name = domainNameLength, type = byte, logic = "", len = 8)
			domainNameLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
   
			// Read(Name = OptionaldomainName, type = IeUtf8StringNullTerminated, logic = "domainNameLength > 0", len = 0)
            if (domainNameLength > 0) {
                var _field = new IeUtf8StringNullTerminated();
				_field.Decode(frame, cursor, context);
	 			OptionaldomainName = _field;
            }
   
			// Read(Name = dnsServerLength, type = byte, logic = "", len = 8)
			dnsServerLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
   
			// Read(Name = OptionaldnsServer, type = IeUtf8StringNullTerminated, logic = "dnsServerLength > 0", len = 0)
            if (dnsServerLength > 0) {
                var _field1 = new IeUtf8StringNullTerminated();
				_field1.Decode(frame, cursor, context);
	 			OptionaldnsServer = _field1;
            }
   
			// Read(Name = PacketTime, type = Int64, logic = "", len = 64)
			PacketTime = DataBitConverter.ToInt64LittleEndian(frame.Data, cursor);
		}
    }
}
