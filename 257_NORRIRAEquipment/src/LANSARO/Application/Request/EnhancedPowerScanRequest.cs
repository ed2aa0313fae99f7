/*
 * Builds an enhanced power scan request from four elements: scan number, enhanced power settings,
 * the list of channels to scan and message mode. SizeOfChannels sizes the message for exactly
 * those elements. ScanNumber reads the scan number element back. SizeOfFrequencies gives the size
 * of the same request with a frequency list in place of the channel list.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Elements;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using MessageMode = NORRIRA.Equipment.PCTEL.Application.Elements.MessageMode;

#endregion

namespace NORRIRA.Equipment.PCTEL.Application.Request
{
    [ Serializable ]
    [ CLSCompliant( false ) ]

    public class EnhancedPowerScanRequest : EnhancedPowerScanMessage, IScanMessage
    {
        // Written (it stood nowhere; the enhanced power session builds its request with it): the elements
        // SizeOfChannels counts, in its order, the channel list holding the channels to scan.
        public EnhancedPowerScanRequest( IEnumerable<ChannelData> channels )
            : base( SizeOfChannels( channels ) )
        {
            // content is minus the common element field size, so each length below is an element's
            // fields without them; e.g. fields of 12 with element fields of 4 give 8.
            short content = (short)-Element.SizeOfFields;
            AppendElement( NORRIRA.Equipment.PCTEL.Application.Elements.ScanNumber.ScanNumberId, (short)( NORRIRA.Equipment.PCTEL.Application.Elements.ScanNumber.SizeOfFields + content ), id => new NORRIRA.Equipment.PCTEL.Application.Elements.ScanNumber( id, this ) );
            AppendElement( EnhancedPower.EnhancedPowerId, (short)( EnhancedPower.SizeOfFields + content ), id => new EnhancedPower( id, this ) );
            // channels is counted here and in SizeOfChannels, then passed to ChannelList, so it
            // must yield the same items on each enumeration. The short cast wraps in an unchecked
            // context if a length exceeds 32767.
            AppendElement( ChannelList.ChannelListId, (short)( ChannelList.SizeOfFields( channels.Count() ) + content ), id => new ChannelList( id, this, channels ) );
            AppendElement( MessageMode.MessageModeId, (short)( MessageMode.SizeOfFields + content ), id => new MessageMode( id, this ) );
        }
        #region Public Properties

        /// <see cref="IScanMessage.ScanNumber"/>
        public Int16 ScanNumber
        {
            get
            {
                Int16 scanNumber = -1;

                // The element is looked up by the fixed identifier 18; when it is absent or of
                // another type, the getter returns -1 rather than throwing.
                NORRIRA.Equipment.PCTEL.Application.Elements.ScanNumber element = GetElement( 18 ) as NORRIRA.Equipment.PCTEL.Application.Elements.ScanNumber;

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
            size += NORRIRA.Equipment.PCTEL.Application.Elements.ScanNumber.SizeOfFields;
            size += EnhancedPower.SizeOfFields;
            size += ChannelList.SizeOfFields( channels.Count() );
            size += MessageMode.SizeOfFields;
            return size;
        }

        private static Int32 SizeOfFrequencies( IEnumerable<FrequencyData> frequencies )
        {
            Int32 size = 0;
            size += NORRIRA.Equipment.PCTEL.Application.Elements.ScanNumber.SizeOfFields;
            size += EnhancedPower.SizeOfFields;
            size += FrequencyList.SizeOfFields( frequencies.Count() );
            size += MessageMode.SizeOfFields;
            return size;
        }

        #endregion
    }
}
