using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
using System.Text;
namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePUSCHConfiguration3iei
    {
        #region 		Public Properties
        private byte _length;
        public byte Length
        {
            get
            {
                return _length;
            }
            internal set
            {
                _length = value;
            }
        }

        private byte _pagingFrame;
        public byte PagingFrame
        {
            get
            {
                return _pagingFrame;
            }
            internal set
            {
                _pagingFrame = value;
            }
        }

        private byte _pagingOccasion;
        public byte PagingOccasion
        {
            get
            {
                return _pagingOccasion;
            }
            internal set
            {
                _pagingOccasion = value;
            }
        }

        private byte _pagingCycle;
        public byte PagingCycle
        {
            get
            {
                return _pagingCycle;
            }
            internal set
            {
                _pagingCycle = value;
            }
        }

        private ushort _iMSI_MOD_1024;
        public ushort IMSI_MOD_1024
        {
            get
            {
                return _iMSI_MOD_1024;
            }
            internal set
            {
                _iMSI_MOD_1024 = value;
            }
        }
        #endregion

        #region 		Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.PagingFrame = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.PagingOccasion = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.PagingCycle = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.IMSI_MOD_1024 = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
        #endregion
    }
}
