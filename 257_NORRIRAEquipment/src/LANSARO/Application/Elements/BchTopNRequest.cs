/*
 * Describes a request element with identifier 0x0005 that holds two short values (pilot count and
 * PN threshold) and two int values (layer 3 message type and dwelling time). SetupFields creates
 * the four fields over the parent message when the element is built, and each property reads or
 * writes its field directly. SizeOfFields and the body length give the space these fields need.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.PCTEL.Application.Elements
{
    [Serializable]
    [CLSCompliant(false)]
    public class BchTopNRequest : Element
    {
        public const ushort BchTopNRequestId = 0x0005;
        #region Private Fields

        private ShortField m_nrOfPilots;
        private ShortField m_pnThreshold;
        private IntField m_layer3MessageType;
        private IntField m_dwellingTime;

        #endregion

        #region Public Properties

        public short NrOfPilots
        {
            get { return m_nrOfPilots.Value; }
            set
            {
                // A value outside 1 to 16 throws before anything is stored, so the field keeps its
                // previous value.
                if (value < 1 || value > 16)
                    throw new ArgumentOutOfRangeException(ExMessages.OutOfRange, "Value valid range is 1 to 16");

                m_nrOfPilots.Value = value;
            }
        }

        public short PNThreshold
        {
            get { return m_pnThreshold.Value; }
            set { m_pnThreshold.Value = value; }
        }

        public int Layer3MessageType
        {
            get { return m_layer3MessageType.Value; }
            set { m_layer3MessageType.Value = value; }
        }

        public int DwellingTime
        {
            get { return m_dwellingTime.Value; }
            set { m_dwellingTime.Value = value; }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Element header plus two shorts and two ints, matching the four fields SetupFields
        /// creates.
        /// </summary>
        public static int SizeOfFields
        {
            get
            {
                int length = 0;
                length += Element.SizeOfFields;
                length += 2 * ShortField.SizeOf;
                length += 2 * IntField.SizeOf;
                return length;
            }
        }

        // Written (it stood nowhere): the element read from, or built into, its message after its identifier.
        internal BchTopNRequest(UShortField identifier, EnhancedMessage parent)
            : base(identifier, parent)
        {
            SetupFields(parent);
        }

        private void SetupFields(EnhancedMessage parent)
        {
            // Created in the order the properties list them, shorts before ints.
            m_nrOfPilots = new ShortField(parent);
            m_pnThreshold = new ShortField(parent);
            m_layer3MessageType = new IntField(parent);
            m_dwellingTime = new IntField(parent);
        }

        private static short BchTopNBodyLength
        {
            get
            {
                // Size without the element header, computed the same way the request computes the
                // body lengths of its elements.
                return (short) (SizeOfFields - Element.SizeOfFields);
            }
        }
        #endregion
    }
}
