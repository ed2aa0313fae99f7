using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Security.Permissions;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Addition;
using NORRIRA.Equipment.EMP.TVP.CommonControl.Enums;

namespace NORRIRA.Equipment.EMP.TVP.CommonControl
{
    /// <summary>
    /// Class that represents the Cell Selection Command
    /// </summary>
    [SecurityPermission(SecurityAction.InheritanceDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
    [Serializable]
    [System.CLSCompliant(false)]
    public class WcdmaCellSelection : CommonInformationElements
    {
        // Written: a request of this control's function (its callers build it from the operation alone).
        public WcdmaCellSelection(NORRIRA.Equipment.MIVOTO.TVP.Enums.OperationType operationType)
            : this(new NORRIRA.Equipment.MIVOTO.TVP.CommonControl.CommonControl170(operationType, NORRIRA.Equipment.MIVOTO.TVP.Enums.WASFunctionId.CellSelectionControl))
        {
        }

        #region ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="WcdmaCellSelection"/> class.
        /// </summary>
        /// <param name="cc">The common control command.</param>
        public WcdmaCellSelection(CommonControl cc)
            : base(cc)
        { }

        #endregion ctor

        #region public methods

        /// <summary>
        /// Gets the frequency.
        /// </summary>
        /// <value>The frequency.</value>
        public Collection<ushort> Uarfcn
        {
            get { return GetUInt16(WcdmaCellSelectionIEI.Uarfcn); }
        }

        /// <summary>
        /// Gets the scrambling code.
        /// </summary>
        /// <value>The scrambling code.</value>
        public Collection<ushort> ScramblingCode
        {
            get { return GetUInt16(WcdmaCellSelectionIEI.ScramblingCode); }
        }

        public Dictionary<ushort, sbyte> UarfcnWithOffset
        {
            get { return GetOffsetDictionary(WcdmaCellSelectionIEI.UarfcnWithOffset); }
        }

        public Dictionary<ushort, sbyte> ScramblingWithOffset
        {
            get { return GetOffsetDictionary(WcdmaCellSelectionIEI.ScramblingCodeWithOffset); }
        }
       
        /// <summary>
        /// Adds the uarfcn IE.
        /// </summary>
        /// <param name="uarfcn">The uarfcn.</param>
        public void AddUarfcnIE(BandChannelDescriptorCollection uarfcn)
        {
            this.AddUarfcnIE(GetChannelNumbers(uarfcn));
        }

        /// <summary>
        /// Adds the uarfcn IE.
        /// </summary>
        /// <param name="uarfcn">The uarfcn.</param>
        public void AddUarfcnIE(byte[] uarfcn)
        {
            this.AddIE(new CommonControlIE(0x00, uarfcn, (byte)uarfcn.Length));
        }

        /// <summary>
        /// Adds the scrambling code IE
        /// </summary>
        /// <param name="scramblingCode">The scrambling code</param>
        public void AddScramblingCodeIE(Collection<ushort> scramblingCode)
        {
            List<byte> scrambling = new List<byte>();
            foreach (ushort scrambl in scramblingCode)
            {
                scrambling.AddRange(BitConverter.GetBytes(scrambl.ToBigEndian()));
            }

            this.AddScramblingCodeIE(scrambling.ToArray());
        }

        /// <summary>
        /// Adds the scrambling code IE.
        /// </summary>
        /// <param name="scramblingCode">The scrambling code.</param>
        public void AddScramblingCodeIE(byte[] scramblingCode)
        {
            this.AddIE(new CommonControlIE(0x01, scramblingCode, (byte)scramblingCode.Length));
        }

        /// <summary>
        /// Determines whether two collections are equal.
        /// </summary>
        /// <param name="uarfcn1">The first collection to determine the equality of.</param>
        /// <param name="uarfcn2">The second collection to determine the equality of.</param>
        /// <returns>
        /// True if both collections are equal, false otherwise.
        /// </returns>
        public static bool IsEqualUarfcnLists(BandChannelDescriptorCollection uarfcn1, Collection<ushort> uarfcn2)
        {
            bool result = false;
            if (uarfcn1.Count == uarfcn2.Count)
            {
                result = true;
                foreach (NORRIRA.Configuration.SelectableItem<BandChannelDescriptor> descriptor in uarfcn1)
                {
                    if (!uarfcn2.Contains((ushort)descriptor.Item.ChannelNumber))
                    {
                        result = false;
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Determines whether two collections are equal.
        /// </summary>
        /// <param name="sc1">The first collection to determine the equality of.</param>
        /// <param name="sc2">The second collection to determine the equality of.</param>
        /// <returns>
        /// True if both collections are equal, false otherwise.
        /// </returns>
        public static bool IsEqualScramblingCodeLists(NORRIRA.Configuration.SelectableComparableItemCollection<ushort> sc1, Collection<ushort> sc2)
        {
            bool result = false;
            if (sc1.Count == sc2.Count)
            {
                result = true;
                foreach (NORRIRA.Configuration.SelectableItem<ushort> scramblingCode in sc1)
                {
                    if (!sc2.Contains(scramblingCode.Item))
                    {
                        result = false;
                        break;
                    }
                }
            }

            return result;
        }

        public LockInformation GetCurrentCellSelection()
        {
            LockInformation empCurrentCellLock = null;

            List<CellSelection> lockUarfcn = new List<CellSelection>();
            List<CellRangeSelection> lockUarfcnRange = new List<CellRangeSelection>();

            var uarfcn = this.Uarfcn;
            if (uarfcn.Count > 0)
            {
                foreach (ushort channel in uarfcn)
                {
                    ushort channelNumber = channel;
                    BandChannel bandChannel = FindChannel(Business.Wcdma.AllBands, channelNumber, false);
                    if (bandChannel != null)
                    {
                        List<ushort> scramblingCodes = new List<ushort>();
                        var scramblingCode = this.ScramblingCode;
                        foreach (ushort scC in scramblingCode)
                        {                            
                            channelNumber = scC;
                            scramblingCodes.Add(channelNumber);
                        }

                        CellSelection cs = new CellSelection(bandChannel.Descriptor, scramblingCodes);
                        lockUarfcn.Add(cs);
                    }
                }                
            }

            if (lockUarfcn.Count > 0)
            {
                empCurrentCellLock = new LockInformation(CellSelectionType.SearchSet, Business.Wcdma.TechnologyDescriptor, lockUarfcnRange, lockUarfcn, false);
            }

            return empCurrentCellLock;
        }
        
        public CellSelectionType GetCurrentCellSelectionType()
        {
            if (this.Uarfcn.Count > 0)
            {
                return CellSelectionType.SearchSet;
            }

            return CellSelectionType.DoNotLock;
        }
        #endregion public methods

        /// <summary>
        /// Finds the channel.
        /// </summary>
        /// <param name="bands">The bands.</param>
        /// <param name="channelNumber">The channel number.</param>
        /// <param name="isGsm">if set to <c>true</c> [is GSM].</param>
        /// <returns>
        /// A valid <see cref="BandChannel"/> object if valid, null if fails.
        /// </returns>
        private static BandChannel FindChannel(BandCollection bands, int channelNumber, bool isGsm)
        {
            // see if we have to choose a different GSM Band (1900)
            bool choose1900 = false;
            if (isGsm && channelNumber > 1023)
            {
                channelNumber -= 1024;
                choose1900 = true;                
            }

            BandChannel result = null;
            List<BandChannel> filteredChannels = new List<BandChannel>();

            // iterate through all the bands and find if the channel exists on certain bands.
            foreach (Band band in bands)
            {
                var matchingBandChannels1 = band.Channels.Where(ch => ch.Descriptor.ChannelNumber == channelNumber);
                if (matchingBandChannels1.Count() > 0)
                {                    
                    filteredChannels.Add(matchingBandChannels1.First());
                }

                //TEMSPD-164 - Must take into account Additional Channels
                var additionalBandChannels = band.AdditionalChannels.Where(ch => ch.Descriptor.ChannelNumber == channelNumber);
                if (additionalBandChannels.Count() > 0)
                {                    
                    filteredChannels.Add(additionalBandChannels.First());
                }     
            }

            if (filteredChannels.Count == 1)
            {
                // In the event there is only one channel on the list then return that one channel.
                result = filteredChannels.First();
            }
            else if (filteredChannels.Count() == 2 && isGsm)
            {
                // Prefer the band channel whose descriptor matches Gsm.Band1900.Descriptor or Gsm.Band1800.Descriptor,
                // otherwise return the first element on the list. It is the lower frequency result in this case.
                result = filteredChannels.FirstOrDefault(bandchannel => bandchannel.BandDescriptor.Equals(choose1900 ? Gsm.Band1900.Descriptor : Gsm.Band1800.Descriptor));
                if (result == null)
                {
                    result = filteredChannels.First();
                }
            }
            else
            {
                if (filteredChannels.Count > 2)
                {
                    result = filteredChannels.First();
                }
            }

            return result;
        }
        
        private static byte[] GetChannelNumbers(BandChannelDescriptorCollection collection)
        {
            // get the channel numbers and convert them into an array of bytes
            List<byte> channelNumbers = new List<byte>();            
            foreach (NORRIRA.Configuration.SelectableItem<BandChannelDescriptor> descriptor in collection)
            {
                channelNumbers.AddRange(BitConverter.GetBytes(((ushort)descriptor.Item.ChannelNumber).ToBigEndian()));
            }

            return channelNumbers.ToArray();
        }

        private Collection<ushort> GetUInt16(WcdmaCellSelectionIEI iei)
        {
            Collection<ushort> returnValue = new Collection<ushort>();
            CommonControlIE ie = this.GetIE((byte)iei);
            if (ie != null)
            {
                foreach (ushort value in ie.GetUInt16())
                {
                    returnValue.Add(value.ToLittleEndian());
                }
            }

            return returnValue;
        }
        
        private Dictionary<ushort, sbyte> GetOffsetDictionary(WcdmaCellSelectionIEI iei)
        {
            Dictionary<ushort, sbyte> values = new Dictionary<ushort, sbyte>();
            CommonControlIE ie = this.GetIE((byte)iei);
            if (ie != null)
            {
                byte[] data = ie.GetValue();

                for (int i = 0; i < data.Length; i += 3)
                {
                    // if we have at least 3 bytes remaining, we have a valid (UARFCN | SC, Offset) pair
                    if (i + 2 < data.Length)
                        values.Add(BitConverter.ToUInt16(data, i).ToLittleEndian(), (sbyte)data[i + 2]);
                }
            }
            
            return values;
        }
    }
}
