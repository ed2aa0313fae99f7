/*
 * Builds and parses the cell selection part of a TVP control message as numbered information
 * elements: element 0 carries one RAT access control byte, element 1 the GSM selection and element
 * 2 the WCDMA selection. Writers encode a LockInformation into bytes through AddCellSelectionIE,
 * which dispatches on its technology. Readers fetch element 1 or 2 and decode it with the static
 * parsers back into a LockInformation. Both directions share one GSM numbering rule: band 1900
 * channels travel with 1024 added, which GetTvpGsmChannelNumber applies on the way out and
 * FindChannel undoes on the way in.
 */
namespace NORRIRA.Equipment.EMP.TVP.CommonControl
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Business;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Addition;
    using NORRIRA.Equipment.EMP.TVP.Enums;

    /// <summary>
    /// Class that contains the cell selection data in a TVP control message.
    /// </summary>
    [Serializable]
    [System.CLSCompliant(false)]
    public class CasCellSelection : CommonInformationElements
    {
        // Written: a request of this control's function (its callers build it from the operation alone).
        public CasCellSelection(NORRIRA.Equipment.MIVOTO.TVP.Enums.OperationType operationType)
            : this(new NORRIRA.Equipment.MIVOTO.TVP.CommonControl.CommonControl170(operationType, NORRIRA.Equipment.MIVOTO.TVP.Enums.CASFunctionId.CellSelectionControl))
        {
        }

        /// <summary>
        /// BSIC value used when a GSM cell has no code.
        /// </summary>
        private const ushort InvalidBsic = 0xFF;

        /// <summary>
        /// Initializes a new instance of the CasCellSelection class.
        /// </summary>
        /// <param name="cc"> Common Control.</param>
        public CasCellSelection(CommonControl cc)
            : base(cc)
        {
        }

        /// <summary>
        /// Gets currentCellSelectionType
        /// </summary>
        /// <param name="technology">Technology</param>
        /// <returns>The cell selection type.</returns>
        public CellSelectionType GetCurrentCellSelectionType(TechnologyDescriptor technology)
        {
            byte value;
            CommonControlIE ie = null;
            // Only the GSM and WCDMA descriptors select an element. Element 1 is GSM and element 2
            // is WCDMA, the same numbers the Add methods write to.
            if (technology == Gsm.TechnologyDescriptor)
            {
                ie = this.GetIE(1);
            }
            else if (technology == Wcdma.TechnologyDescriptor)
            {
                ie = this.GetIE(2);
            }
            // The type is the first payload byte, which both writers put first whenever they write
            // a payload.
            value = ie.GetUInt8(0);
            return (CellSelectionType)value;
        }

        /// <summary>
        /// Gets the current cell selection.
        /// </summary>
        /// <param name="technology">The technology.</param>
        /// <returns>The Lock Information.</returns>
        public LockInformation GetCurrentCellSelection(TechnologyDescriptor technology)
        {
            LockInformation rv = null;
            CommonControlIE ie = null;
            // Any technology other than GSM or WCDMA leaves rv null. An empty element payload also
            // makes the parsers return null.
            if (technology == Gsm.TechnologyDescriptor)
            {
                ie = this.GetIE(1);
                rv = GetGsmLockInformation(ie.GetValue());
            }
            else if (technology == Wcdma.TechnologyDescriptor)
            {
                ie = this.GetIE(2);
                rv = GetWcdmaLockInformation(ie.GetValue());
            }

            return rv;
        }

        /// <summary>
        /// Sets the AddRatAccessControlIE.
        /// </summary>
        /// <param name="access">CASRatAccessControl</param>
        public void AddRatAccessControl(CASRatAccessControl access)
        {
            // The access value is stored as the element's single byte.
            this.AddIE(new CommonControlIE(0x00, (byte)access));
        }

        /// <summary>
        /// Sets the AddCellSelectionIE.
        /// </summary>
        /// <param name="type">Cell selection type.</param>
        /// <param name="lockInformation">Cell selection data.</param>
        public void AddCellSelectionIE(CellSelectionType type, LockInformation lockInformation)
        {
            // A LockInformation of any other technology adds no element at all.
            if (lockInformation.Technology == Gsm.TechnologyDescriptor)
            {
                this.AddGsmCellSelectionIE(type, lockInformation);
            }
            else if (lockInformation.Technology == Wcdma.TechnologyDescriptor)
            {
                this.AddWcdmaCellSelectionIE(type, lockInformation);
            }
        }

        /// <summary>
        /// Gets the GSM LockInformation from the binary ie.
        /// </summary>
        /// <param name="ie">The binary ie.</param>
        /// <returns>The Lock Information.</returns>
        internal static LockInformation GetGsmLockInformation(byte[] ie)
        {
            LockInformation newInformation = null;

            // An empty payload returns null rather than a LockInformation with empty lists.
            if (ie.Length > 0)
            {
                List<CellRangeSelection> cellRangeSelection = new List<CellRangeSelection>();
                List<CellSelection> cellSelection = new List<CellSelection>();

                // The payload is read in order through cur: a type byte, a range count byte, that
                // many start/stop pairs of little-endian 16-bit channels, a 16-bit cell count, and
                // then per cell a 16-bit channel and one code byte.
                Cursor<byte> cur = new Cursor<byte>(ie.Length, false);

                CellSelectionType type = (CellSelectionType)DataBitConverter.ToByteLittleEndian(ie, cur);

                byte numCellRanges = DataBitConverter.ToByteLittleEndian(ie, cur);

                for (int i = 0; i < numCellRanges; ++i)
                {
                    ushort chan1Raw = DataBitConverter.ToUInt16LittleEndian(ie, cur);
                    ushort chan2Raw = DataBitConverter.ToUInt16LittleEndian(ie, cur);

                    // Both raw numbers are read before any lookup, so the cursor stays aligned
                    // even when a pair is dropped. A range is kept only when both numbers resolve
                    // to a known GSM channel.
                    BandChannel chan1 = FindChannel(Gsm.AllBands, chan1Raw, true);
                    BandChannel chan2 = FindChannel(Gsm.AllBands, chan2Raw, true);

                    if (chan1 != null)
                    {
                        if (chan2 != null)
                        {
                            CellRangeSelection newRange = new CellRangeSelection(chan1.Descriptor, chan2.Descriptor);
                            cellRangeSelection.Add(newRange);
                        }
                    }
                }

                ushort numCells = DataBitConverter.ToUInt16LittleEndian(ie, cur);

                for (int i = 0; i < numCells; ++i)
                {
                    ushort chanRaw = DataBitConverter.ToUInt16LittleEndian(ie, cur);
                    BandChannel chan = FindChannel(Gsm.AllBands, chanRaw, true);

                    // The code byte is consumed whether or not the channel resolves, which keeps
                    // later cells aligned. Each GSM cell carries exactly one code, widened from a
                    // byte to a ushort.
                    List<ushort> codes = new List<ushort>();
                    codes.Add(DataBitConverter.ToByteLittleEndian(ie, cur));

                    if (chan != null)
                    {
                        CellSelection newGsmSelection = new CellSelection(chan.Descriptor, codes);
                        cellSelection.Add(newGsmSelection);
                    }
                }

                // Either list may be empty when no entry resolved to a known channel.
                newInformation = new LockInformation(type, Gsm.TechnologyDescriptor, cellRangeSelection, cellSelection, false);
            }
            return newInformation;
        }

        /// <summary>
        /// Gets the WCDMA LockInformation from the binary ie.
        /// </summary>
        /// <param name="ie">The binary ie.</param>
        /// <returns>The Lock Information.</returns>
        internal static LockInformation GetWcdmaLockInformation(byte[] ie)
        {
            LockInformation newInformation = null;
            // The layout is a type byte, a cell count byte, and then per cell a little-endian
            // 16-bit channel, a code count byte and that many 16-bit codes. WCDMA has no ranges,
            // so the range list passed to LockInformation stays empty.
            List<CellSelection> cellSelection = new List<CellSelection>();

            if (ie.Length > 0)
            {
                List<CellRangeSelection> cellRangeSelection = new List<CellRangeSelection>();

                Cursor<byte> cur = new Cursor<byte>(ie.Length, false);

                CellSelectionType type = (CellSelectionType)DataBitConverter.ToByteLittleEndian(ie, cur);

                byte numCells = DataBitConverter.ToByteLittleEndian(ie, cur);

                for (int i = 0; i < numCells; ++i)
                {
                    ushort chanNum = DataBitConverter.ToUInt16LittleEndian(ie, cur);

                    // With isGsm false there is no 1024 offset handling, and a number found in
                    // exactly two places resolves to null.
                    BandChannel chan = FindChannel(Wcdma.AllBands, chanNum, false);

                    // All codes are read before the null check, so a skipped cell does not
                    // misalign the next one.
                    byte numCodes = DataBitConverter.ToByteLittleEndian(ie, cur);
                    List<ushort> codes = new List<ushort>();
                    for (int j = 0; j < numCodes; ++j)
                    {
                        ushort code = DataBitConverter.ToUInt16LittleEndian(ie, cur);
                        codes.Add(code);
                    }

                    if (chan != null)
                    {
                        CellSelection newWcdmaSelection = new CellSelection(chan.Descriptor, codes);

                        cellSelection.Add(newWcdmaSelection);
                    }
                }

                newInformation = new LockInformation(type, Wcdma.TechnologyDescriptor, cellRangeSelection, cellSelection, false);
            }
            return newInformation;
        }

        /// <summary>
        /// Function to find a channel based on its raw channel number.
        /// </summary>
        /// <param name="bands">The collection of bands to search.</param>
        /// <param name="channelNumber">The raw channel number.</param>
        /// <param name="isGsm">true if GSM, false otherwise.</param>
        /// <returns>The matching channel, or null if none is found.</returns>
        private static BandChannel FindChannel(BandCollection bands, int channelNumber, bool isGsm)
        {
            BandChannel retChan = null;
            bool choose1900 = false;

            // GSM numbers above 1023 mark band 1900. Raw 1536 becomes channel 512 with band 1900
            // preferred, while raw 512 stays 512 and prefers band 1800.
            if (isGsm && channelNumber > 1023)
            {
                channelNumber -= 1024;
                choose1900 = true;
            }

            List<BandChannel> possibleChannels = new List<BandChannel>();
            
            // Each band contributes at most one candidate from its regular channels and one from
            // its additional channels, so a single band can add two entries.
            foreach (Band b in bands)
            {
                IEnumerable<BandChannel> foundChannels = b.Channels.Where((ch) => { return ch.Descriptor.ChannelNumber == channelNumber; });

                if (foundChannels.Count() > 0)
                {
                    possibleChannels.Add(foundChannels.First());
                }

                IEnumerable<BandChannel> foundAdditionalChannels = b.AdditionalChannels.Where((ch) => { return ch.Descriptor.ChannelNumber == channelNumber; });

                if (foundAdditionalChannels.Count() > 0)
                {
                    possibleChannels.Add(foundAdditionalChannels.First());
                }
            }

            // A single candidate is returned as is. With two, GSM picks the one in the preferred
            // band and falls back to the first, while WCDMA gets null. Three or more return the
            // first found in band order, and none returns null.
            if (possibleChannels.Count() == 1)
            {
                retChan = possibleChannels.First();
            }
            else if (possibleChannels.Count() == 2)
            {
                if (isGsm)
                {
                    retChan = possibleChannels.Where((bandchannel) => { return bandchannel.BandDescriptor.Equals(choose1900 ? Gsm.Band1900.Descriptor : Gsm.Band1800.Descriptor); }).FirstOrDefault();
                    if (retChan == null)
                    {
                        retChan = possibleChannels.First();
                    }
                }
            }
            else if (possibleChannels.Count() > 2)
            {
                retChan = possibleChannels.First();
            }

            return retChan;
        }

        /// <summary>
        /// Function to add a Gsm Cell Selection information element.
        /// </summary>
        /// <param name="type">Cell Selection Type.</param>
        /// <param name="lockInformation">Information to set.</param>
        private void AddGsmCellSelectionIE(CellSelectionType type, LockInformation lockInformation)
        {
            IEnumerable<CellRangeSelection> cellRangeSelection = lockInformation.CellRangeSelection;
            IEnumerable<CellSelection> cellSelection = lockInformation.CellSelection;

            List<byte> ieBytes = new List<byte>();

            // With a cell list, the payload is the type, a range count byte (0 when ranges are
            // null), each range as start and stop 16-bit TVP channel numbers, a 16-bit cell count,
            // and then per cell a 16-bit channel and one code byte. This is the layout
            // GetGsmLockInformation reads.
            if (cellSelection != null)
            {
                ieBytes.Add((byte)type);

                if (cellRangeSelection != null)
                {
                    ieBytes.Add((byte)cellRangeSelection.Count());

                    foreach (CellRangeSelection range in cellRangeSelection)
                    {
                        // Channels go through GetTvpGsmChannelNumber so that band 1900 entries
                        // carry the 1024 offset the reader expects.
                        ieBytes.AddRange(BitConverter.GetBytes(this.GetTvpGsmChannelNumber(range.StartChannel)));
                        ieBytes.AddRange(BitConverter.GetBytes(this.GetTvpGsmChannelNumber(range.StopChannel)));
                    }
                }
                else
                {
                    ieBytes.Add(0);
                }

                ieBytes.AddRange(BitConverter.GetBytes((ushort)cellSelection.Count()));
                foreach (CellSelection selection in cellSelection)
                {
                    ieBytes.AddRange(BitConverter.GetBytes(this.GetTvpGsmChannelNumber(selection.Channel)));

                    // Only the first code is sent, cut to a byte. A cell with no codes sends
                    // InvalidBsic instead.
                    ushort sOrDefaultCode = selection.Codes.Count() == 0 ? InvalidBsic : selection.Codes.First();
                    ieBytes.Add((byte)sOrDefaultCode);
                }
            }
            else if (type == CellSelectionType.No_Edge_Cell)
            {
                ieBytes.Add((byte)type);
                ieBytes.Add((byte)0);
            }
            else
            {
                Tracer.Write(TraceCategory.Activity, TraceEventType.Information, "CasCellSelection: GSM Cell Selection is completely NULL.");
            }

            Tracer.Write(TraceCategory.Activity, TraceEventType.Information, "CasCellSelection: GSM Cell Selection for set ie {0}", BitConverter.ToString(ieBytes.ToArray()));
            // The element is added even when its payload is empty, with the byte count passed as
            // its length.
            this.AddIE(new CommonControlIE(1, ieBytes.ToArray(), (byte)ieBytes.Count));
        }

        /// <summary>
        /// Convert channel number to TVP format
        /// </summary>
        /// <param name="bandChannelDescriptor">BandChannelDescriptor in TOM format</param>
        /// <returns>Channel number in TVP format.</returns>
        private ushort GetTvpGsmChannelNumber(BandChannelDescriptor bandChannelDescriptor)
        {
            ushort chanNum = (ushort)bandChannelDescriptor.ChannelNumber;

            // Band 1900 channels get 1024 added so that FindChannel can tell them apart. Channel
            // 512 in band 1900 is sent as 1536, while 512 in any other band stays 512.
            if (bandChannelDescriptor.BandDescriptor.Equals(Gsm.Band1900.Descriptor))
            {
                chanNum += 1024;
            }

            return chanNum;
        }

        /// <summary>
        /// Function to add a Wcdma Cell Selection information element.
        /// </summary>
        /// <param name="type">Cell Selection Type.</param>
        /// <param name="lockInformation">Information to set.</param>
        private void AddWcdmaCellSelectionIE(CellSelectionType type, LockInformation lockInformation)
        {
            IEnumerable<CellSelection> cellSelection = lockInformation.CellSelection;

            List<byte> ieBytes = new List<byte>();

            // This payload is the layout GetWcdmaLockInformation reads: the type, a cell count
            // byte, and then per cell its 16-bit channel number with no band offset, a code count
            // byte and every code as 16 bits.
            if (cellSelection != null)
            {
                ieBytes.Add((byte)type);
                ieBytes.Add((byte)cellSelection.Count());

                foreach (CellSelection selection in cellSelection)
                {
                    IEnumerable<ushort> codes = selection.Codes;
                    // Unlike GSM, the WCDMA channel number is written unchanged, because
                    // FindChannel applies no offset when isGsm is false.
                    ieBytes.AddRange(BitConverter.GetBytes((ushort)selection.Channel.ChannelNumber));
                    ieBytes.Add((byte)codes.Count());
                    foreach (ushort code in codes)
                    {
                        ushort codesUshort = code;
                        ieBytes.AddRange(BitConverter.GetBytes(codesUshort));
                    }
                }
            }
            else if (type == CellSelectionType.No_Edge_Cell)
            {
                // This is the same fallback as the GSM writer: two bytes for No_Edge_Cell,
                // otherwise an empty payload.
                ieBytes.Add((byte)type);
                ieBytes.Add((byte)0);
            }
            else
            {
                Tracer.Write(TraceCategory.Activity, TraceEventType.Information, "CasCellSelection: WCDMA Cell Selection is completely NULL.");
            }

            Tracer.Write(TraceCategory.Activity, TraceEventType.Information, "CasCellSelection: WCDMA Cell Selection for set ie {0}", BitConverter.ToString(ieBytes.ToArray()));
            // Element 2 is added even with an empty payload, and its length is taken from the byte
            // count.
            this.AddIE(new CommonControlIE(2, ieBytes.ToArray(), (byte)ieBytes.Count));
        }
    }
}
