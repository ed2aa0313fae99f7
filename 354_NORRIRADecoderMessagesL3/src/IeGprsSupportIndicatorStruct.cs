using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGprsSupportIndicatorStruct
    {

		#region Properties

        public TagGPRS_SUP OptionalGPRS_SUP
        { 
            get; 
            internal set; 
        }

		#endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            if ( DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagGPRS_SUP info = new TagGPRS_SUP();
                info.Decode(frame, cursor, context);
                OptionalGPRS_SUP = info;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagGPRS_SUP
        {

			#region Properties

            public byte SAME_RA_AS_SERVING_CELL
            { 
                get; 
                internal set; 
            }

            public byte SI3_POSITION
            { 
                get; 
                internal set; 
            }

			#endregion

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                SAME_RA_AS_SERVING_CELL = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);


                SI3_POSITION = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);


            }
        }
    }
}
