using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeBsic_16Bit
    {
        #region Data Member

        private ushort _bsic;

        #endregion
        #region Constructors

        #endregion

        #region Properties

        public ushort bsic
        {
            get
            {
                return this._bsic;
            }
            internal set
            {
                this._bsic = value;
            }
        }
        #endregion

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.bsic = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
        #endregion
    }
}
