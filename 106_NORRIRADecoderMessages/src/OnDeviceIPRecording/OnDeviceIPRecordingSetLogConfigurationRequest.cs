/*
 * Decodes a set-log-configuration request. After the base class reads its fields, DecodeMessage
 * reads a 16-bit little-endian item count. It then decodes ListOfLogItemsElement records until the
 * cursor has no bits left. Each record holds a log ID read with width 16 and a status read with
 * width 8, each cast to its enum. The list length comes from the data remaining in the frame, not
 * from NumberOfItems, so the two values can differ.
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
    /// Class OnDeviceIpRecordingSetLogConfigurationRequest.
    /// </summary>
    [DisplayName("Set Log Configuration Request"), ParentMessage(new Byte[] { 0x15,0x01 }, typeof(OnDeviceIPRecordingMessage)), Message(MessageIdentity.OnDeviceIpRecordingSetLogConfigurationRequest), Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceIPRecordingSetLogConfigurationRequest : OnDeviceIPRecordingMessage
    {
        /// <summary>
        /// Internal method that identifies whether the data in an intermediate message should be translated into a message of this type.
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // Passes only the frame and this type to the framework; cursor and context are not
            // read here.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceIPRecordingSetLogConfigurationRequest));
        }

        /// <summary>
        /// Allocates a message of this type.
        /// Message fields contents needs to be decoded.
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // Fields stay at their defaults until DecodeMessage runs on this instance.
            return new OnDeviceIPRecordingSetLogConfigurationRequest(identity, data);
        }

        protected OnDeviceIPRecordingSetLogConfigurationRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        // Null until DecodeMessage assigns it; the getter substitutes an empty collection.
        private ReadOnlyCollection<OnDeviceIPRecordingSetLogConfigurationRequest.ListOfLogItemsElement> m_listOfLogItems = null;
        // Holds the count as sent; DecodeMessage does not use it to decide how many elements to
        // read.
        private UInt16 m_NumberOfItems;

        /// <summary>
        /// Get the value of NumberOfItems.
        /// </summary>
        public UInt16 NumberOfItems
        {
            get { return m_NumberOfItems; }
            internal set { m_NumberOfItems = value; }
        }

        /// <summary>
        /// Get the value of ListOfLogItems.
        /// </summary>
        public ReadOnlyCollection<OnDeviceIPRecordingSetLogConfigurationRequest.ListOfLogItemsElement> ListOfLogItems
        {
            // On an undecoded message this returns an empty read-only collection rather than null.
            get { if (m_listOfLogItems == null) { m_listOfLogItems = new ReadOnlyCollection<OnDeviceIPRecordingSetLogConfigurationRequest.ListOfLogItemsElement>(new List<OnDeviceIPRecordingSetLogConfigurationRequest.ListOfLogItemsElement>()); } return m_listOfLogItems; }
            internal set { m_listOfLogItems = value; }
        }

        /// <summary>
        /// Decodes the message fields from the frame at the cursor position.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The cursor must be past the base fields before the count is read.
            base.DecodeMessage(frame, cursor, context);
            // Little-endian, so the bytes 0x03 0x00 give 3.
            NumberOfItems = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            var tmpListOfLogItemsOndeviceiprecordingsetlogconfigurationrequest_listofllogitems = new List<OnDeviceIPRecordingSetLogConfigurationRequest.ListOfLogItemsElement>();
            // Elements are read while any bits remain: if nothing follows the count, the list is
            // empty, and a frame carrying three records after the count yields three elements
            // whatever NumberOfItems says.
            while (cursor.BitsLeft > 0)
            {
                var obj = new NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingSetLogConfigurationRequest.ListOfLogItemsElement();
                // Each element advances the shared cursor, which is what lets the loop condition
                // end.
                obj.Decode(frame, cursor, context);
                tmpListOfLogItemsOndeviceiprecordingsetlogconfigurationrequest_listofllogitems.Add(obj);
            }
            // Replaces the lazily created empty collection with the decoded items, wrapped
            // read-only.
            ListOfLogItems = new ReadOnlyCollection<OnDeviceIPRecordingSetLogConfigurationRequest.ListOfLogItemsElement>(tmpListOfLogItemsOndeviceiprecordingsetlogconfigurationrequest_listofllogitems);
        }

        /// <summary>
        /// Class ListOfLogItemsElement.
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class ListOfLogItemsElement
        {
            /// <summary>
            /// Decoded first, then Status, matching their order in the frame.
            /// </summary>
            private OnDeviceIPLogId m_LogId;
            private OnDeviceIPLogIdStatus m_Status;

            /// <summary>
            /// Get the value of LogId.
            /// </summary>
            public OnDeviceIPLogId LogId
            {
                get { return m_LogId; }
                internal set { m_LogId = value; }
            }

            /// <summary>
            /// Get the value of Status.
            /// </summary>
            public OnDeviceIPLogIdStatus Status
            {
                get { return m_Status; }
                internal set { m_Status = value; }
            }

            /// <summary>
            /// ListOfLogItemsElement Method Decode.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // The value is read with width 16 and cast straight to the enum, so a number with
                // no named member is kept as it is.
                var tmpLogIdOndeviceiplogid = (OnDeviceIPLogId)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                LogId = tmpLogIdOndeviceiplogid;
                // The status read, with width 8, must follow the log ID on the same cursor.
                var tmpStatusOndeviceiplogidstatus = (OnDeviceIPLogIdStatus)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
                Status = tmpStatusOndeviceiplogidstatus;
            }
        }
    }
}
