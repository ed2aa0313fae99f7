/*
 * Derives the WCDMA BLER target from control responses, which arrive either as a common control
 * report response or as a command acknowledgement carrying an executed test code. Both handlers
 * dig down to the same WAS control element and pass it, with the message's UTC time, to one shared
 * routine. That routine either calls the inherited CreateIfChanged with the reported value or
 * calls the inherited CreateOutOfContext, so the produced value follows the latest response from
 * either source.
 */
namespace NORRIRA.Refinement.EMP
{
    using global::NORRIRA.Refinement.Shared;
    using global::NORRIRA.Decoder.Messages.BraneNia;
    using global::NORRIRA.Refinement.Composer;
    using global::NORRIRA.DataModel;
    using global::NORRIRA.IdentityRepository;
    using global::NORRIRA.Decoder.Framework.MessageIdentification;
    using global::NORRIRA.Domain.Refinement;

    [ComposerDependency(MessageIdentity.TvpInternalCommonControlReportRsp)]
    [ComposerDependency(MessageIdentity.TvpCommandAck)]
    [ComposerProducerIdentity(ProducerIdentity.NorriraMobileSonyEricssonEmpProducer)]
    public class WcdmaBlerTargetControlComposer : NORRIRA.Refinement.Shared.WcdmaBlerTargetControlComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[]
            {
                BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpInternalCommonControlReportRsp>(
                    msg => msg.IsMessage(MessageIdentity.TvpInternalCommonControlReportRsp),
                    OnTvpInternalCommonControlReportRspMessage),
                ComposerTaskBuilder.Receive<TvpCommandAck>(
                    msg => msg.IsMessage(MessageIdentity.TvpCommandAck),
                    OnTvpCommandAck)
            });
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaBlerTargetControlComposer();
        }

        /// <summary>
        /// Does nothing unless the message decodes and both the control element and its WAS part
        /// are present.
        /// </summary>
        private void OnTvpInternalCommonControlReportRspMessage(TvpInternalCommonControlReportRsp msg)
        {
            if (msg.TryDecodeMessage() && msg.OptionalNORRIRA_CC != null)
            {
                if (msg.OptionalNORRIRA_CC.OptionalwasControl != null)
                {
                    OnTvpWasControlRsp(msg.OptionalNORRIRA_CC.OptionalwasControl, msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Follows the same path as the report response, reached through the ack type's execute
        /// test code element; every optional level must be non-null.
        /// </summary>
        private void OnTvpCommandAck(TvpCommandAck msg)
        {
            if (msg.TryDecodeMessage() && msg.ackType.OptionalTCAI_ExecuteTestCode != null &&
                msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC != null)
            {
                if (msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalwasControl != null)
	            {
                    OnTvpWasControlRsp(msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalwasControl, msg.UtcTime);
	            }
            }
        }

        private void OnTvpWasControlRsp(IeInternalCommonControl_WAS was, UtcTime time)
        {
            if (was.OptionalWasBlerCtrl != null)
            {
                IeWasBlerCtrl blerCtrl = was.OptionalWasBlerCtrl;

                // Nothing is produced when the result is missing or its CCSet is zero.
                if (blerCtrl.Optionalresult != null && blerCtrl.Optionalresult.CCSet != 0)
                {
                    // A default settings flag of 1 takes precedence over any value in the same
                    // element and marks the target out of context. If the flag is present with
                    // another value and no value element exists, nothing happens.
                    if (blerCtrl.OptionaldefSetting != null && blerCtrl.OptionaldefSetting.DefaultSettings == 1)
                    {
                        CreateOutOfContext(time);
                    }
                    else if (blerCtrl.Optionalvalue != null)
                    {
                        IeCCWcdmaBlerValue value = blerCtrl.Optionalvalue;

                        // A value of 255 also ends the context instead of being reported; any
                        // other value, such as 10, is passed to CreateIfChanged.
                        if (value.value != 255)
                        {
                            CreateIfChanged(time, value.value);
                        }
                        else
                        {
                            CreateOutOfContext(time);
                        }
                    }
                }
            }
        }
    }
}
