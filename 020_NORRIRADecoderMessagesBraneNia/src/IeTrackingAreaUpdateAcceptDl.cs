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
    public class IeTrackingAreaUpdateAcceptDl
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

        private NORRIRA.Decoder.Messages.L3Eps.IeEmmCause _cause;
        public NORRIRA.Decoder.Messages.L3Eps.IeEmmCause cause
        {
            get
            {
                return _cause;
            }
            internal set
            {
                _cause = value;
            }


        }
        #endregion

        #region 		Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            var _cause = new NORRIRA.Decoder.Messages.L3Eps.IeEmmCause();
            _cause.Decode(frame, cursor, context);
            this.cause = _cause;
        }
        #endregion
    }
}
