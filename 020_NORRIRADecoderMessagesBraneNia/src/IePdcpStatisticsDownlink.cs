using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePdcpStatisticsDownlink
    {
        #region Fields

        private byte mLength;
        
        private UInt16 mTime;
        
        private byte mNSAPI_RABId;
        
        private UInt16 mTotalPackets;
        
        private UInt16 mRegularHeader;
        
        private UInt16 mFullHeaderPackets;
        
        private UInt16 mCompressedTCP;
        
        private UInt16 mCompressedTCPnonDelta;
        
        private UInt16 mCompressednonTCP;
        
        private UInt16 mContextState;
        
        private UInt16 mDiscarded;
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

        public UInt16 Time
        {
            get
            {
                return mTime;
            }
            
            internal set
            {
                mTime = value;
            }
        }

        public byte NSAPI_RABId
        {
            get
            {
                return mNSAPI_RABId;
            }
            
            internal set
            {
                mNSAPI_RABId = value;
            }
        }

        public UInt16 TotalPackets
        {
            get
            {
                return mTotalPackets;
            }
            
            internal set
            {
                mTotalPackets = value;
            }
        }

        public UInt16 RegularHeader
        {
            get
            {
                return mRegularHeader;
            }
            
            internal set
            {
                mRegularHeader = value;
            }
        }

        public UInt16 FullHeaderPackets
        {
            get
            {
                return mFullHeaderPackets;
            }
            
            internal set
            {
                mFullHeaderPackets = value;
            }
        }

        public UInt16 CompressedTCP
        {
            get
            {
                return mCompressedTCP;
            }
            
            internal set
            {
                mCompressedTCP = value;
            }
        }

        public UInt16 CompressedTCPnonDelta
        {
            get
            {
                return mCompressedTCPnonDelta;
            }
            
            internal set
            {
                mCompressedTCPnonDelta = value;
            }
        }

        public UInt16 CompressednonTCP
        {
            get
            {
                return mCompressednonTCP;
            }
            
            internal set
            {
                mCompressednonTCP = value;
            }
        }

        public UInt16 ContextState
        {
            get
            {
                return mContextState;
            }
            
            internal set
            {
                mContextState = value;
            }
        }

        public UInt16 Discarded
        {
            get
            {
                return mDiscarded;
            }
            
            internal set
            {
                mDiscarded = value;
            }
        }
        #endregion

        #region Public Functions
        public void Decode(DataFrame frame, 
                    Cursor cursor,
                    DecoderContext context)
        {
            
            this.Length = frame.Data.ToByteBigEndian(cursor);
            this.Time = frame.Data.ToUInt16BigEndian(cursor);
            this.NSAPI_RABId = frame.Data.ToByteBigEndian(cursor);
            this.TotalPackets = frame.Data.ToUInt16BigEndian(cursor);
            this.RegularHeader = frame.Data.ToUInt16BigEndian(cursor);
            this.FullHeaderPackets = frame.Data.ToUInt16BigEndian(cursor);
            this.CompressedTCP = frame.Data.ToUInt16BigEndian(cursor);
            this.CompressedTCPnonDelta = frame.Data.ToUInt16BigEndian(cursor);
            this.CompressednonTCP = frame.Data.ToUInt16BigEndian(cursor);
            this.ContextState = frame.Data.ToUInt16BigEndian(cursor);
            this.Discarded = frame.Data.ToUInt16BigEndian(cursor);
            
        }
        #endregion
    }
}
