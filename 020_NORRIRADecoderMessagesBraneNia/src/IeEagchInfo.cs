using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeEagchInfo
    {
        #region Fields

        private IeTvpLength1_3 mIeiLength;
        
        private byte mEagchChannelisationCode;
        #endregion

        #region Properties

        public IeTvpLength1_3 IeiLength
        {
            get
            {
                return mIeiLength;
            }
            
            internal set
            {
                mIeiLength = value;
            }
        }

        public byte EagchChannelisationCode
        {
            get
            {
                return mEagchChannelisationCode;
            }
            
            internal set
            {
                mEagchChannelisationCode = value;
            }
        }
        #endregion
        #region Public Functions

        public void Decode(DataFrame frame, 
                    Cursor cursor,
                    DecoderContext context)
        {

            IeTvpLength1_3 L;
            L = new IeTvpLength1_3();

            /*** Decode: IeiLength  ***/
            L.Decode(frame, cursor, context);
            this.IeiLength = L;

            /*** Decode: EagchChannelisationCode  ***/
            cursor.PushBitLimit((int)(L.Length * BitFormat.BitsPerOctet));
            try
            {
                this.EagchChannelisationCode = frame.Data.ToByteBigEndian(cursor);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
        #endregion
    }
}
