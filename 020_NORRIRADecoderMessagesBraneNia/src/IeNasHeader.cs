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
    public class IeNasHeader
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

        private byte _cause;
        public byte Cause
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

        private NORRIRA.Decoder.Messages.L3Eps.IeEpsMobileIdentity _optionalguti;
        public NORRIRA.Decoder.Messages.L3Eps.IeEpsMobileIdentity Optionalguti
        {
            get
            {
                return _optionalguti;
            }
            internal set
            {
                _optionalguti = value;
            }


        }
        #endregion

        #region 		Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit(this.Length * 8);
            try
            {
                this.Cause = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (this.Length > 1)
                {
                    var _optionalguti = new NORRIRA.Decoder.Messages.L3Eps.IeEpsMobileIdentity();
                    _optionalguti.Decode(frame, cursor, context);
                    this.Optionalguti = _optionalguti;
                }

            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
        #endregion
    }
}
