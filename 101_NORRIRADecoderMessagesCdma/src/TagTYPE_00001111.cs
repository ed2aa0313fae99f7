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
        ///<Summary>TYPE_00001111 </Summary>
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagTYPE_00001111
        {
            private byte maxEirp;

            /// <summary>
            /// MAX_EIRP - set the value of the MAX_EIRP field from the raw binary data in the input frame.
            /// MAX_EIRP - get the value of the MAX_EIRP field
            /// </summary>
            public byte MAX_EIRP
            {
                get
                {
                    return (maxEirp);
                }

                internal set
                {
                    maxEirp = value;
                }
            }

            /// <Summary>Decode method of the IeInformationRecords</Summary>
            /// <param name="frame">NORRIRA Investigation input DataFrame</param>
            /// <param name="cursor">input cursor</param>
            /// <param name="context">decoder context</param>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                MAX_EIRP = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
#pragma warning restore 160003
    }
}
