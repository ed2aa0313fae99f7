using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    /// <summary>
    /// 3GPP TS 24.008 version 6.9.0 Release 6 10.5.6.3
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeIPV6AddressMask
    {
        private ushort mask1_;

        private ushort mask2_;

        private ushort mask3_;

        private ushort mask4_;

        private ushort mask5_;

        private ushort mask6_;

        private ushort mask7_;

        private ushort mask8_;

        /// <summary>
        /// Octet n
        /// </summary>
        public ushort mask1
        {
            get
            {
                return mask1_;
            }
            internal set
            {
                mask1_ = value;
            }
        }

        /// <summary>
        /// Octet n+1
        /// </summary>
        public ushort mask2
        {
            get
            {
                return mask2_;
            }
            internal set
            {
                mask2_ = value;
            }
        }

        /// <summary>
        /// Octet n+2
        /// </summary>
        public ushort mask3
        {
            get
            {
                return mask3_;
            }
            internal set
            {
                mask3_ = value;
            }
        }

        /// <summary>
        /// Octet n+3
        /// </summary>
        public ushort mask4
        {
            get
            {
                return mask4_;
            }
            internal set
            {
                mask4_ = value;
            }
        }

        /// <summary>
        /// Octet n+4
        /// </summary>
        public ushort mask5
        {
            get
            {
                return mask5_;
            }
            internal set
            {
                mask5_ = value;
            }
        }

        /// <summary>
        /// Octet n+5
        /// </summary>
        public ushort mask6
        {
            get
            {
                return mask6_;
            }
            internal set
            {
                mask6_ = value;
            }
        }

        /// <summary>
        /// Octet n+6
        /// </summary>
        public ushort mask7
        {
            get
            {
                return mask7_;
            }
            internal set
            {
                mask7_ = value;
            }
        }

        /// <summary>
        /// Octet n+7
        /// </summary>
        public ushort mask8
        {
            get
            {
                return mask8_;
            }
            internal set
            {
                mask8_ = value;
            }
        }

        /// <summary>
        /// IE IPv6 Address Mask decode
        /// 3GPP TS 24.008 version 6.9.0 Release 6 10.5.6.3
        /// </summary>
        public void Decode(DataFrame frame,
                           Cursor cursor,
                           DecoderContext context)
        {
            mask1 = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            mask2 = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            mask3 = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            mask4 = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            mask5 = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            mask6 = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            mask7 = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            mask8 = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
    }
}
