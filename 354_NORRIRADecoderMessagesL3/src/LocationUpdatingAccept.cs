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
    /// This message is sent by the network to accept a location updating procedure.
    /// </summary>
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [MessageAttribute((MessageIdentity
                )1282)]
    [ParentMessageAttribute(new byte[] {
            ((byte)(5)),
            ((byte)(2))}, typeof(MmMessage))]
    [DisplayName("Location Updating Accept")]
    public class LocationUpdatingAccept : MmMessage
    {
        /// <summary>
        /// Internal - Identify a message as type LocationUpdatingAccept from a given data frame
        /// </summary>
        /// <param name="manager">HierarchyManager containing</param>
        /// <param name="cursor">Cursor same as in interface</param>
        /// <param name="data">Frame same as in interface</param>
        /// <param name="context">MessageIdentificationContext same as in interface</param>
        /// <returns>Message with Identified encapsulated to the correct type</returns>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.L3.LocationUpdatingAccept));
        }

/// <summary>
        /// Internal - Create a message from an identity
        /// </summary>
        /// <param name="identity">Factory </param>
        /// <param name="data">Frame same as in interface</param>
        /// <returns>Message with Identified encapsulated to the correct type</returns>
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.L3.LocationUpdatingAccept(identity, data);
        }

/// <summary>
        /// Constructor for Derived Types
        /// </summary>
        /// <param name="identity">The message identity <see cref="MessageIdentity"/>.</param>
        /// <param name="data">The message data <see cref="Frame"/>.</param>
        protected LocationUpdatingAccept(MessageIdentity
            identity, NORRIRA.DataModel.Frame data) :
                base(identity, data)
        {
        }

public
            IeLocationAreaIdentification locationAreaIdentification { get; internal set; }

public
            IeMobileIdentity OptionalmobileIdentity { get; internal set; }

public
            IeFollowOnProceed OptionalfollowOnProceed { get; internal set; }

public
            IeCtsPermission OptionalctsPermission { get; internal set; }

public
            IeNasPlmnList OptionalequivalentPlmns { get; internal set; }

public
            IeEmergencyNumberList OptionalemergencyNumberList { get; internal set; }

public
            IeGprsTimer3 OptionalPerMsT3212 { get; internal set; }
        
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
            IeLocationAreaIdentification decodedLocationAreaIdentification = new IeLocationAreaIdentification();
            decodedLocationAreaIdentification.Decode(frame, cursor, context);
locationAreaIdentification = decodedLocationAreaIdentification;
            bool optionalsExistenceStatus_ = false;
            while (!optionalsExistenceStatus_)
            {
                if (this.OptionalmobileIdentity == null 
                    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 23)) 
                {
                    IeMobileIdentity decodedMobileIdentity = new IeMobileIdentity();
                    decodedMobileIdentity.Decode(frame, cursor, context);
OptionalmobileIdentity = decodedMobileIdentity;
                }
                else if (this.OptionalfollowOnProceed == null 
                    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 161)) 
                {
                    IeFollowOnProceed decodedFollowOnProceed = new IeFollowOnProceed();
                    decodedFollowOnProceed.Decode(frame, cursor, context);
OptionalfollowOnProceed = decodedFollowOnProceed;
                }
                else if (this.OptionalctsPermission == null 
                    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 162)) 
                {
                    IeCtsPermission decodedCtsPermission = new IeCtsPermission();
                    decodedCtsPermission.Decode(frame, cursor, context);
OptionalctsPermission = decodedCtsPermission;
                }
                else if (this.OptionalequivalentPlmns == null 
                    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 74)) 
                {
                    IeNasPlmnList decodedEquivalentPlmns = new IeNasPlmnList();
                    decodedEquivalentPlmns.Decode(frame, cursor, context);
OptionalequivalentPlmns = decodedEquivalentPlmns;
                }
                else if (this.OptionalemergencyNumberList == null 
                    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 52)) 
                {
                    IeEmergencyNumberList decodedEmergencyNumberList = new IeEmergencyNumberList();
                    decodedEmergencyNumberList.Decode(frame, cursor, context);
OptionalemergencyNumberList = decodedEmergencyNumberList;
                }
                else if (this.OptionalPerMsT3212 == null 
                    && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 53)) 
                {
                    IeGprsTimer3 decodedPerMsT3212 = new IeGprsTimer3();
                    decodedPerMsT3212.Decode(frame, cursor, context);
OptionalPerMsT3212 = decodedPerMsT3212;
                }
                else
                {
                    optionalsExistenceStatus_ = true;
                }
            }/*OptionalsParsingWhileLoop*/
        }/*Decode*/
    }/*LocationUpdatingAcceptClass*/
}/*NORRIRA.Decoder.Messages.L3NameSpace*/
