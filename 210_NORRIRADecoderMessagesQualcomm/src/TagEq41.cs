namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    public partial class IeQualcommPdschDecodingResultVerGteq24 {
        public partial class HarqRecordsElement {
            [System.SerializableAttribute()]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagEq41
            {
                #region Auto-properties

                /// <summary> 
			/// Each bit of this 13-bit field represents whether SIC was 
			/// applied to de-map subcarriers at a symbol of 14 symbols (8 
			/// SGs). LSB corresponds to the smallest indexed symbol (first 
			/// symbol in a subframe. (e.g. symbol 0, etc). 
			/// The allowed value is [0, 16383] 
			/// </summary>

                public ushort DemapSicStatus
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

                    DemapSicStatus = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(_byteArray08, _cursor08, 13);

                    _cursor08.Move(19);

                }
            #region constructor(s)

            public TagEq41()
            {
            }


            #endregion
            }
        }
    }
}
