namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    public partial class IeQualcommPdschDecodingResultVerGteq24 {
        public partial class HarqRecordsElement {
            public partial class StreamRecordsElement {
                [System.SerializableAttribute()]
                [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class TagVer25
                {
                    #region Auto-properties

                    /// <summary> 
				/// Indicates the LLR extraction type selected for use. 
				/// 0: LLR1 (default) 
				/// 1: LLR2 (reserved) 
				/// 2, 3: LLR3 (maximum noise cancellation). 
				/// In version 4.1, the allowed value is [0, 3]. In version 4.2, the allowed value is [0, 2]. 
				/// </summary>

                    public byte LlreScale
                    {
                        get;
						internal set;
                    }
                    #endregion

                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
                    {

                        uint _value = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                        System.Byte[] _byteArray08 = new System.Byte[4];
                        _byteArray08[0]= (byte)((_value >> 24) & 0xFF);
                        _byteArray08[1]= (byte)((_value >> 16) & 0xFF);
                        _byteArray08[2]= (byte)((_value >> 8) & 0xFF);
                        _byteArray08[3]= (byte)(_value & 0xFF);
                        Cursor _cursor08 = new ReverseCursor(32, true);

                        LlreScale = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(_byteArray08, _cursor08, 2);

                        _cursor08.Move(30);

                    }
                #region constructor(s)

                public TagVer25()
                {
                }


                #endregion
                }
            }
        }
    }
}
