/*
 * Request frame that adds a single unsigned 32-bit MessageData field after the base header fields.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.HiSilicon.Frames
{
    [Serializable]
    public partial class GenericGuQueriedMessageRequest : HiSiliconRequestFrame
    {
        #region properties

        public UIntField MessageData
        {
            get;

            private set;
        }

        #endregion

        #region constructors

        /// <summary>
        /// The byte onOff is widened to uint when passed to InternalCreate, so a value of 1 is
        /// stored as MessageData 1.
        /// </summary>
        internal GenericGuQueriedMessageRequest(int size, uint messageId, CatType catType, byte catMode, byte catUe, ushort paramSize,
            byte onOff)
            : base(size, messageId, catType, catMode, catUe, paramSize)
        {
            InternalCreate(onOff);
        }

        private void InternalCreate(uint data)
        {
            MessageData = new UIntField(this);
            MessageData.Value = data;
        }

        #endregion
    }
}
