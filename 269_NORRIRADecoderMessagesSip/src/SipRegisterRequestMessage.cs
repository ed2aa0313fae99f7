using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Sip.Utility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Sip
{
    /// <summary>
    /// Decoded representation of REGISTER request
    /// </summary>
    [Serializable]
    [ParentMessage(new byte[] { 1, 12 }, typeof(SipBaseMessage))]
    [Framework.MessageIdentification.MessageAttribute(SipMessageIdentities.RegisterRequest)]
    [DisplayName("SIP REGISTER Request")]
    public class SipRegisterRequestMessage : SipRequestMessage
    {
        #region create and identify

        /// <summary>
        /// Creates SipRegisterRequestMessage instance from the given frame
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
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(SipRegisterRequestMessage));
        }

        /// <summary>
        /// Creates SipRegisterRequestMessage instance from the given message identity
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        /// <returns>
        /// A message instance
        /// </returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new SipRegisterRequestMessage(identity, frame);
        }

        #endregion

        #region constructors
        /// <summary>
        /// Initializes a new instance of the SipRegisterRequestMessage class
        /// </summary>
        /// <param name="identity">The unique identity of the message.</param>
        /// <param name="frame">The frame where the message exists.</param>
        protected SipRegisterRequestMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        #endregion

        #region properties
        /// <summary>
        /// Gets the security mechanism(s) for register request.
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
                    int startIndex = MessageText.IndexOf("\r\nSecurity-Client:", StringComparison.Ordinal);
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
    }
}
