using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpHARQInformation
    {
        #region Fields

        private byte mLength;
        
        private byte mGrantType;
        
        private byte mHARQProcessNumber;
        
        private byte mPowerOffset;
        
        private byte mMaximumNumberOfRetransmission;
        
        private byte mCurrent_TX_NB;
        
        private byte mRSN;
        #endregion

        #region Properties

        public byte Length
        {
            get
            {
                return mLength;
            }
            
            internal set
            {
                mLength = value;
            }
        }

        public byte GrantType
        {
            get
            {
                return mGrantType;
            }
            
            internal set
            {
                mGrantType = value;
            }
        }

        public byte HARQProcessNumber
        {
            get
            {
                return mHARQProcessNumber;
            }
            
            internal set
            {
                mHARQProcessNumber = value;
            }
        }

        public byte PowerOffset
        {
            get
            {
                return mPowerOffset;
            }
            
            internal set
            {
                mPowerOffset = value;
            }
        }

        public byte MaximumNumberOfRetransmission
        {
            get
            {
                return mMaximumNumberOfRetransmission;
            }
            
            internal set
            {
                mMaximumNumberOfRetransmission = value;
            }
        }

        public byte Current_TX_NB
        {
            get
            {
                return mCurrent_TX_NB;
            }
            
            internal set
            {
                mCurrent_TX_NB = value;
            }
        }

        public byte RSN
        {
            get
            {
                return mRSN;
            }
            
            internal set
            {
                mRSN = value;
            }
        }
        #endregion

        #region Public Functions
        public void Decode(DataFrame frame, 
                    Cursor cursor,
                    DecoderContext context)
        {
            
            this.Length = frame.Data.ToByteBigEndian(cursor);
            this.GrantType = frame.Data.ToByteBigEndian(cursor);
            this.HARQProcessNumber = frame.Data.ToByteBigEndian(cursor);
            this.PowerOffset = frame.Data.ToByteBigEndian(cursor);
            this.MaximumNumberOfRetransmission = frame.Data.ToByteBigEndian(cursor);
            this.Current_TX_NB = frame.Data.ToByteBigEndian(cursor);
            this.RSN = frame.Data.ToByteBigEndian(cursor);
            
        }
        #endregion
    }
}
