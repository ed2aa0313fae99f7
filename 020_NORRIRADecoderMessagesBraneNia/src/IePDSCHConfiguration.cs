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
    public class IePDSCHConfiguration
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

        private SByte _referenceSignalPower;
        public SByte ReferenceSignalPower
        {
            get
            {
                return _referenceSignalPower;
            }
            internal set
            {
                _referenceSignalPower = value;
            }
        }

        private byte _pB;
        public byte PB
        {
            get
            {
                return _pB;
            }
            internal set
            {
                _pB = value;
            }


        }
        #endregion

        #region 		Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.ReferenceSignalPower = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            this.PB = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        #endregion
    }
}
