#region Namespaces

using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

#endregion

namespace NORRIRA.Decoder.Messages.Drt
{
    /// <summary>
    /// Information Element fo Fast Ranging
    /// <para>Source: IEEE P802.16REVd/D5-2004 Table 330</para>
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUlMapFastRangingIe
    {
        private ushort cid;

        /// <summary>
        /// 16-bit CID value.
        /// 
        /// <para>Source: IEEE P802.16REVd/D5-2004 
        /// 11.1.3 Fast Ranging IEs</para>
        /// </summary>
        public ushort Cid
        {
            get
            {return cid;
            }
            internal set
            {
                cid = value;
            }
        }
        private ushort uiuc;

        /// <summary>
        /// Value of UIUC assigned to the station when issuing Ranging IEs that have been requested in the initial 
        /// ranging or Periodic Ranging Regions. This IE allows the base station to quickly and easily acknowledge
        /// and respond to one or several SSs’ requests for change-of-burst-profile at the same time.
        /// 
        /// <para>Source: IEEE P802.16REVd/D5-2004 
        /// 11.1.3 Fast Ranging IEs</para>
        /// </summary>
        public ushort Uiuc
        {
            get
            {return uiuc;
            }
            internal set
            {
                uiuc = value;
            }
        }
        private ushort extendedUiuc;

        /// <summary>
        /// Extended UIUC assigned to the station for providing the UIUC value being ranged.
        /// 
        /// <para>Source: IEEE P802.16REVd/D5-2004 
        /// 11.1.3 Fast Ranging IEs</para>
        /// </summary>
        public ushort ExtendedUiuc
        {
            get
            {return extendedUiuc;
            }
            internal set
            {
                extendedUiuc = value;
            }
        }
        private ushort length;

        /// <summary>
        /// Length in bytes of the message not including UIUC and length
        /// 
        /// <para>Source: IEEE P802.16REVd/D5-2004 
        /// 11.1.3 Fast Ranging IEs</para>
        /// </summary>
        public ushort Length
        {
            get
            {return length;
            }
            internal set
            {
                length = value;
            }
        }
        private byte hoIdInd;

        /// <summary>
        /// HO ID Indication
        /// <para>Source: IEEE P802.16REVd/D5-2004 
        /// 11.8.3.5.34.2</para>
        /// </summary>
        public byte HoIdInd
        {
            get
            {return hoIdInd;
            }
            internal set
            {
                hoIdInd = value;
            }
        }
        private IeMacAddressType macAddress;

        /// <summary>
        /// 48-bit MAC Address.
        /// 
        /// <para>Source: IEEE P802.16REVd/D5-2004 
        /// 11.7.2 MAC Address attribute</para>
        /// </summary>
        public IeMacAddressType MacAddress
        {
            get
            {return macAddress;
            }
            internal set
            {
                macAddress = value;
            }
        }
        private ushort uiucBurst;

        /// <summary>
        /// The uplink allocation that is to be used on the next frame. If set to 0xFFFF, then the base station is informing
        /// the  SS that its previously granted bandwidth is reduced to zero for the next frame.
        /// 
        /// <para>Source: IEEE P802.16REVd/D5-2004 
        /// 11.1.3 Fast Ranging IEs</para>
        /// </summary>
        public ushort UiucBurst
        {
            get
            {return uiucBurst;
            }
            internal set
            {
                uiucBurst = value;
            }
        }
        private ushort duration;

        /// <summary>
        /// A duration in slots for which the uplink allocation is valid. The station is informed that it can use the allocation 
        /// until the frame number given by  (mod 224) after the frame number specified in the UIUCBurst parameter.
        /// 
        /// <para>Source: IEEE P802.16REVd/D5-2004 
        /// 11.1.3 Fast Ranging IEs</para>
        /// </summary>
        public ushort Duration
        {
            get
            {return duration;
            }
            internal set
            {
                duration = value;
            }
        }
        private IeRepCodingIndType repCodingInd;

        /// <summary>
        /// Repetition Coding Indication for the whole burst
        /// <para>Source: IEEE P802.16REVd/D5-2004 
        /// 11.8.3.5.34.2</para>
        /// </summary>
        public IeRepCodingIndType RepCodingInd
        {
            get
            {return repCodingInd;
            }
            internal set
            {
                repCodingInd = value;
            }
        }
        /// <summary>
        /// Decodes the specified data frame.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Cid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            ExtendedUiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            HoIdInd = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeMacAddressType macAddressIe;
            macAddressIe = new IeMacAddressType();
            macAddressIe.Decode(frame, cursor, context);
            MacAddress = macAddressIe;
            UiucBurst = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Duration = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            IeRepCodingIndType repCodingIndIe;
            repCodingIndIe = new IeRepCodingIndType();
            repCodingIndIe.Decode(frame, cursor, context);
            RepCodingInd = repCodingIndIe;
        }
    }
}
