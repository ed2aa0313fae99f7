using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Sip.Utility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Sip
{
    /// <summary>
    /// Decoded representation of an REGISTER response
    /// </summary>
    [Serializable]
    [DisplayName("SIP REGISTER Response")]
    [Framework.MessageIdentification.MessageAttribute(SipMessageIdentities.RegisterResponse)]
    [SuppressMessage(
        "NORRIRA.StyleCopRules.RegionRule", 
        "TS1003:RegionOrder", 
        Justification = "Reviewed. Suppression is OK here.")]
    [ParentMessage(new byte[] { 2, 12 }, typeof(SipBaseMessage))]
    public class SipRegisterResponseMessage : SipResponseMessage
    {
        #region create and identify

        /// <summary>
        /// Creates SipRegisterResponseMessage instance from the given frame
        /// </summary>
        /// <param name="manager">The manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="frame">The frame.</param>
        /// <param name="context">Identification context.</param>
        /// <returns>
        /// Decoded message or null if the message could not be identified
        /// </returns>
        [SuppressMessage(
            "Microsoft.Usage",
            "CA1801",
            Justification = "Parameters not needed but signature must be this way")]
        protected static Message IdentifyMessage(
            HierarchyManager manager,
            Cursor cursor,
            Frame frame,
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(SipRegisterResponseMessage));
        }

        /// <summary>
        /// Creates SipRegisterResponseMessage instance from the given message id
        /// </summary>
        /// <param name="identity">The id.</param>
        /// <param name="frame">The frame.</param>
        /// <returns>
        /// A message instance
        /// </returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new SipRegisterResponseMessage(identity, frame);
        }

        #endregion

        #region decode

        /// <summary>
        /// Decodes message from the decode buffer.
        /// </summary>
        /// <param name="frame">The frame containing the message data.</param>
        /// <param name="cursor">The cursor indicating the next byte where the decoding should continue.</param>
        /// <param name="context">Decoding context.</param>
        [SuppressMessage(
            "StyleCop.CSharp.OrderingRules",
            "SA1202:ElementsMustBeOrderedByAccess",
            Justification = "Reviewed. Suppression is OK here.")]
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

        #region constructors

        /// <summary>
        /// Initializes a new instance of the SipRegisterResponseMessage class
        /// </summary>
        /// <param name="identity">The unique identity of the message.</param>
        /// <param name="frame">The frame where the message exists.</param>
        protected SipRegisterResponseMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        #endregion

        #region properties

        /// <summary>
        /// Gets the security mechanism(s) for register response.
        /// </summary>
        /// <value>
        /// The security mechanism(s).
        /// </value>
        public List<ImsSecurityMechanism> SecurityMechanisms
        {
            get
            {
                List<ImsSecurityMechanism> result = new List<ImsSecurityMechanism>();

                if (!string.IsNullOrEmpty(MessageText))
                {
                    int startIndex = MessageText.IndexOf("\r\nSecurity-Server: ", StringComparison.Ordinal);
                    if (startIndex != -1)
                    {
                        string valueString = MessageText.Substring(startIndex);
                        int endIndex = valueString.IndexOf('\n', 2);
                        if (endIndex > 0)
                        {
                            valueString = valueString.Substring(0, endIndex);
                        }
                        string[] parts = valueString.Split(new[] { ':' });

                        if (parts.Length == 2)
                        {
                            string[] mechanisms = parts[1].Split(new[] { ',' });
                            foreach (string mechanism in mechanisms)
                            {
                                ImsSecurityMechanism parsed = ImsSecurityMechanism.Parse(mechanism);
                                if (parsed != null)
                                {
                                    result.Add(parsed);
                                }
                            }
                        }
                    }
                }

                return result;
            }
        }
        #endregion

        #endregion
    }
}
