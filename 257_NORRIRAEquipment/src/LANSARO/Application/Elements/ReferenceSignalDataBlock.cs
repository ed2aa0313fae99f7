namespace NORRIRA.Equipment.PCTEL.Application.Elements
{
    using System;
    using DataModel;

    /// <summary>
    /// Class represents ReferenceSignalBlock element
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class ReferenceSignalDataBlock : Element
    {
        /// <summary>
        /// Actual value of the ReferenceSignalBlock element
        /// </summary>
        public const ushort ReferenceSignalDataBlockId = 0x001F;

        #region Properties

        /// <summary>
        /// Gets the size of class fields
        /// </summary>
        public int SizeOfFields
        {
            get
            {
                return Length;
            }
        }
        #endregion

        #region Ctor

        /// <summary>
        /// Initializes a new instance of the ReferenceSignalDataBlock class
        /// </summary>
        /// <param name="identifier">Reference of DataModel UShortField type identifier</param>
        /// <param name="parent">Reference of tested set message instance</param>
        internal ReferenceSignalDataBlock(UShortField identifier, EnhancedMessage parent) 
            : base(identifier, parent)
        {
            this.SetupFields(parent);
        }

        /// <summary>
        /// Creates fields of the class
        /// </summary>
        /// <param name="parent">Reference of tested set message instance</param>
        private void SetupFields(EnhancedMessage parent)
        {
            new ByteArrayField((int)Length, parent);
        }

        #endregion 
    }
}
