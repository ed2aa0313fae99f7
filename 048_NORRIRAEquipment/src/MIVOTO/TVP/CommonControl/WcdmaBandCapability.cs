/*
 * Reads and writes the WCDMA band-capability elements of a common-control message. Scalar
 * capabilities are single-byte flag values. Band lists are sequences of band numbers from 1 to 14,
 * which GetBand maps to Wcdma band objects and WcdmaBandsDictionary maps back from descriptor
 * identities. The read properties decode elements already in the wrapped control.
 * AddWcdmaBandTypesIE turns a descriptor collection into band numbers and appends them as a
 * set-current-list element.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Equipment.MIVOTO.TVP.CommonControl.Enums;
using NORRIRA.Business;
using NORRIRA.Configuration;
using System.Collections.ObjectModel;

namespace NORRIRA.Equipment.MIVOTO.TVP.CommonControl
{
    // The namespace of the same name would hide the CommonControl class here.
    using CommonControl = NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl;
    [Serializable]
    [CLSCompliant(false)]
    public class WcdmaBandCapability : CommonInformationElements
    {
        // Written: a request of this control's function (its callers build it from the operation alone).
        public WcdmaBandCapability(NORRIRA.Equipment.MIVOTO.TVP.Enums.OperationType operationType)
            : this(new NORRIRA.Equipment.MIVOTO.TVP.CommonControl.CommonControl170(operationType, NORRIRA.Equipment.MIVOTO.TVP.Enums.WASFunctionId.BandCapabilityControl))
        {
        }

        #region Constructors

        /// <summary>
        /// Wraps an existing common control, so the properties read whatever elements it already
        /// holds.
        /// </summary>
        public WcdmaBandCapability(CommonControl cc)
            : base(cc)
        {
        }

        #endregion Constructors

        #region Public Properties
        /// <summary>
        /// Returns None when the element is absent or its value is not exactly one byte.
        /// </summary>
        public WcdmaBandTypes CurrentBandCapability
        {
            get
            {
                return GetBandTypes(WcdmaBandCapabilityIEI.CurrentBandCapability);
            }
        }

        public WcdmaBandTypes HardwareBandCapability
        {
            get
            {
                return GetBandTypes(WcdmaBandCapabilityIEI.HardwareBandCapability);
            }
        }

        /// <summary>
        /// Lists every hardware band and marks it selected when its number also appears in the
        /// current list. A missing current list leaves every band unselected, and a missing
        /// hardware list gives an empty result.
        /// </summary>
        public BandDescriptorCollection SelectedBandCapabilityList
        {
            get
            {
                BandDescriptorCollection retVal = new BandDescriptorCollection();
                Collection<byte> bands = GetBandList(WcdmaBandCapabilityIEI.HardwareBandCapabilityList);
                Collection<byte> selected = GetBandList(WcdmaBandCapabilityIEI.CurrentBandCapabilityList);
                foreach (byte band in bands)
                {
                    // Band numbers outside 1 to 14 give null and are skipped rather than failing.
                    Band realBand = GetBand(band);
                    if (realBand != null)
                    {
                        retVal.Add(realBand.Descriptor, selected.Contains(band));
                    }
                }

                return retVal;
            }
        }

        public BandCollection CurrentBandCapabilityList
        {
            get
            {
                BandCollection retVal = new BandCollection();
                Collection<byte> bands = GetBandList(WcdmaBandCapabilityIEI.CurrentBandCapabilityList);
                foreach (byte band in bands)
                {
                    Band realBand = GetBand(band);
                    // Unknown band numbers are dropped, so the result can be shorter than the
                    // element.
                    if (realBand != null)
                    {
                        ((DescriptableCollection<Band, BandDescriptor>)retVal).Add(realBand);
                    }
                }

                return retVal;
            }
        }

        public BandCollection HardwareBandCapabilityList
        {
            get
            {
                BandCollection retVal = new BandCollection();
                Collection<byte> bands = GetBandList(WcdmaBandCapabilityIEI.HardwareBandCapabilityList);
                foreach (byte band in bands)
                {
                    Band realBand = GetBand(band);
                    // Band numbers outside 1 to 14 are skipped, as in the current list.
                    if (realBand != null)
                    {
                        ((DescriptableCollection<Band, BandDescriptor>)retVal).Add(realBand);
                    }
                }

                return retVal;
            }
        }

        #endregion Public Properties
        #region Public Methods

        public void AddWcdmaBandTypesIE(BandDescriptorCollection bandCapabilityList)
        {
            // A null collection gives an empty array, so an element with no band bytes is added.
            AddWcdmaBandTypesIE(ConvertBandCapability(bandCapabilityList));
        }

        public void AddWcdmaBandTypesIE(byte[] bandCapabilityList)
        {
            // The element value is the raw band-number bytes, with their count as the length.
            AddIE(new CommonControlIE((byte)WcdmaBandCapabilityIEI.SetCurrentBandCapabilityList, bandCapabilityList, (byte)bandCapabilityList.Length));
        }

        /// <summary>
        /// Maps each descriptor's identity to its band number, keeping collection order. Items
        /// whose identity is not one of the 14 WCDMA bands are left out.
        /// </summary>
        public static byte[] ConvertBandCapability(BandDescriptorCollection bandCapabilityList)
        {
            List<byte> retVal = new List<byte>();
            if (bandCapabilityList != null)
            {
                // Read once into a local, because the property builds a new dictionary on every
                // access.
                Dictionary<Guid, byte> bandBytes = WcdmaBandsDictionary;
                foreach (SelectableItem<BandDescriptor> item in bandCapabilityList)
                {
                    if (bandBytes.ContainsKey(((UniqueDescriptor)item.Item).Identity))
                    {
                        retVal.Add(bandBytes[((UniqueDescriptor)item.Item).Identity]);
                    }
                }
            }

            return retVal.ToArray();
        }

        #endregion Public Methods 
        #region Private Methods

        /// <summary>
        /// Shared by both scalar properties. The first value byte is cast directly to the flags
        /// type.
        /// </summary>
        private WcdmaBandTypes GetBandTypes(WcdmaBandCapabilityIEI iei)
        {
            WcdmaBandTypes retVal = WcdmaBandTypes.None;

            CommonControlIE ie = GetIE((byte)iei);
            if (ie != null)
            {
                if (ie.GetValue().Length == 1)
                {
                    retVal = (WcdmaBandTypes)ie.GetValue()[0];
                }
            }

            return retVal;
        }

        /// <summary>
        /// Inverse of WcdmaBandsDictionary: number n maps to band n in Roman numerals, and anything
        /// else gives null.
        /// </summary>
        private static Band GetBand(byte band)
        {
            Band retVal = null;
            byte tmpBand = band;

            switch (tmpBand)
            {
                case 1:
                    retVal = Wcdma.BandI;
                    break;
                case 2:
                    retVal = Wcdma.BandII;
                    break;
                case 3:
                    retVal = Wcdma.BandIII;
                    break;
                case 4:
                    retVal = Wcdma.BandIV;
                    break;
                case 5:
                    retVal = Wcdma.BandV;
                    break;
                case 6:
                    retVal = Wcdma.BandVI;
                    break;
                case 7:
                    retVal = Wcdma.BandVII;
                    break;
                case 8:
                    retVal = Wcdma.BandVIII;
                    break;
                case 9:
                    retVal = Wcdma.BandIX;
                    break;
                case 10:
                    retVal = Wcdma.BandX;
                    break;
                case 11:
                    retVal = Wcdma.BandXI;
                    break;
                case 12:
                    retVal = Wcdma.BandXII;
                    break;
                case 13:
                    retVal = Wcdma.BandXIII;
                    break;
                case 14:
                    retVal = Wcdma.BandXIV;
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Must stay consistent with GetBand, or a band written by ConvertBandCapability would not
        /// decode back to the same band.
        /// </summary>
        private static Dictionary<Guid, byte> WcdmaBandsDictionary
        {
            get
            {
                Dictionary<Guid, byte> retVal = new Dictionary<Guid, byte>();
                retVal.Add(((UniqueDescriptor)Wcdma.BandI.Descriptor).Identity, 1);
                retVal.Add(((UniqueDescriptor)Wcdma.BandII.Descriptor).Identity, 2);
                retVal.Add(((UniqueDescriptor)Wcdma.BandIII.Descriptor).Identity, 3);
                retVal.Add(((UniqueDescriptor)Wcdma.BandIV.Descriptor).Identity, 4);
                retVal.Add(((UniqueDescriptor)Wcdma.BandV.Descriptor).Identity, 5);
                retVal.Add(((UniqueDescriptor)Wcdma.BandVI.Descriptor).Identity, 6);
                retVal.Add(((UniqueDescriptor)Wcdma.BandVII.Descriptor).Identity, 7);
                retVal.Add(((UniqueDescriptor)Wcdma.BandVIII.Descriptor).Identity, 8);
                retVal.Add(((UniqueDescriptor)Wcdma.BandIX.Descriptor).Identity, 9);
                retVal.Add(((UniqueDescriptor)Wcdma.BandX.Descriptor).Identity, 10);
                retVal.Add(((UniqueDescriptor)Wcdma.BandXI.Descriptor).Identity, 11);
                retVal.Add(((UniqueDescriptor)Wcdma.BandXII.Descriptor).Identity, 12);
                retVal.Add(((UniqueDescriptor)Wcdma.BandXIII.Descriptor).Identity, 13);
                retVal.Add(((UniqueDescriptor)Wcdma.BandXIV.Descriptor).Identity, 14);

                return retVal;
            }
        }

        /// <summary>
        /// An absent element yields an empty collection, so callers can iterate without a null
        /// check.
        /// </summary>
        private Collection<byte> GetBandList(WcdmaBandCapabilityIEI iei)
        {
            Collection<byte> retVal;
            CommonControlIE ie = GetIE((byte)iei);
            if (ie == null)
            {
                retVal = new Collection<byte>();
            }
            else
            {
                // Otherwise the element's value is returned as read by GetUInt8.
                retVal = ie.GetUInt8();
            }

            return retVal;
        }
        #endregion Private Methods
    }
}
