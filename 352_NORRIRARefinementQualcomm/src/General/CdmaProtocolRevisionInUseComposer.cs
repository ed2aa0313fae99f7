/*
 * Qualcomm producer for the CDMA protocol revision in use, fed by the status snapshot response
 * alongside the inherited base task. A decoded snapshot that carries contents provides
 * P_REV_IN_USE. A value from 0 to 7 is recorded through CreateIfChanged, and any other value puts
 * the item out of context at the message time. Snapshots that fail to decode or lack contents
 * change nothing.
 */
namespace NORRIRA.Refinement.Qualcomm.General
{
    using System;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    #region Attribute definitions

    [ComposerProducerIdentity(ProducerIdentity.Qualcomm),
    ComposerDependency(MessageIdentity.Qualcomm_STATUS_SNAPSHOT)]

    #endregion

	public class CdmaProtocolRevisionInUseComposer : NORRIRA.Refinement.Shared.CdmaProtocolRevisionInUseComposer
	{
		#region Constants

		/// <summary>
		/// These are inclusive bounds; because the value is a byte, the lower bound check always
		/// passes.
		/// </summary>
		private const byte MinValue = 0, MaxValue = 7;

	    #endregion

        #region Methods

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>(msg => msg.IsMessage(MessageIdentity.Qualcomm_STATUS_SNAPSHOT),
                OnQualcommStatusSnapshotResponse), base.BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaProtocolRevisionInUseComposer();
        }

        private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            // The null check on OptionalContents guards the P_REV_IN_USE read below.
            if (msg.TryDecodeMessage() == false || msg.OptionalContents == null)
            {
                return;
            }

            byte protocolRevision = msg.OptionalContents.P_REV_IN_USE;

            // For example, 6 is recorded as is, while 9 falls to CreateOutOfContext.
            if (ProtocolRevisionWithinRange(protocolRevision))
            {
                CreateIfChanged(msg.UtcTime, protocolRevision);
            }
			else
			{
				CreateOutOfContext(msg.UtcTime); 
			}
        }

        private static bool ProtocolRevisionWithinRange(byte protocolRevision)
        {
            return protocolRevision >= MinValue &&
                   protocolRevision <= MaxValue;
        }

	    #endregion
	}
}
