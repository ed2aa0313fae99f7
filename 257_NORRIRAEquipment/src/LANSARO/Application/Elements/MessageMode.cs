namespace NORRIRA.Equipment.PCTEL.Application.Elements
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.PCTEL.Application.Enums;

    [Serializable]
#pragma warning disable 660,661

    [CLSCompliant(false)]
    public class MessageMode : Element
    {
        #region constants
        /// <summary>
        /// The id for this component version of the API
        /// </summary>
        public const ushort MessageModeId = 0x0015;
        #endregion

        #region fields

        private ByteField m_messageMode;
        private ByteField m_blockCount;
        #endregion

        #region properties

        /// <summary>
        /// Gets/sets the MessageModes
        /// </summary>
        public Enums.MessageMode MessageModes
        {
            get { return (Enums.MessageMode)m_messageMode.Value; }
            set { m_messageMode.Value = (byte)value; }
        }

        /// <summary>
        /// Gets/sets the BlockCount
        /// </summary>
        public byte BlockCount
        {
            get { return m_blockCount.Value; }
            set { m_blockCount.Value = value; }
        }
        #endregion

        public static int SizeOfFields
        {
            get
            {
                int size = 0;

                //include size of inherited Element.
                size = Element.SizeOfFields;

                // include size of MessageMode,block count
                size += ByteField.SizeOf * 2;

                return size;
            }
        }

        #region constructors
        internal MessageMode(UShortField identifier, EnhancedMessage parent)
            : base(identifier, parent)
        {
            SetupFields(parent);
        }

        /// <summary>
        /// Normal constructor version
        /// </summary>
        /// <param name="parent"></param>
        private void SetupFields(EnhancedMessage parent)
        {
            m_messageMode = new ByteField(parent);
            m_blockCount = new ByteField(parent);
        }
        #endregion
    }
}
