namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.IdentityRepository;
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Core.Utilities;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// <summary>
    /// Registered under Layer3Message with key 0, unlike the RrMessage-derived types below, which
    /// use three-byte keys. It therefore derives from Layer3Message and states its own protocol.
    /// </summary>
    [global::System.Serializable]
    [global::System.Reflection.Obfuscation(Feature="renaming", Exclude = true)]
    [MessageAttribute(MessageIdentity.SynchChannelInfo_RR)]
    [ParentMessage(0, typeof(Layer3Message))]
    [DisplayName("Synch Channel Information")]
    [MessagePathAttribute("Layer 3 Messages;RR")]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class SynchChannelInfo : Layer3Message
    {
        #region Generic implentation
        /// <summary>
        /// Cursor and context are not used, so the result depends only on the manager, the frame
        /// and this type.
        /// </summary>
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(SynchChannelInfo));
        }
        /// <summary>
        /// Each call returns a new instance bound to the given identity and frame.
        /// </summary>
        protected static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new SynchChannelInfo(identity, data);
        }
        
        /// <summary>
        /// The constructor is protected, so instances come only from CreateMessage or from a
        /// derived type.
        /// </summary>
        protected SynchChannelInfo(MessageIdentity identity, Frame data)
            : base(identity, data)
        { }

        #endregion

          // Tag for message data member <bsic>
          // Type of data      : Information element group [1 ...1 ]
          // Comment           : BSIC  [6201 - 3G RRC Protocol Specification 3.10.0rel]
          // Tag for message data member <bsic>
          // Type of data      : IE element
          // Information element name        : IeGsmBsic_6bit
          // Comment           : BSIC  [6201 - 3G RRC Protocol Specification 3.10.0rel]
            public IeGsmBsic_6bit bsic{get;internal set;}
          // Tag for message data member <T1>     
          // Type of data      : Mandatory byte data
          // Comment           : bit(s)            : 12 - 24
        public ushort T1{get;internal set;}
          // Tag for message data member <T2>     
          // Type of data      : Mandatory byte data
          // Comment           : bit(s)            : 4 - 8
        public byte T2{get;internal set;}
          // Tag for message data member <T3prim_hi>     
          // Type of data      : Mandatory byte data
          // Comment           : bit(s)            : 1 - 2
        public byte T3prim_hi{get;internal set;}
          // Tag for message data member <spare>     
          // Type of data      : Mandatory byte data
          // Comment           : bit(s)            : 3 - 9
        public byte spare{get;internal set;}
          // Tag for message data member <T3prim_lo>     
          // Type of data      : Mandatory byte data
          // Comment           : bit(s)            : 10 - 11
        public byte T3prim_lo{get;internal set;}

        /// <summary>
        /// Always Rr, whatever the frame holds.
        /// </summary>
        public override Layer3Protocol Protocol
        {
            get { return Layer3Protocol.Rr; }
        }
        /// <summary>
        /// The base decode must run first. It reads from the same cursor, and every field below
        /// starts wherever it stops. No read here takes an offset of its own, so the statement
        /// order is the wire order, and swapping two reads changes what each field holds.
        /// </summary>
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Decode the base message
            base.DecodeMessage(frame, cursor, context);

            // 
            // 3GPP TS 44.018 V7.2.0, (2006-11)
            // 
            // 
            // 10.5.2.39   Synchronization Channel Information
            // 
            // This parameter is transferred as Mobile Station Synchronization information from the BSS to the MS in the HANDOVER
            // COMMAND message to a MS, having a previously locked-on timeslot when changing channel.
            // 
            // 
            // The T3prim field gives the following values which are the intervals between two frame numbers verifying frame number
            // modulo 51 = 25 (T3prim=0) or = 0 (T3prim â‰ 0).
            // 
            // 
            // Parsing information element : Synch Channel Information
            // 
            // Parsing based on tabular format
            //      Type of data      : Information element group [1 ...1 ]
            //      Name       : BSIC
            //      Comment           : BSIC  [6201 - 3G RRC Protocol Specification 3.10.0rel]
            //           Type of data        : IE element
            //           Information element name        : IeGsmBsic_6bit
            //      bit(s)            : 12 - 8
            // 
            //      Type of data      : Big endian byte variable
            //      Name       : T1
            //      memberName- T1
            //      bit(s)            : 24 - 13
            // 
            // 
            //      Type of data      : Big endian byte variable
            //      Name       : T2
            //      memberName- T2
            //      bit(s)            : 8 - 4
            // 
            // 
            //      Type of data      : Big endian byte variable
            //      Name       : T3prim_hi
            //      memberName- T3prim_hi
            //      bit(s)            : 2 - 1
            // 
            // 
            //      Type of data      : Big endian byte variable
            //      Name       : spare
            //      memberName- spare
            //      bit(s)            : 9 - 3
            // 
            // 
            //      Type of data      : Big endian byte variable
            //      Name       : T3prim_lo
            //      memberName- T3prim_lo
            //      bit(s)            : 11 - 10
            // 
            

{
// Element <bsic> is Sequence
var tmp1 = 
new IeGsmBsic_6bit();
// The BSIC element is decoded before any timing field and leaves the cursor past its own bits.
tmp1.Decode(frame, cursor, context);
// After the BSIC, 26 bits are read in turn: T1 11, T2 5, T3prim_hi 2, spare 7, T3prim_lo 1. Every
// cast fits: T1 is at most 2047 in a ushort, and T2, T3prim_hi, spare and T3prim_lo are at most
// 31, 3, 127 and 1 in a byte. T3prim stays split across two fields, and nothing here joins them.
bsic = tmp1;


// Element <T1> is a PrimitiveDataModel BigEndian UInt16 variable
{
// T1 is a normal 11 bit business element
// bit(s)            : 24 - 13
T1 = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
}

// Element <T2> is a PrimitiveDataModel BigEndian Byte variable
{
// T2 is a normal 5 bit business element
// bit(s)            : 8 - 4
T2 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
}

// Element <T3prim_hi> is a PrimitiveDataModel BigEndian Byte variable
{
// T3prim_hi is a normal 2 bit business element
// bit(s)            : 2 - 1
T3prim_hi = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
}

// Element <spare> is a PrimitiveDataModel BigEndian Byte variable
{
// spare is a normal 7 bit business element
// bit(s)            : 9 - 3
spare = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
}

// Element <T3prim_lo> is a PrimitiveDataModel BigEndian Byte variable
{
// T3prim_lo is a normal 1 bit business element
// bit(s)            : 11 - 10
T3prim_lo = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
}

}

        }    // end decode
    // end main class
    }
}
