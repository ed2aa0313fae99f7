/*
 * Request frame that adds a single unsigned 32-bit OnOff field after the base header fields.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.HiSilicon.Frames
{
    [Serializable]
    public partial class GuOtaInfoRequest : HiSiliconRequestFrame
    {
        #region properties
        public UIntField OnOff
        {
            get;

            private set;
        }
        #endregion

        #region constructors

        internal GuOtaInfoRequest(int size, uint messageId, CatType catType, byte catMode, byte catUe, ushort paramSize, byte onOff)
            : base(size, messageId, catType, catMode, catUe, paramSize)
        {
            InternalCreate(onOff);
        }
        /// <summary>
        /// The byte switch value is widened to the 32-bit field.
        /// </summary>
        private void InternalCreate(byte onOff)
        {
            OnOff = new UIntField(this);
            OnOff.Value = onOff;
        }
        #endregion
    }
}
