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
                public class TagGtEq41
                {
                    #region Auto-properties

                    /// <summary> 
				/// Indicates the number of data resource elements (REs) 
				/// used in this HARQ record. 
				/// 
				/// 
				/// The allowed value is [0, 32767]. 
				/// </summary>

                    public ushort NumRe
                    {
                        get;
						internal set;
                    }

                    /// <summary> 
				/// Code word (or transport block) index: 
				/// 0: CW0 (provide soft I data into FEC) 
				/// 1: CW1 (provide soft Q data into FEC) 
				/// </summary>

                    public byte CodeWordIndex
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

                        _cursor08.Move(10);

                        NumRe = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(_byteArray08, _cursor08, 15);

                        _cursor08.Move(1);

                        CodeWordIndex = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(_byteArray08, _cursor08, 1);

                        _cursor08.Move(5);

                    }
                #region constructor(s)

                public TagGtEq41()
                {
                }


                #endregion
                }
            }
        }
    }
}
