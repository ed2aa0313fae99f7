namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

/// <summary>
    /// This message is sent by the Mobile Station.
    /// </summary>
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [MessageAttribute((MessageIdentity
                )1288)]
    [ParentMessageAttribute(new byte[] {
            ((byte)(5)),
            ((byte)(8))}, typeof(MmMessage))]
    [DisplayName("Location Updating Request")]
    public class LocationUpdatingRequest : MmMessage
    {
        /// <summary>
        /// Internal - Identify a message as type LocationUpdatingRequest from a given data frame
        /// </summary>
        /// <param name="manager">HierarchyManager containing</param>
        /// <param name="cursor">Cursor same as in interface</param>
        /// <param name="data">Frame same as in interface</param>
        /// <param name="context">MessageIdentificationContext same as in interface</param>
        /// <returns>Message with Identified encapsulated to the correct type</returns>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.L3.LocationUpdatingRequest));
        }

/// <summary>
        /// Internal - Create a message from an identity
        /// </summary>
        /// <param name="identity">Factory </param>
        /// <param name="data">Frame same as in interface</param>
        /// <returns>Message with Identified encapsulated to the correct type</returns>
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.L3.LocationUpdatingRequest(identity, data);
        }

/// <summary>
        /// Constructor for Derived Types
        /// </summary>
        /// <param name="identity">The message identity <see cref="MessageIdentity"/>.</param>
        /// <param name="data">The message data <see cref="Frame"/>.</param>
        protected LocationUpdatingRequest(MessageIdentity
            identity, NORRIRA.DataModel.Frame data) :
                base(identity, data)
        {
        }

public
            IeCipheringKeySequenceNumber cipheringKeySequenceNumber { get; internal set; }

public
            IeLocationUpdatingType locationUpdatingType { get; internal set; }

public
            IeLocationAreaIdentification locationAreaIdentification { get; internal set; }

public
            IeMobileStationClassmark1 mobileStationClassmark { get; internal set; }

public
            IeMobileIdentity mobileIdentity { get; internal set; }

public
            IeMobileStationClassmark2 OptionalmobileStationClassmarkForUmts { get; internal set; }

public
            IeAdditionalUpdateParameters OptionaladditionalUpdateParameters { get; internal set; }

public
            IeDeviceProperties OptionalDeviceProperties { get; internal set; }

public
            IeMsNetworkFeatureSupport OptionalMsNetworkFeatureSupport { get; internal set; }
        
        /// <summary>
        /// Decode the Parameters of the Message
        /// </summary>
        /// <param name="frame">The frame <see cref="DataFrame"/>.</param>
        /// <param name="cursor">The cursor <see cref="Cursor"/>.</param>
        /// <param name="context">current context <see cref="DecoderContext"/>.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext
                                                                                            context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeCipheringKeySequenceNumber decodedCipheringKeySequenceNumber = new IeCipheringKeySequenceNumber();
            decodedCipheringKeySequenceNumber.Decode(frame, cursor, context);
cipheringKeySequenceNumber = decodedCipheringKeySequenceNumber;
            IeLocationUpdatingType decodedLocationUpdatingType = new IeLocationUpdatingType();
            decodedLocationUpdatingType.Decode(frame, cursor, context);
locationUpdatingType = decodedLocationUpdatingType;
            IeLocationAreaIdentification decodedLocationAreaIdentification = new IeLocationAreaIdentification();
            decodedLocationAreaIdentification.Decode(frame, cursor, context);
locationAreaIdentification = decodedLocationAreaIdentification;
            IeMobileStationClassmark1 decodedMobileStationClassmark = new IeMobileStationClassmark1();
            decodedMobileStationClassmark.Decode(frame, cursor, context);
mobileStationClassmark = decodedMobileStationClassmark;
            IeMobileIdentity decodedMobileIdentity = new IeMobileIdentity();
            decodedMobileIdentity.Decode(frame, cursor, context);
mobileIdentity = decodedMobileIdentity;
            bool optionalsExistenceStatus_ = false;
            while (!optionalsExistenceStatus_)
            {
                if (this.OptionalmobileStationClassmarkForUmts == null 
                    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 51)) 
                {
                    IeMobileStationClassmark2 decodedMobileStationClassmarkForUmts = new IeMobileStationClassmark2();
                    decodedMobileStationClassmarkForUmts.Decode(frame, cursor, context);
OptionalmobileStationClassmarkForUmts = decodedMobileStationClassmarkForUmts;
                }
                else if (this.OptionaladditionalUpdateParameters == null 
                    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 12)) 
                {
                    IeAdditionalUpdateParameters decodedAdditionalUpdateParameters = new IeAdditionalUpdateParameters();
                    decodedAdditionalUpdateParameters.Decode(frame, cursor, context);
OptionaladditionalUpdateParameters = decodedAdditionalUpdateParameters;
                }
                else if (this.OptionalDeviceProperties == null 
                    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 13)) 
                {
                    IeDeviceProperties decodedDeviceProperties = new IeDeviceProperties();
                    decodedDeviceProperties.Decode(frame, cursor, context);
OptionalDeviceProperties = decodedDeviceProperties;
                }
                else if (this.OptionalMsNetworkFeatureSupport == null 
                    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 14)) 
                {
                    IeMsNetworkFeatureSupport decodedMsNetworkFeatureSupport = new IeMsNetworkFeatureSupport();
                    decodedMsNetworkFeatureSupport.Decode(frame, cursor, context);
OptionalMsNetworkFeatureSupport = decodedMsNetworkFeatureSupport;
                }
                else
                {
                    optionalsExistenceStatus_ = true;
                }
            }/*OptionalsParsingWhileLoop*/
        }/*Decode*/
    }/*LocationUpdatingRequestClass*/
}/*NORRIRA.Decoder.Messages.L3NameSpace*/
