#region Using Directives

using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.LANSARO.Application.Elements;
using NORRIRA.Equipment.LANSARO.Application.Enums;

#endregion

namespace NORRIRA.Equipment.LANSARO.Application.Request
{
    [ Serializable ]

    public class ColorCodeScanRequest : ColorCodeScanRequestBase
    {
        #region Public Properties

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
