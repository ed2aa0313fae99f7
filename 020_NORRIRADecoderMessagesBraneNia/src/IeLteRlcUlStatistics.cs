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
    public class IeLteRlcUlStatistics
    {
        #region 		Public Properties
        private IeTvpLength1_3 _ieiLength;
        public IeTvpLength1_3 IeiLength
        {
            get
            {
                return _ieiLength;
            }
            internal set
            {
                _ieiLength = value;
            }
        }

        private ushort _arqRetransmissions;
        public ushort ArqRetransmissions
        {
            get
            {
                return _arqRetransmissions;
            }
            internal set
            {
                _arqRetransmissions = value;
            }
        }

        private UInt32? _optionalPduBytes;
        public UInt32? OptionalPduBytes
        {
            get
            {
                return _optionalPduBytes;
            }
            internal set
            {
                _optionalPduBytes = value;
            }


        }
        #endregion

        #region 		Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var __IeiLength = new IeTvpLength1_3();
            __IeiLength.Decode(frame, cursor, context);
            this.IeiLength = __IeiLength;
            cursor.PushBitLimit(this.IeiLength.Length * 8);
            try
            {
                this.ArqRetransmissions = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                if (this.IeiLength.Length > 2)
                {
                    this.OptionalPduBytes = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                }

            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
        #endregion
        #region 		Footer
        #endregion

    }
}
