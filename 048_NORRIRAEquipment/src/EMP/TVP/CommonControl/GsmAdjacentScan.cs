/*
 * Reads and writes the GSM adjacent scan settings of a control message: the current and supported
 * scan modes, the adjacent scan channel selection, and a list of channels for directed scan. The
 * modes and the channel selection are one-byte elements decoded into enums, giving None when
 * missing or not one byte long. The directed scan channels are decoded as 16-bit values. Only the
 * current mode and the channel selection can be added here.
 */
using System;
using System.Collections.ObjectModel;
using NORRIRA.Equipment.EMP.TVP.CommonControl.Enums;

namespace NORRIRA.Equipment.EMP.TVP.CommonControl
{
    [Serializable]
    [CLSCompliant(false)]
    public class GsmAdjacentScan : CommonInformationElements
    {
        // Written: a request of this control's function (its callers build it from the operation alone).
        public GsmAdjacentScan(NORRIRA.Equipment.MIVOTO.TVP.Enums.OperationType operationType)
            : this(new NORRIRA.Equipment.MIVOTO.TVP.CommonControl.CommonControl170(operationType, NORRIRA.Equipment.MIVOTO.TVP.Enums.GASFunctionId.AdjacentScanControl))
        {
        }

        #region Constructors

        public GsmAdjacentScan(CommonControl cc) : base(cc)
        {
        }

        #endregion

        #region Properties

        public GsmAdjacentScanModes Current
        {
            get
            {
                return this.GetAdjacentScanMode(GsmAdjacentScanIEI.CurrentAdjacentScanControl);
            }
        }

        /// <summary>
        /// Capability shares its helper with Current and differs only in the element identifier it
        /// reads.
        /// </summary>
        public GsmAdjacentScanModes Capability
        {
            get
            {
                return this.GetAdjacentScanMode(GsmAdjacentScanIEI.AdjacentScanControlCapability);
            }
        }

        public GsmAdjacentScanChannel AdjacentScanChannels
        {
            get
            {
                GsmAdjacentScanChannel asChannel = GsmAdjacentScanChannel.None;
                CommonControlIE ie = base.GetIE((byte)GsmAdjacentScanIEI.AdjacentScanChannelList);
                if (ie != null && ie.GetValue().Length == 1)
                {
                    asChannel = (GsmAdjacentScanChannel)ie.GetValue()[0];
                }
                return asChannel;
            }
        }

        public Collection<UInt16> DirectScanChannels
        {
            get
            {
                Collection<UInt16> channels;
                CommonControlIE ie = base.GetIE((byte)GsmAdjacentScanIEI.ChannelsForDirectedScan);
                // The element's GetUInt16 method decodes its contents; when the element is
                // missing, a new empty collection is returned instead of null.
                if (ie != null)
                {
                    channels = ie.GetUInt16();
                }
                else
                {
                    channels = new Collection<UInt16>();
                }
                return channels;
            }
        }

        #endregion

        #region Methods

        public void AddCurrentIE(GsmAdjacentScanModes current)
        {
            base.AddIE(new CommonControlIE((byte)GsmAdjacentScanIEI.CurrentAdjacentScanControl, (byte)current));
        }

        public void AddAdjacentScanChannelIE(GsmAdjacentScanChannel adjacentScanChannels)
        {
            // The channel selection is stored as one byte, which the AdjacentScanChannels getter
            // reads back only when the value is exactly one byte long.
            base.AddIE(new CommonControlIE((byte)GsmAdjacentScanIEI.AdjacentScanChannelList, (byte)adjacentScanChannels));
        }

        private GsmAdjacentScanModes GetAdjacentScanMode(GsmAdjacentScanIEI iei)
        {
            GsmAdjacentScanModes scanMode = GsmAdjacentScanModes.None;
            CommonControlIE ie = base.GetIE((byte)iei);
            // An empty or longer value is ignored and leaves the result at None.
            if (ie != null && ie.GetValue().Length == 1)
            {
                scanMode = (GsmAdjacentScanModes)ie.GetValue()[0];
            }
            return scanMode;
        }

        #endregion
    }
}
