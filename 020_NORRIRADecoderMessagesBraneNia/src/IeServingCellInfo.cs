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
    public class IeServingCellInfo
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

        private ushort _earfcnDl;
        public ushort EarfcnDl
        {
            get
            {
                return _earfcnDl;
            }
            internal set
            {
                _earfcnDl = value;
            }
        }

        private ushort _earfcnUl;
        public ushort EarfcnUl
        {
            get
            {
                return _earfcnUl;
            }
            internal set
            {
                _earfcnUl = value;
            }
        }

        private ushort _physicalCellId;
        public ushort PhysicalCellId
        {
            get
            {
                return _physicalCellId;
            }
            internal set
            {
                _physicalCellId = value;
            }
        }

        private Byte _bandwidthDl;
        public Byte BandwidthDl
        {
            get
            {
                return _bandwidthDl;
            }
            internal set
            {
                _bandwidthDl = value;
            }
        }
        private Byte _bandwidthUl;
        public Byte BandwidthUl
        {
            get
            {
                return _bandwidthUl;
            }
            internal set
            {
                _bandwidthUl = value;
            }


        }
        #endregion

        #region 		Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.EarfcnDl = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.EarfcnUl = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.PhysicalCellId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.BandwidthDl = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.BandwidthUl = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        #endregion
        #region 		Footer
        #endregion

    }
}
