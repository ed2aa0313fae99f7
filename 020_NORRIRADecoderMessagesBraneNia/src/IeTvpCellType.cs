using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpCellType
    {
        #region Data Member

        private byte _type;

        #endregion
        #region Constructors

        #endregion

        #region Properties

        public byte Type
        {
            get
            {
                return this._type;
            }
            internal set
            {
                this._type = value;
            }
        }
        #endregion

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Type = ((byte)(DataBitConverter.ToByteBigEndian(frame.Data, cursor)));
        }
        #endregion
    }
}
