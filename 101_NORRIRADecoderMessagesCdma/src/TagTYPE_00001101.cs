using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System;
using System.Text;

namespace NORRIRA.Decoder.Messages.Cdma
{
    public partial class IeInformationRecords
    {

#pragma warning disable 160003
        ///<Summary>TYPE_00001101 </Summary>
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagTYPE_00001101
        {
            private uint esn;

            /// <summary>
            /// ESN - set the value of the ESN field from the raw binary data in the input frame.
            /// ESN - get the value of the ESN field
            /// </summary>
            public uint ESN
            {
                get
                {
                    return (esn);
                }

                internal set
                {
                    esn = value;
                }
            }

            /// <Summary>Decode method of the IeInformationRecords</Summary>
            /// <param name="frame">NORRIRA Investigation input DataFrame</param>
            /// <param name="cursor">input cursor</param>
            /// <param name="context">decoder context</param>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                ESN = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            }
        }
#pragma warning restore 160003
    }
}
