namespace NORRIRA.Equipment.PCTEL.Application.Elements
{
    using System;
    using DataModel;

    /// <summary>
    /// Class represents SyncSignalBlock element
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class SyncSignalDataBlock : Element
    {
        /// <summary>
        /// Actual value of the SyncSignalBlock element
        /// </summary>
        public const ushort SyncSignalDataBlockId = 0x001D;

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
        /// Initializes a new instance of the SyncSignalDataBlock class
        /// </summary>
        /// <param name="identifier">Reference of DataModel UShortField type identifier</param>
        /// <param name="parent">Reference of tested set message instance</param>
        internal SyncSignalDataBlock(UShortField identifier, EnhancedMessage parent) 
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
