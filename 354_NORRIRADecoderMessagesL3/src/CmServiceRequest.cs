using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Representation of the decoded CmServiceRequest message
    /// </summary>
    /// <remarks>
    /// This class is the generated representation of a decoded CmServiceRequest message.
    /// </remarks>
    [MessageAttribute(MessageIdentity.GsmCmServiceRequestGo)]
    [ParentMessageAttribute(new byte[] { 0x05, 0x24 }, typeof(L3.MmMessage))]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    [DisplayName("CM Service Request")]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class CmServiceRequest : L3.MmMessage
    {
        /// <summary>
        /// Method triggered by the framework to initiate inspection of a received message
        /// </summary>
        /// <remarks>
        /// This method is required as part of the processing chain.
        /// </remarks>
        protected new static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(CmServiceRequest));
        }

        /// <summary>
        /// Method allowing this class to construct an instance of itself
        /// </summary>
        /// <remarks>
        /// This method is registered together with the routing address and allows the framework to
        /// create this type for each incoming message.
        /// </remarks>
        protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new CmServiceRequest(identity, data);
        }

        /// <summary>
        /// Constructor used by derived type most derived type on construction
        /// </summary>
        /// <remarks>
        /// Method is called prior to initiation of decoding.<br/>
        /// The routing data is supplied by the framework and automatically applied.
        /// </remarks>
        protected CmServiceRequest(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }

        /// <summary>
        /// Information element 'cipheringKeySequenceNumber'
        /// </summary>
        /// <remarks>
        /// Ciphering Key Sequence Number
        /// </remarks>
        public IeCipheringKeySequenceNumber cipheringKeySequenceNumber { get; internal set; }

        /// <summary>
        /// Information element 'cmServiceType'
        /// </summary>
        /// <remarks>
        /// CM Service Type
        /// </remarks>
        public IeCmServiceType cmServiceType { get; internal set; }

        /// <summary>
        /// Information element 'mobileStationClassmark'
        /// </summary>
        /// <remarks>
        /// Mobile Station Classmark 2
        /// </remarks>
        public IeMobileStationClassmark2 mobileStationClassmark { get; internal set; }

        /// <summary>
        /// Information element 'mobileIdentity'
        /// </summary>
        /// <remarks>
        /// Mobile Identity
        /// </remarks>
        public IeMobileIdentity mobileIdentity { get; internal set; }

        /// <summary>
        /// Property indicating availability of information element 'priority'
        /// </summary>
        /// <remarks>
        /// NAS Priority Level
        /// </remarks>
        public IeNasPriorityLevel Optionalpriority { get; internal set; }

        /// <summary>
        /// Property indicating availability of information element 'AdditionalUpdateParameters'
        /// </summary>
        /// <remarks>
        /// Additional Update Parameters
        /// </remarks>
        public IeAdditionalUpdateParameters OptionalAdditionalUpdateParameters { get; internal set; }

        /// <summary>
        /// Property indicating availability of information element 'DeviceProperties'
        /// </summary>
        /// <remarks>
        /// Device Properties
        /// </remarks>
        public IeDeviceProperties OptionalDeviceProperties { get; internal set; }

        /// <summary>
        /// Method implementing the decoding of the message body.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeCipheringKeySequenceNumber cipheringKeySequenceNumber__ = new IeCipheringKeySequenceNumber();
            cipheringKeySequenceNumber__.Decode(frame, cursor, context);
            cipheringKeySequenceNumber = cipheringKeySequenceNumber__;

            IeCmServiceType cmServiceType__ = new IeCmServiceType();
            cmServiceType__.Decode(frame, cursor, context);
            cmServiceType = cmServiceType__;

            IeMobileStationClassmark2 mobileStationClassmark__ = new IeMobileStationClassmark2();
            mobileStationClassmark__.Decode(frame, cursor, context);
            mobileStationClassmark = mobileStationClassmark__;

            IeMobileIdentity mobileIdentity__ = new IeMobileIdentity();
            mobileIdentity__.Decode(frame, cursor, context);
            mobileIdentity = mobileIdentity__;

            // Decode any optional/conditional Information Elements:
            bool decoded = false;
            while (!decoded)
            {
                // Attempt to decode priority
                if (Optionalpriority == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 0x08))
                {
                    IeNasPriorityLevel TEMP_priority__ = new IeNasPriorityLevel();
                    TEMP_priority__.Decode(frame, cursor, context);
                    Optionalpriority = TEMP_priority__;
                }
                // Attempt to decode AdditionalUpdateParameters
                else if (OptionalAdditionalUpdateParameters == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 0x0c))
                {
                    IeAdditionalUpdateParameters TEMP_AdditionalUpdateParameters__ = new IeAdditionalUpdateParameters();
                    TEMP_AdditionalUpdateParameters__.Decode(frame, cursor, context);
                    OptionalAdditionalUpdateParameters = TEMP_AdditionalUpdateParameters__;
                }
                // Attempt to decode DeviceProperties
                else if (OptionalDeviceProperties == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 0x0d))
                {
                    IeDeviceProperties TEMP_DeviceProperties__ = new IeDeviceProperties();
                    TEMP_DeviceProperties__.Decode(frame, cursor, context);
                    OptionalDeviceProperties = TEMP_DeviceProperties__;
                }
                else
                {
                    decoded = true;
                }
            }
        }
    }
}
