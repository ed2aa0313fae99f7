using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Configuration;
using NORRIRA.Business;
using NORRIRA.Equipment.MIVOTO.TVP.CommonControl.Enums;
using System.Collections.ObjectModel;

namespace NORRIRA.Equipment.MIVOTO.TVP.CommonControl
{
    // The namespace of the same name would hide the CommonControl class here.
    using CommonControl = NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl;
    /// <summary>
    /// Control the handover in GSM
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class GsmHandover : CommonInformationElements
    {
        // Written: a request of this control's function (its callers build it from the operation alone).
        public GsmHandover(NORRIRA.Equipment.MIVOTO.TVP.Enums.OperationType operationType)
            : this(new NORRIRA.Equipment.MIVOTO.TVP.CommonControl.CommonControl170(operationType, NORRIRA.Equipment.MIVOTO.TVP.Enums.GASFunctionId.HandoverControl))
        {
        }

        public GsmHandover(CommonControl cc) : base(cc) { }

        /// <summary>
        /// Gets the allowed band-channel list 
        /// </summary>
        public Collection<ushort> Allowed
        {
            get
            {
                return GetArfcnList(GsmHandoverIEI.AllowedArfcnList);
            }
        }

        /// <summary>
        /// Gets the prevented band-channel list
        /// </summary>
        public Collection<ushort> Prevented
        {
            get
            {
                return GetArfcnList(GsmHandoverIEI.PreventedArfcnList);
            }
        }

        /// <summary>
        /// Gets if the handover is disabled
        /// </summary>
        public bool IsHandoverDisabled
        {
            get
            {
                // Only the presence of IE 2 counts here; its value is never read.
                return (GetIE(2) != null ? true : false);
            }
        }

        /// <summary>
        /// Adds the Allowed ARFCN IE to the message
        /// </summary>
        /// <param name="allowedArfcn">
        /// The ARFCN numbers to allow during handover		
        /// </param>
        public void AddAllowedArfcnIE(BandChannelCollection allowedArfcn)
        {
            // Each BandChannel is reduced to its descriptor so that the descriptor overload does
            // the encoding.
            BandChannelDescriptorCollection collection = new BandChannelDescriptorCollection();
            foreach (BandChannel bandChannel in allowedArfcn)
            {
                collection.Add(bandChannel.Descriptor);
            }

            AddAllowedArfcnIE(collection);
        }

        /// <summary>
        /// Adds the Allowed ARFCN IE to the message
        /// </summary>
        /// <param name="allowedArfcn">
        /// The ARFCN collection to allow during handover		
        /// </param>		
        public void AddAllowedArfcnIE(BandChannelDescriptorCollection allowedArfcn)
        {
            AddAllowedArfcnIE(GetBandChannels(allowedArfcn));
        }

        /// <summary>
        /// Adds the Allowed ARFCN IE to the message
        /// </summary>
        /// <param name="allowedArfcn">
        /// The ARFCN numbers to allow during handover		
        /// </param>		
        public void AddAllowedArfcnIE(byte[] allowedArfcn)
        {
            // The length is the byte count, which is two bytes per channel when the array comes
            // from GetBandChannels. A null array throws at Length.
            AddIE(new CommonControlIE((byte)GsmHandoverIEI.AllowedArfcnList,
                allowedArfcn, (ushort)allowedArfcn.Length));
        }

        /// <summary>
        /// Adds the Prevented ARFCN IE to the message
        /// </summary>
        /// <param name="preventedArfcn"> 
        /// The ARFCN numbers to prevent during handover
        /// </param>		
        public void AddPreventedArfcnIE(BandChannelDescriptorCollection preventedArfcn)
        {
            AddPreventedArfcnIE(GetBandChannels(preventedArfcn));
        }

        /// <summary>
        /// Adds the Prevented ARFCN IE to the message
        /// </summary>
        /// <param name="preventedArfcn">
        /// The ARFCN numbers to prevent during handover		
        /// </param>		
        public void AddPreventedArfcnIE(byte[] preventedArfcn)
        {
            AddIE(new CommonControlIE((byte)GsmHandoverIEI.PreventedArfcnList,
                preventedArfcn, (ushort)preventedArfcn.Length));
        }

        /// <summary>
        /// Adds the Disable Handover IE to the message
        /// </summary>		
        public void AddDisableHandoverIE()
        {
            // This IE has no value, because IsHandoverDisabled only checks that it is present.
            AddIE(new CommonControlIE((byte)GsmHandoverIEI.DisableHandover));
        }

        /// <summary>
        /// Compare if two ARFCN lists are identical
        /// </summary>
        /// <returns>True if the two lists are identical, otherwise false</returns>
        public static bool IsEqualArfcnLists(BandChannelDescriptorCollection arfcn1, Collection<ushort> arfcn2)
        {
            // Order is ignored. The lists match when their counts agree and every value from the
            // first list is found in the second.
            bool result = false;
            Collection<ushort> arfcn1Collection = new Collection<ushort>();

            foreach (SelectableItem<BandChannelDescriptor> band in arfcn1)
            {
                // Band 1900 channels get the same 1024 offset that GetBandChannels writes, so they
                // can be compared with the Allowed and Prevented values. For example, channel 512
                // becomes 1536.
                if (band.Item.BandDescriptor.Identity == Gsm.Band1900.Descriptor.Identity)
                {
                    arfcn1Collection.Add((ushort)(band.Item.ChannelNumber + 1024));
                }
                else
                {
                    arfcn1Collection.Add((ushort)(band.Item.ChannelNumber));
                }
            }

            if (arfcn1Collection.Count == arfcn2.Count)
            {
                result = true;
                foreach (ushort arfcn in arfcn1Collection)
                {
                    if (!arfcn2.Contains(arfcn))
                    {
                        result = false;
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Convert band channel descriptor to byte array
        /// </summary>
        private static byte[] GetBandChannels(BandChannelDescriptorCollection collection)
        {
            // Each channel becomes two bytes. Band 1900 channel numbers are offset by 1024, and
            // every value goes through EndianConverter.ToBigEndian before BitConverter.GetBytes.
            // An empty collection gives an empty array.
            List<byte> lstBandChannel = new List<byte>();

            foreach (SelectableItem<BandChannelDescriptor> band in collection)
            {
                if (band.Item.BandDescriptor.Identity == Gsm.Band1900.Descriptor.Identity)
                {
                    lstBandChannel.AddRange(BitConverter.GetBytes(EndianConverter.ToBigEndian((ushort)(band.Item.ChannelNumber + 1024))));
                }
                else
                {
                    lstBandChannel.AddRange(BitConverter.GetBytes(EndianConverter.ToBigEndian((ushort)band.Item.ChannelNumber)));
                }
            }
            return lstBandChannel.ToArray();
        }

        /// <summary>
        /// Get ARFCN List from the CCIEs packets
        /// </summary>
        /// <param name="iei">
        /// The IE to get</param>
        /// <returns>
        /// A Collection of ARFCN numbers
        /// </returns>
        private Collection<ushort> GetArfcnList(GsmHandoverIEI iei)
        {
            Collection<ushort> arfcnList = new Collection<ushort>();

            CommonControlIE ie = GetIE((byte)iei);
            if (ie != null)
            {
                // ToLittleEndian mirrors the ToBigEndian used when writing. Values come back with
                // the 1024 offset still on band 1900 channels. A missing IE gives an empty
                // collection, never null.
                foreach (ushort arfcn in ie.GetUInt16())
                    arfcnList.Add(EndianConverter.ToLittleEndian(arfcn));
            }
            return arfcnList;
        }
    }
}
