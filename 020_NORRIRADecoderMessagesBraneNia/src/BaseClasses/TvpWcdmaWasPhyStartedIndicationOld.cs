/*
 * Defines a message type under the WAS message parent in the TVP hierarchy that carries no fields
 * of its own. Identification is handed whole to DecodedMessage.InternalIdentifyMessage.
 * CreateMessage builds the instance for the identity that is found, and DecodeMessage reads
 * nothing.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using System.Text;
using NORRIRA.IdentityRepository;

// *** DO NOT MODIFY ***
// This file is generated and changes would be lost
// Instead, modify the corresponding XML file

namespace NORRIRA.Decoder.Messages.BraneNia.BaseClasses
{
    [Message(MessageIdentity.TvpWcdmaWasPhyStartedIndicationOld)]
    [ParentMessage(MessageIdentity.TvpWcdmaWasMessage, typeof(TvpMessage))]
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "This is the hierarchy")]
    [Serializable]
    public class TvpWcdmaWasPhyStartedIndicationOld
        : TvpMessage
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            // Delegates identification with TvpMessage as the base type and this class's
            // well-known instance as the parent parameter, while manager is only passed through.
            return DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(TvpMessage), originalContext, hierarchyManagerParentMessageParameter: Framework.WellKnownTypeInstance.D_TvpWcdmaWasPhyStartedIndicationOld);
        }

#pragma warning disable 618
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
#pragma warning restore 618
        {

            return new TvpWcdmaWasPhyStartedIndicationOld(identity, frame);
        }

        /// <summary>
        /// The body is empty, so neither the base decode nor any field read runs, and the cursor is
        /// left where it was handed in.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        }

        protected TvpWcdmaWasPhyStartedIndicationOld(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

    }

}
