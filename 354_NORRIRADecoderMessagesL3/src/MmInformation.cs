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
    /// Representation of the decoded MmInformation message
    /// </summary>
    /// <remarks>
    /// This class is the generated representation of a decoded MmInformation message.
    /// </remarks>
    [MessageAttribute(MessageIdentity.GsmMmInformationGoOrGw)]
    [ParentMessageAttribute(new byte[] { 0x05, 0x32 }, typeof(L3.MmMessage))]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    [DisplayName("MM Information")]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class MmInformation : L3.MmMessage
    {
        /// <summary>
        /// Method triggered by the framework to initiate inspection of a received message
        /// </summary>
        /// <remarks>
        /// This method is required as part of the processing chain.
        /// </remarks>
        protected new static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(MmInformation));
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
            return new MmInformation(identity, data);
        }

        /// <summary>
        /// Constructor used by derived type most derived type on construction
        /// </summary>
        /// <remarks>
        /// Method is called prior to initiation of decoding.<br/>
        /// The routing data is supplied by the framework and automatically applied.
        /// </remarks>
        protected MmInformation(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }

        /// <summary>
        /// Property indicating availability of information element 'fullNameForNetwork'
        /// </summary>
        /// <remarks>
        /// Network Name
        /// </remarks>
        public IeNetworkName OptionalfullNameForNetwork { get; internal set; }

        /// <summary>
        /// Property indicating availability of information element 'shortNameForNetwork'
        /// </summary>
        /// <remarks>
        /// Network Name
        /// </remarks>
        public IeNetworkName OptionalshortNameForNetwork { get; internal set; }

        /// <summary>
        /// Property indicating availability of information element 'localTimeZone'
        /// </summary>
        /// <remarks>
        /// Time Zone
        /// </remarks>
        public IeTimeZone OptionallocalTimeZone { get; internal set; }

        /// <summary>
        /// Property indicating availability of information element 'universalTimeAndLocalTimeZone'
        /// </summary>
        /// <remarks>
        /// Time Zone and Time
        /// </remarks>
        public IeTimeZoneAndTime OptionaluniversalTimeAndLocalTimeZone { get; internal set; }

        /// <summary>
        /// Property indicating availability of information element 'lsaIdentity'
        /// </summary>
        /// <remarks>
        /// LSA Identifier
        /// </remarks>
        public IeLsaIdentifier OptionallsaIdentity { get; internal set; }

        /// <summary>
        /// Property indicating availability of information element 'networkDaylightSavingTime'
        /// </summary>
        /// <remarks>
        /// Daylight Saving Time
        /// </remarks>
        public IeDaylightSavingTime OptionalnetworkDaylightSavingTime { get; internal set; }

        /// <summary>
        /// Method implementing the decoding of the message body.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            // Decode any optional/conditional Information Elements:
            bool decoded = false;
            while (!decoded)
            {
                // Attempt to decode fullNameForNetwork
                if (OptionalfullNameForNetwork == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x43))
                {
                    IeNetworkName TEMP_fullNameForNetwork__ = new IeNetworkName();
                    TEMP_fullNameForNetwork__.Decode(frame, cursor, context);
                    OptionalfullNameForNetwork = TEMP_fullNameForNetwork__;
                }
                // Attempt to decode shortNameForNetwork
                else if (OptionalshortNameForNetwork == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x45))
                {
                    IeNetworkName TEMP_shortNameForNetwork__ = new IeNetworkName();
                    TEMP_shortNameForNetwork__.Decode(frame, cursor, context);
                    OptionalshortNameForNetwork = TEMP_shortNameForNetwork__;
                }
                // Attempt to decode localTimeZone
                else if (OptionallocalTimeZone == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x46))
                {
                    IeTimeZone TEMP_localTimeZone__ = new IeTimeZone();
                    TEMP_localTimeZone__.Decode(frame, cursor, context);
                    OptionallocalTimeZone = TEMP_localTimeZone__;
                }
                // Attempt to decode universalTimeAndLocalTimeZone
                else if (OptionaluniversalTimeAndLocalTimeZone == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x47))
                {
                    IeTimeZoneAndTime TEMP_universalTimeAndLocalTimeZone__ = new IeTimeZoneAndTime();
                    TEMP_universalTimeAndLocalTimeZone__.Decode(frame, cursor, context);
                    OptionaluniversalTimeAndLocalTimeZone = TEMP_universalTimeAndLocalTimeZone__;
                }
                // Attempt to decode lsaIdentity
                else if (OptionallsaIdentity == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x48))
                {
                    IeLsaIdentifier TEMP_lsaIdentity__ = new IeLsaIdentifier();
                    TEMP_lsaIdentity__.Decode(frame, cursor, context);
                    OptionallsaIdentity = TEMP_lsaIdentity__;
                }
                // Attempt to decode networkDaylightSavingTime
                else if (OptionalnetworkDaylightSavingTime == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x49))
                {
                    IeDaylightSavingTime TEMP_networkDaylightSavingTime__ = new IeDaylightSavingTime();
                    TEMP_networkDaylightSavingTime__.Decode(frame, cursor, context);
                    OptionalnetworkDaylightSavingTime = TEMP_networkDaylightSavingTime__;
                }
                else
                {
                    decoded = true;
                }
            }
        }
    }
}
