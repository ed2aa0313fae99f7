/*
 * Decodes a MAC address query success response. IdentifyMessage hands the frame and this type to
 * DecodedMessage.InternalCreateMessage, CreateMessage builds an empty instance, and DecodeMessage
 * then fills it. After the base class reads its own fields, DecodeMessage reads a one-byte entry
 * count and then that many ArrayOfMacAddressesElement records. Each record is two
 * IeLength8AsciiString_8bit values. Every read advances the same cursor, so fields come out
 * strictly in frame order.
 */
namespace NORRIRA.Decoder.Messages.OnDeviceIPRecording
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Core;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Decoder.Messages.OnDevice;
    using NORRIRA.Decoder.Messages.Sip;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Messages.OnDeviceAbm;


    /// <summary>
    /// Class OnDeviceIpRecordingQueryMacAddressInformationResponseSuccess.
    /// </summary>
    [DisplayName("Query MAC Address Information Response Success"), ParentMessage(new Byte[] { 0x17,0x02 }, typeof(OnDeviceIPRecordingMessage)), Message(MessageIdentity.OnDeviceIpRecordingQueryMacAddressInformationResponseSuccess), MessagePath(@"Mode Reports;OnDevice;IPRecording"), Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceIPRecordingQueryMacAddressInformationResponseSuccess : OnDeviceIPRecordingMessage
    {
        /// <summary>
        /// Internal method that identifies whether the data in an intermediate message should be translated into a message of this type.
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // Cursor and context are not examined here; only the frame and this type are passed on
            // to the framework.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceIPRecordingQueryMacAddressInformationResponseSuccess));
        }

        /// <summary>
        /// Allocates a message of this type.
        /// Message fields contents needs to be decoded.
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // The new instance has no field values yet; its properties hold frame data only after
            // DecodeMessage has run.
            return new OnDeviceIPRecordingQueryMacAddressInformationResponseSuccess(identity, data);
        }

        protected OnDeviceIPRecordingQueryMacAddressInformationResponseSuccess(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        // Stays null until DecodeMessage assigns it; the ArrayOfMacAddresses getter turns null
        // into an empty collection.
        private ReadOnlyCollection<OnDeviceIPRecordingQueryMacAddressInformationResponseSuccess.ArrayOfMacAddressesElement> m_arrayOfMacAddresses = null;
        // Raw count from the frame, so always 0 to 255; it also sets how many elements
        // DecodeMessage reads.
        private Byte m_NumberOfEntriesInMacAddressArray;

        /// <summary>
        /// Get the value of NumberOfEntriesInMacAddressArray.
        /// </summary>
        public Byte NumberOfEntriesInMacAddressArray
        {
            get { return m_NumberOfEntriesInMacAddressArray; }
            internal set { m_NumberOfEntriesInMacAddressArray = value; }
        }

        /// <summary>
        /// Get the value of ArrayOfMacAddresses.
        /// </summary>
        public ReadOnlyCollection<OnDeviceIPRecordingQueryMacAddressInformationResponseSuccess.ArrayOfMacAddressesElement> ArrayOfMacAddresses
        {
            // Creating an empty collection on demand means a message that was never decoded
            // reports zero elements instead of null.
            get { if (m_arrayOfMacAddresses == null) { m_arrayOfMacAddresses = new ReadOnlyCollection<OnDeviceIPRecordingQueryMacAddressInformationResponseSuccess.ArrayOfMacAddressesElement>(new List<OnDeviceIPRecordingQueryMacAddressInformationResponseSuccess.ArrayOfMacAddressesElement>()); } return m_arrayOfMacAddresses; }
            internal set { m_arrayOfMacAddresses = value; }
        }

        /// <summary>
        /// Decodes the message fields from the frame at the cursor position.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The base fields must be consumed first so that the cursor sits on the count byte.
            base.DecodeMessage(frame, cursor, context);
            NumberOfEntriesInMacAddressArray = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            // A Byte can never reach 256, so this always picks the count itself: a count of 3
            // gives capacity 3, and a count of 0 gives an empty list.
            var listCapacity = 256 > NumberOfEntriesInMacAddressArray ? NumberOfEntriesInMacAddressArray : 256;
            var tmpArrayOfMacAddressesOndeviceiprecordinggetmac_addressresponseevent_arrayofmacaddresses = new List<OnDeviceIPRecordingQueryMacAddressInformationResponseSuccess.ArrayOfMacAddressesElement>(listCapacity);
            // Because the count is at most 255, the 256 bound never stops the loop, and it runs
            // exactly NumberOfEntriesInMacAddressArray times.
            for (var arrayOfMacAddressesIndex = 0; arrayOfMacAddressesIndex < 256 && arrayOfMacAddressesIndex < NumberOfEntriesInMacAddressArray; arrayOfMacAddressesIndex++)
            {
                var obj = new NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingQueryMacAddressInformationResponseSuccess.ArrayOfMacAddressesElement();
                // Each element reads from the shared cursor, so the elements are decoded back to
                // back in the order they appear.
                obj.Decode(frame, cursor, context);
                tmpArrayOfMacAddressesOndeviceiprecordinggetmac_addressresponseevent_arrayofmacaddresses.Add(obj);
            }
            // Replaces any lazily created empty collection with the decoded elements, wrapped so
            // callers cannot change the list.
            ArrayOfMacAddresses = new ReadOnlyCollection<OnDeviceIPRecordingQueryMacAddressInformationResponseSuccess.ArrayOfMacAddressesElement>(tmpArrayOfMacAddressesOndeviceiprecordinggetmac_addressresponseevent_arrayofmacaddresses);
        }

        /// <summary>
        /// Class ArrayOfMacAddressesElement.
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class ArrayOfMacAddressesElement
        {
            /// <summary>
            /// Read first in Decode, ahead of the MAC address.
            /// </summary>
            private NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit m_InterfaceName;
            private NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit m_MacAddress;

            /// <summary>
            /// Get the value of InterfaceName.
            /// </summary>
            public NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit InterfaceName
            {
                get { return m_InterfaceName; }
                internal set { m_InterfaceName = value; }
            }

            /// <summary>
            /// Get the value of MacAddress.
            /// </summary>
            public NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit MacAddress
            {
                get { return m_MacAddress; }
                internal set { m_MacAddress = value; }
            }

            /// <summary>
            /// ArrayOfMacAddressesElement Method Decode.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // The interface name must be decoded before the MAC address: both read from the
                // same cursor, so swapping them would swap the two values.
                var tmpInterfaceNameSharedutilityIelength8asciistring_8bit = new NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit();
                tmpInterfaceNameSharedutilityIelength8asciistring_8bit.Decode(frame, cursor, context);
                InterfaceName = tmpInterfaceNameSharedutilityIelength8asciistring_8bit;
                var tmpMacAddressSharedutilityIelength8asciistring_8bit = new NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit();
                tmpMacAddressSharedutilityIelength8asciistring_8bit.Decode(frame, cursor, context);
                MacAddress = tmpMacAddressSharedutilityIelength8asciistring_8bit;
            }
        }
    }
}
