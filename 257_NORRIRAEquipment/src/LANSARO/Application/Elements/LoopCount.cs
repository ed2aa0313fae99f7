namespace NORRIRA.Equipment.PCTEL.Application.Elements
{
    using System;
    using DataModel;

    /// <summary>
    /// Class represents LoopCountData element
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class LoopCount : Element
    {
        /// <summary>
        /// Actual value of the LoopCount element
        /// </summary>
        public const ushort LoopCountId = 0x0013;

        /// <summary>
        /// Loop count value
        /// </summary>
        private ByteField m_loopCount;

        /// <summary>
        /// Gets or sets the loop counter
        /// </summary>
        public byte LoopCounter
        {
            get
            {
                return this.m_loopCount.Value;
            }

            set
            {
                if (value < 0 || value > 255)
                {
                    throw new ArgumentOutOfRangeException("value", "The loop count value is out of range");
                }

                this.m_loopCount.Value = value;
            }
        }

        /// <summary>
        /// Gets and returning the size of this class fields
        /// </summary>
        public static int SizeOfFields
        {
            get
            {
                return Element.SizeOfFields + (2 * ByteField.SizeOf);
            }
        }

        /// <summary>
        /// Initializes a new instance of the LoopCount class that with a specified values returns
        /// </summary>
        /// <param name="identifier">Reference of DataModel UShortField type identifier</param>
        /// <param name="parent">Reference of tested set message instance</param>
        internal LoopCount(UShortField identifier, EnhancedMessage parent) 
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
            this.m_loopCount = new ByteField(parent);
            new ByteArrayField(1, parent);
        }
    }
}
