using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeTimeOffset
    {
        IeAsn1DerLength _length;
        IeTimeOffsetMode _optionalMode;
        IeAsn1DerInteger _optionalOffset;
        public IeAsn1DerLength IeLength
        { 
            get
            {
                return _length;
            }  
            internal set
            {
                _length = value;
            }
        }
              
        public IeTimeOffsetMode OptionalMode
        { 
            get
            {
                return _optionalMode;
            }  
            internal set
            {
                _optionalMode = value;
            }
        }
              
        public IeAsn1DerInteger OptionalOffset
        { 
            get
            {
                return _optionalOffset;
            }  
            internal set
            {
                _optionalOffset = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1DerLength length = new IeAsn1DerLength();
            length.Decode(frame, cursor, context);
            IeLength = length;
            cursor.PushBitLimit((Int32)IeLength.Value * 8);
            try
            {
                // Setting default value of this section is equal to zero(or null).
                // We do not need to initialize it again
                bool iterationContinue = false;
                while (iterationContinue == false)
                {
                    if (OptionalMode == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 160u))
                    {
                        IeTimeOffsetMode optionalMode = new IeTimeOffsetMode();
                        optionalMode.Decode(frame, cursor, context);
                        OptionalMode = optionalMode;
                    }
                    else if (OptionalOffset == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 129u))
                    {
                        IeAsn1DerInteger optionalOffset = new IeAsn1DerInteger();
                        optionalOffset.Decode(frame, cursor, context);
                        OptionalOffset = optionalOffset;
                    }
                    else
                    {
                        iterationContinue = true;
                    }
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
