#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Equipment.LANSARO.Application.Elements;
using NORRIRA.Equipment.LANSARO.Application.Enums;

#endregion

namespace NORRIRA.Equipment.LANSARO.Application.Request
{
    [ Serializable ]
    [ CLSCompliant( false ) ]

    public class EnhancedPowerScanRequest : EnhancedPowerScanMessage, IScanMessage
    {
        #region Public Properties

        /// <see cref="IScanMessage.ScanNumber"/>
        public Int16 ScanNumber
        {
            get
            {
                Int16 scanNumber = -1;

                NORRIRA.Equipment.LANSARO.Application.Elements.ScanNumber element = GetElement( 18 ) as NORRIRA.Equipment.LANSARO.Application.Elements.ScanNumber;

                if (element != null)
                {
                    scanNumber = element.ListNumber;
                }

                return scanNumber;
            }
        }

        #endregion

        #region Protected methods

        protected override Element CreateElement( UShortField identifier )
        {
            return null;
        }

        #endregion

        #region Private Methods

        private static Int32 SizeOfChannels( IEnumerable<ChannelData> channels )
        {
            Int32 size = 0;
            size += NORRIRA.Equipment.LANSARO.Application.Elements.ScanNumber.SizeOfFields;
            size += EnhancedPower.SizeOfFields;
            size += ChannelList.SizeOfFields( channels.Count() );
            size += MessageMode.SizeOfFields;
            return size;
        }

        private static Int32 SizeOfFrequencies( IEnumerable<FrequencyData> frequencies )
        {
            Int32 size = 0;
            size += NORRIRA.Equipment.LANSARO.Application.Elements.ScanNumber.SizeOfFields;
            size += EnhancedPower.SizeOfFields;
            size += FrequencyList.SizeOfFields( frequencies.Count() );
            size += MessageMode.SizeOfFields;
            return size;
        }

        #endregion
    }
}
