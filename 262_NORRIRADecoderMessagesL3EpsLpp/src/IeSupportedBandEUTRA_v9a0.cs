using System;
using System.CodeDom.Compiler;
using System.Text;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    [Serializable( )]
    [GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
    public class IeSupportedBandEUTRA_v9a0
    {
        #region PrivateFields
        private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
        private ushort? m_OptionalbandEUTRA_v9a0;
        #endregion PrivateFields

        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return m_BitmapOfOptionalFlags;
            }
            internal set
            {
                m_BitmapOfOptionalFlags = value;
            }
        }
        public ushort? OptionalbandEUTRA_v9a0
        {
            get
            {
                return m_OptionalbandEUTRA_v9a0;
            }
            internal set
            {
                m_OptionalbandEUTRA_v9a0 = value;
            }
        }

        #region Methods
        /// <summary>
        /// Reads this element's fields from the frame, starting at the cursor position.
        /// </summary>
        public void Decode( NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context )
        {
            var l_BitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap( );
            l_BitmapOfOptionalFlags.Decode( frame, cursor, context, 1 );
            BitmapOfOptionalFlags = l_BitmapOfOptionalFlags;

            if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) )
            {
                OptionalbandEUTRA_v9a0 = ( ushort )( NORRIRA.DataModel.DataBitConverter.ToByteBigEndian( frame.Data, cursor ) + 65 );
            }
        }//End of method Decode
        #endregion Methods
    }
}
