using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /*UE supported diversity*/
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUEDiversity
    {
        #region Data Member

        private byte _diversity;

        #endregion
        #region Constructors

        #endregion

        #region Properties

        public byte Diversity
        {
            get
            {
                return this._diversity;
            }
            internal set
            {
                this._diversity = value;
            }
        }
        #endregion

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Diversity = ((byte)(DataBitConverter.ToByteBigEndian(frame.Data, cursor)));
        }
        #endregion
    }
}
