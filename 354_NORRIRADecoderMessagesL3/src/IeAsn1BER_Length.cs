using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// * Definition can be found at 24.008-6.2.0.pdf
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAsn1BER_Length
    {
        #region Public Properties
        public ushort			length						{ get; internal set; }

        #endregion Public Properties

        #region Parse Function
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            length	= 0;
            var longFlag = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            var nOctets = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            if( longFlag == 0 )
            {
                length	= nOctets;
            }
            else
            {
                for( uint i = 0; i < nOctets; i++ )
                {
                    length	<<= 8;
                    length	+= DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
            }
        }
        #endregion Parse Function
    }
}
