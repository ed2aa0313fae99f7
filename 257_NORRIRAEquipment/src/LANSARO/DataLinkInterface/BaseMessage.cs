/*
 * Lays out the frame common to the data-link messages: start, interface, device identity and type
 * bytes set up in that order, plus an end byte placed from the end of the buffer. Every
 * constructor binds the fields through SetupFields, and only the size-based one also writes the
 * fixed start, interface and end bytes. IsValid checks those fixed bytes, and GetTypeOfFrame reads
 * the type byte of a raw array without building a message.
 */
using System;
using NORRIRA.Core;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.PCTEL.DataLinkInterface
{
    [Serializable]
    class BaseMessage : DataFrame
    {
        #region Constants
        private const byte InterfaceControlDocumentValue = 0xFF;
        /// <summary>
        /// Index of the type byte, the fourth field set up in SetupFields.
        /// </summary>
        private const int TypeOfFramePosition = 3; 
        #endregion

        #region Field Declarations
        private ByteField m_stx;
        private ByteField m_newICDByte;
        private ByteField m_deviceIdentity;
        private ByteField m_typeOfFrame;
        private ByteField m_etx; 
        #endregion

        #region Constructors and Destructor

        /// <summary>
        /// A frame with nothing beyond the five base fields, since size 0 adds no bytes.
        /// </summary>
        protected BaseMessage() : this(0) { }

        protected BaseMessage(Data data) :base(data) 
        {
            SetupFields();
        }

        /// <summary>
        /// Wraps existing contents without writing the fixed bytes, so IsValid reports whether the
        /// received data carries them.
        /// </summary>
        protected BaseMessage(byte[] value, int size) : base(value, size)
        {
            SetupFields();
        }

        // Written (it stood nowhere; BaseMessage() calls it): a new frame of the base fields and size more bytes, with
        // its start, interface and end bytes filled in.
        protected BaseMessage(int size) : base(BaseFieldsSize + size)
        {
            SetupFields();
            // Must follow SetupFields, because PopulateFields writes through the field objects
            // that SetupFields creates.
            PopulateFields();
        }

        #endregion

        #region Properties

        protected static int BaseFieldsSize
        {
            get
            {
                return
                    5 * ByteField.SizeOf; // Need to multiple this  by the size of the field
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Non-virtual, so subclass constructors can set the type byte without going through an
        /// overridden TypeOfFrame setter.
        /// </summary>
        protected void SetTypeOfFrame(TypeOfFrame value)
        {
            m_typeOfFrame.Value = (byte)value;
        }

        #endregion

        #region Public Properties

        internal byte DeviceIdentity
        {
            get
            {
                return m_deviceIdentity.Value;
            }
            set
            {
                m_deviceIdentity.Value = value;
            }
        }

        internal virtual TypeOfFrame TypeOfFrame
        {
            get
            {
                // The raw byte is cast unchecked, so an unknown byte gives an enum value with no
                // named member.
                return (TypeOfFrame)m_typeOfFrame.Value;
            }
            set
            {
                SetTypeOfFrame(value);
            }
        }
        #endregion

        /// <summary>
        /// Device identity and type byte are not checked.
        /// </summary>
        internal virtual Boolean IsValid()
        {
            return STX == ControlCharacters.STX &&
                   ETX == ControlCharacters.ETX &&
                   NewICDByte == InterfaceControlDocumentValue;
        }

        internal static TypeOfFrame GetTypeOfFrame(Byte[] value)
        {
            Byte returnType = (Byte)TypeOfFrame.None;

            // For example, a five-byte array returns value[3], while a three-byte one returns
            // None; a null array throws.
            if (value.Length > 4)
            {
                returnType = (Byte)value[TypeOfFramePosition];
            }

            return (TypeOfFrame)returnType;
        }

        #region Private Methods

        private void SetupFields()
        {
            m_stx = new ByteField(this);
            m_newICDByte = new ByteField(this);
            m_deviceIdentity = new ByteField(this);
            m_typeOfFrame = new ByteField(this);
            m_etx = new ByteField(this, FieldOffset.FromEnd);
        }

        private void PopulateFields()
        {
            STX = ControlCharacters.STX;
            NewICDByte = InterfaceControlDocumentValue;
            ETX = ControlCharacters.ETX;
        }

        private ControlCharacters STX
        {
            get
            {
                return (ControlCharacters)m_stx.Value;
            }
            set
            {
                m_stx.Value = (byte)value;
            }
        }

        private ControlCharacters ETX
        {
            get
            {
                return (ControlCharacters)m_etx.Value;
            }
            set
            {
                m_etx.Value = (byte)value;
            }
        }

        private byte NewICDByte
        {
            get
            {
                return m_newICDByte.Value;
            }
            set
            {
                m_newICDByte.Value = value;
            }
        } 
        #endregion
    }
}
