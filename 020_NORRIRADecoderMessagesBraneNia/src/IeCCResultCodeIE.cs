using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeCCResultCodeIE
    {
        
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagFAULT_INDEX_PRESENT
        {
            
            private byte IEFaultIndexbackingfield;
            public byte IEFaultIndex
            {
                get
                {
                    return IEFaultIndexbackingfield;
                }
                internal set
                {
                    IEFaultIndexbackingfield = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IEFaultIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
        
        private byte IELengthbackingfield;
        public byte IELength
        {
            get
            {
                return IELengthbackingfield;
            }
            internal set
            {
                IELengthbackingfield = value;
            }
        }
        
        private byte CCBlockIdbackingfield;
        public byte CCBlockId
        {
            get
            {
                return CCBlockIdbackingfield;
            }
            internal set
            {
                CCBlockIdbackingfield = value;
            }
        }
        
        private byte CCFunctionIdbackingfield;
        public byte CCFunctionId
        {
            get
            {
                return CCFunctionIdbackingfield;
            }
            internal set
            {
                CCFunctionIdbackingfield = value;
            }
        }
        
        private byte CCSetbackingfield;
        public byte CCSet
        {
            get
            {
                return CCSetbackingfield;
            }
            internal set
            {
                CCSetbackingfield = value;
            }
        }
        
        private byte CCResultCodebackingfield;
        public byte CCResultCode
        {
            get
            {
                return CCResultCodebackingfield;
            }
            internal set
            {
                CCResultCodebackingfield = value;
            }
        }
        
        private TagFAULT_INDEX_PRESENT OptionalFAULT_INDEX_PRESENTbackingfield;
        public TagFAULT_INDEX_PRESENT OptionalFAULT_INDEX_PRESENT
        {
            get
            {
                return OptionalFAULT_INDEX_PRESENTbackingfield;
            }
            internal set
            {
                OptionalFAULT_INDEX_PRESENTbackingfield = value;
            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IELength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            CCBlockId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            CCFunctionId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            CCSet = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            CCResultCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (IELength == 5)
            {
                TagFAULT_INDEX_PRESENT TempValue = new TagFAULT_INDEX_PRESENT();
                TempValue.Decode(frame, cursor, context);
                OptionalFAULT_INDEX_PRESENT = TempValue;
            }
        }
    }
}
