/*
 * Turns mode changes, GSM protocol reports and equipment disconnects into an ignore-cell-barred
 * behaviour value. BaseComposerTask offers a choice of three receivers, each filtered by identity,
 * and routes every input to its handler. The mode handler reads the inherited
 * LatestIgnoreCellBarred and switches between the two camping behaviours. The report handler takes
 * the behaviour either from an optional cell-barred field or from the low two bits of a decoded MS
 * status. A disconnect, a service mode or a zero reading each calls CreateOutOfContext instead of
 * CreateIfChanged.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.Mode)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.GsmProtocolReport)]
    public abstract class IgnoreCellBarredComposer : NORRIRA.InformationElement.IgnoreCellBarredComposer
    {
       /// <summary>
       /// Virtual, so a derived composer can replace or extend this choice of receivers.
       /// </summary>
       protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice
                    (
                        ComposerTaskBuilder.Receive<NORRIRA.InformationElement.Mode>(ie => ie.IsInformationElement(InformationElementIdentity.Mode),OnMode),
                        ComposerTaskBuilder.Receive<GsmProtocolReport>(msg => msg.IsMessage(MessageIdentity.GsmProtocolReport),OnGsmProtocolReportMessage),
                        ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
                    );
            }
        }

        void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            // Every disconnect calls CreateOutOfContext, whatever the current behaviour is.
            CreateOutOfContext(ie.UtcTime);
        }
        private void OnMode(Mode ie)
        {
            // Both the mode and the latest behaviour must be non-null and valid. If either is not,
            // only a mode that is out of context leads to a call; a valid in-context mode with no
            // stored behaviour does nothing.
            if (ie.IsNotNullAndIsValid() && LatestIgnoreCellBarred.IsNotNullAndIsValid())
            {
                // Idle while camping on any cell switches to camping normally. The time passed is
                // that of the stored behaviour, not of the mode.
                if (ie.Value == NORRIRA.Business.ModeValue.Idle && LatestIgnoreCellBarred.Behavior == MobileBehaviorModified.CampsOnAnyCell)
                {
                    CreateIfChanged(LatestIgnoreCellBarred.UtcTime, (byte)MobileBehaviorModified.CampsOnNormallyCell);
                }
                else if (ie.Value == NORRIRA.Business.ModeValue.Dedicated
                    && LatestIgnoreCellBarred.Behavior == MobileBehaviorModified.CampsOnNormallyCell)
                {
                    CreateIfChanged(LatestIgnoreCellBarred.UtcTime, (byte)MobileBehaviorModified.CampsOnAnyCell);
                }
                else if (ie.Value == NORRIRA.Business.ModeValue.Service || ie.Value == NORRIRA.Business.ModeValue.ServiceExtended)
                {
                    // Any valid Service or ServiceExtended mode calls CreateOutOfContext, whatever
                    // the stored behaviour is.
                    CreateOutOfContext(ie.UtcTime);
                }
            }
            else if (!ie.InContext)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
        private void OnGsmProtocolReportMessage(GsmProtocolReport msg)
        {
            // A report that fails to decode is ignored.
            if (msg.TryDecodeMessage())
            {
                // A present cell-barred field wins, and the decoder status is then not read.
                if (msg.contents.OptionalCellBarred != null)
                {
                    // Any non-zero flag maps to normal camping, and zero calls CreateOutOfContext.
                    if (msg.contents.OptionalCellBarred.IgnoreCellBarred != 0)
                    {
                        CreateIfChanged(msg.UtcTime, (byte)MobileBehaviorModified.CampsOnNormallyCell);
                    }
                    else
                    {
                        CreateOutOfContext(msg.UtcTime);
                    }
                }
                else if ((msg.contents.OptionaldecoderStatus != null) && (msg.contents.OptionaldecoderStatus.OptionalTYPE1 != null) && (msg.contents.OptionaldecoderStatus.OptionalTYPE1.OptionalmsStatus != null))
                {
                    ulong decStatusValue = msg.contents.OptionaldecoderStatus.OptionalTYPE1.OptionalmsStatus.value;
                    // Keeps only the lowest two bits. For example, status 0x6 gives 2, and 0x4
                    // gives 0, which calls CreateOutOfContext.
                    byte MaskedstatusValue = (byte)(decStatusValue & 0x3);
                    if (MaskedstatusValue == 0)
                    {
                        CreateOutOfContext(msg.UtcTime);
                    }
                    else
                    {
                        // The masked value, 1 to 3, is passed on as the behaviour byte without
                        // further mapping.
                        CreateIfChanged(msg.UtcTime, MaskedstatusValue);   
                    }
                }
            }
        }
    }
}
