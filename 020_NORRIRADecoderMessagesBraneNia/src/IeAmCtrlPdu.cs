using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeAmCtrlPdu
    {
        #region Fields

        private byte mIeiLength;
        
        private byte mRbId;
        
        private TagCONTAINSDATA mOptionalCONTAINSDATA;
        #endregion

        #region Properties

        public byte IeiLength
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

        public byte RbId
        {
            get
            {
                return mRbId;
            }
            
            internal set
            {
                mRbId = value;
            }
        }

        public TagCONTAINSDATA OptionalCONTAINSDATA
        {
            get
            {
                return mOptionalCONTAINSDATA;
            }
            
            internal set
            {
                mOptionalCONTAINSDATA = value;
            }
        }
        #endregion
        #region Public Functions

        public void Decode(DataFrame frame, 
                    Cursor cursor,
                    DecoderContext context)
        {
            
            this.IeiLength = frame.Data.ToByteBigEndian(cursor);
            this.RbId = frame.Data.ToByteBigEndian(cursor);
            if (this.IeiLength > 1)
            {
                TagCONTAINSDATA  CONTAINSDATA = new IeAmCtrlPdu.TagCONTAINSDATA ();
                CONTAINSDATA.Decode(frame, cursor, context, this.IeiLength);
                this.OptionalCONTAINSDATA = CONTAINSDATA;
            }
            
        }
        #endregion
        #region Tag CONTAINS_DATA

        /// <summary>
        /// Defines the tag CONTAINS_DATA IeAmCtrlPdu.
        /// </summary>
        [Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagCONTAINSDATA
        {
            #region Fields

            private ReadOnlyCollection<byte> m_rlcControlPDU;
            #endregion

            #region Properties

            public ReadOnlyCollection<byte> RlcControlPDU
            {
                get
                {
                    if (m_rlcControlPDU == null)
                        m_rlcControlPDU = new ReadOnlyCollection<byte>(new List<byte>());



                    return m_rlcControlPDU;
                }
                
                internal set
                {
                    m_rlcControlPDU = value;
                }
            }
            #endregion

            #region Public Functions

            public void Decode(DataFrame frame, 
                    Cursor cursor,
                    DecoderContext context,
                    byte IeiLength)
            {
                
                cursor.PushBitLimit((int)((IeiLength - 1) * BitFormat.BitsPerOctet));
                try
                {
                    List<byte> m_rlcControlPDU = new List<byte>(126);
                    for (int __ord__ = 0; __ord__ < 126; __ord__++)
                    {
                        if (cursor.BitsLeft >= BitFormat.BitsPerOctet)	// further bytes
                        {
                            m_rlcControlPDU.Add(frame.Data.ToByteBigEndian(cursor));
                        }
                        else
                        {
                            break;
                        }

                    }
                    this.RlcControlPDU = new ReadOnlyCollection<byte>(m_rlcControlPDU);
                }
                finally
                {
                    cursor.PopBitLimit();
                }
            }
            #endregion
        }
        #endregion
    }
}
