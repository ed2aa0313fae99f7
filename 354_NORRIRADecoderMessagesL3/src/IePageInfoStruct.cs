/*
 * Decodes a 3-bit and a 2-bit field, then an optional TagTI whose presence is marked by one bit
 * and which holds a single 2-bit value. The structure therefore takes 6 bits when the flag is 0
 * and 8 bits when it is 1.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;


namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePageInfoStruct
    {
        public byte pagingCause { get;  internal set; }
        public byte cnDomainIdentity { get;  internal set; }
        public TagTI OptionalTI { get;  internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            pagingCause = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            cnDomainIdentity = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            // A 0 here leaves OptionalTI null. A 1 reads two more bits, giving a value from 0 to
            // 3.
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagTI _OptionalTI = new TagTI();
                _OptionalTI.Decode(frame, cursor, context);
                OptionalTI = _OptionalTI;
            }
       }

        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagTI
        {
            public byte pagingRecordTypeIdentifier { get;  internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                pagingRecordTypeIdentifier = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
        }
    }
}
