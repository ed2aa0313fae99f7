namespace NORRIRA.Decoder.Messages.Norvelio
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGsmServingCellRadioInformation
    {
        private byte c32Exists;
        private byte c31Exists;
        private byte c2Exists;
        private short servingSignalLevel;
        private byte servingBsic;
        private short servingC1;
        private TagC2 optionalC2;
        private TagC31 optionalC31;
        private TagC32 optionalC32;

        // Whether C32 is present.
        // This is a MessageOption. O in 7.12.6.
        public byte C32Exists { get { return c32Exists; } internal set { c32Exists = value; } }
    
        // Whether C31 is present.
        // This is a MessageOption. O in 7.12.6.
        public byte C31Exists { get { return c31Exists; } internal set { c31Exists = value; } }
    
        // Whether C2 is present.
        // This is a MessageOption. O in 7.12.6.
        public byte C2Exists { get { return c2Exists; } internal set { c2Exists = value; } }
    
        // ServingSignalLevel.
        // Valid values are 0 to 255.
        // <span style="color:warning"><strong>Warning</strong>: This property actually
        // own the scale of int16, but it is defined as uint16 in protocol
        // document. Please confirm.</span>
        public short ServingSignalLevel { get { return servingSignalLevel; } internal set { servingSignalLevel = value; } }
    
        // ServingBsic.
        // The data type is reverse_bitstring(3), with logic bit0 at most
        // significant bit, i.e. the binary bitstring 110 is actually 3.
        // ML1 in 3GPP csV2.1 defined it as rbs3_t without field name, so no
        // convention way to name the raw data. Have to create this
        // name by ourselves.
        public byte ServingBsic { get { return servingBsic; } internal set { servingBsic = value; } }
    
        // ServingC1.
        // Valid values are 0 to 63.
        // Unlike ML1's IE definition, we split C1 into ServingC1 and the optional
        // C32, C31, C2. The only reason is C1 is used in every MR-GSM measurement,
        // and if split it, the field name is more close to protocol document.
        public short ServingC1 { get { return servingC1; } internal set { servingC1 = value; } }
    
        // Optional C2. Valid when C2Exists is 1.
        public TagC2 OptionalC2 { get { return optionalC2; } internal set { optionalC2 = value; } }
    
        // Optional C31. Valid when C31Exists is 1.
        public TagC31 OptionalC31 { get { return optionalC31; } internal set { optionalC31 = value; } }
    
        // Optional C32. Valid when C32Exists is 1.
        public TagC32 OptionalC32 { get { return optionalC32; } internal set { optionalC32 = value; } }
    
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // PAD
            cursor.Move(5);
            
            C32Exists = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            C31Exists = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            C2Exists = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            
            ServingSignalLevel = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
            ServingBsic = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            ServingC1 = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
            
            if (C2Exists != 0)
            {
                TagC2 c2 = new TagC2();
                c2.Decode(frame, cursor, context);
                OptionalC2 = c2;
            }
            if (C31Exists != 0)
            {
                TagC31 c31 = new TagC31();
                c31.Decode(frame, cursor, context);
                OptionalC31 = c31;
            }
            if (C32Exists != 0)
            {
                TagC32 c32 = new TagC32();
                c32.Decode(frame, cursor, context);
                OptionalC32 = c32;
            }
        }
    
        // <summary>Optional C2.</summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagC2
        {
            private short servingC2;
    
            // ServingC2.
            // Valid values are -10 to 10.
            // It is marked as O in 7.12.7, that's why we don't name it OptionalC2.
            public short ServingC2 { get { return servingC2; } internal set { servingC2 = value; } }
        
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                ServingC2 = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
            }
        }
        
        // <summary>Optional C31.</summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagC31
        {
            private short servingC31;
    
            // ServingC31.
            // Valid values are -24 to 24.
            // It is marked as O in 7.12.8, that's why we don't name it OptionalC31.
            public short ServingC31 { get { return servingC31; } internal set { servingC31 = value; } }
        
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                ServingC31 = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
            }
        }
        
        // <summary>Optional C32.</summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagC32
        {
            private short servingC32;
    
            // ServingC32.
            // Valid values are -63 to 63.
            // It is marked as O in 7.12.9, that's why we don't name it OptionalC32.
            public short ServingC32
            {
                get
                {
                    return servingC32;
                }
                internal set
                {
                    servingC32 = value;
                }
            }
        
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                ServingC32 = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
            }
        }
    }
}
