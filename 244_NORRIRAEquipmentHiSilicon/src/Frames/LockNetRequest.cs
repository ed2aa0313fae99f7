/*
 * Declares the parameter fields of a lock request frame that derives from HiSiliconRequestFrame.
 * These are a reserved byte array, three single-byte fields (lock status, lock type, band
 * indication) and five 16-bit fields for frequencies, a cell id and a start/end frequency range.
 * The class is partial. Each property only wraps its backing field and adds no checks. The three
 * byte fields have internal setters, so other code in the assembly may replace them. The five
 * 16-bit fields have private setters and can only be replaced from inside the class.
 */
using NORRIRA.DataModel;
using NORRIRA.Equipment.HiSilicon.Enums;

namespace NORRIRA.Equipment.HiSilicon.Frames
{
    public partial class LockNetRequest : HiSiliconRequestFrame
    {
        const byte CategoryMode = 0;
        const byte CatUe = 0;
        const int CommonLockParameterSize = 16;
        #region Fields
        ByteArrayField reserved;
        ByteField lockStatus;
        ByteField lockType;
        ByteField bandIndication;
        UShortField frequency;
        UShortField cellId;
        UShortField cellFrequency;
        UShortField startFrequency;
        UShortField endFrequency;
        #endregion Fields

        #region Properties
        /// <summary>
        /// The setter is internal, unlike the private setters on the 16-bit fields below.
        /// </summary>
        internal ByteField LockStatus
        {
            get { return lockStatus;  }
            set
            {
                lockStatus = value;
            }
        }

        internal ByteField LockType
        {
            get { return lockType;  }
            set
            {
                lockType = value;
            }
        }

        internal ByteField BandIndication
        {
            get { return bandIndication;  }
            set
            {
                bandIndication = value;
            }
        }

        /// <summary>
        /// Only code inside this class can assign this field. Other code can still change its value
        /// through the returned field object.
        /// </summary>
        internal UShortField Frequency
        {
            get { return frequency; }

            private set
            {
                frequency = value;
            }
        }

        internal UShortField CellId
        {
            get { return cellId;  }

            private set
            {
                cellId = value;
            }
        }

        internal UShortField CellFrequency
        {
            get { return cellFrequency; }

            private set
            {
                cellFrequency = value;
            }
        }

        internal UShortField StartFrequency
        {
            get { return startFrequency;  }

            private set
            {
                startFrequency = value;
            }
        }

        internal UShortField EndFrequency
        {
            get { return endFrequency; }

            private set
            {
                endFrequency = value;
            }
        }
        #endregion
    }
}
