/*
 * A colour-code scan request that exposes the base's Reserved-prefixed settings under plain names.
 * The constructor hands scan number, channels and identifier straight to ColorCodeScanRequestBase.
 * Each property reads and writes its Reserved counterpart with no conversion or check, so the base
 * alone decides how the values are stored.
 */
#region Using Directives

using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Elements;
using NORRIRA.Equipment.PCTEL.Application.Enums;

#endregion

namespace NORRIRA.Equipment.PCTEL.Application.Request
{
    [ Serializable ]

    public class ColorCodeScanRequest : ColorCodeScanRequestBase
    {
        // Written (it stood nowhere; the RSSI session asks for colour codes with it), as the PCT request's.
        public ColorCodeScanRequest( Int16 scanNumber, System.Collections.Generic.IEnumerable<ChannelData> channels, PctelIdentifier identifier )
            : base( scanNumber, channels, identifier )
        {
        }

        #region Public Properties

        /// <summary>
        /// Reading returns the current Reserved value, so setting through this name or through the
        /// base member has the same effect.
        /// </summary>
        public OutputMode OutputMode
        {
            get
            {
                return ReservedOutputMode;
            }
            set
            {
                ReservedOutputMode = value;
            }
        }

        public Int16 ControlChannelMessages
        {
            get
            {
                return ReservedControlChannelMessages;
            }
            set
            {
                ReservedControlChannelMessages = value;
            }
        }

        public Byte MultipleColorCode
        {
            get
            {
                return ReservedMultipleColorCode;
            }
            set
            {
                ReservedMultipleColorCode = value;
            }
        }

        public Byte CollectionMode
        {
            get
            {
                return ReservedCollectionMode;
            }
            set
            {
                ReservedCollectionMode = value;
            }
        }

        public Int32 DwellingTime
        {
            get
            {
                return ReservedDwellingTime;
            }
            set
            {
                ReservedDwellingTime = value;
            }
        }
        #endregion
    }
}
