using System;
using System.Linq;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Business;
using System.CodeDom.Compiler;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Nokia
{
    [ComposerProducerIdentity(ProducerIdentity.GsmAmr)]
    [ComposerProducerIdentity(ProducerIdentity.GsmFr)]
    [ComposerProducerIdentity(ProducerIdentity.WcdmaCsAmr)]
    [ComposerProducerIdentity(ProducerIdentity.WcdmaCsAmr2)]
    [ComposerDependency(MessageIdentity.InternalAtCommand)]
    [ComposerDependency(MessageIdentity.InternalAtResponse)]
    public class PreventHandoverListActiveComposer : Refinement.Shared.PreventHandoverListActiveComposer
    {
        /// <summary>
        /// This is set when processing "InternalAtCommand" and used when
        /// processing "atResponse".
        /// </summary>
        private string m_lastAtCommand
        {
            get;
            set;
        }

        /// <summary>
        /// Called when the composer is activated.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                                     BaseComposerTask,
                                     ComposerTaskBuilder.Receive<InternalAtCommand>(
                                          msg => msg.IsMessage(MessageIdentity.InternalAtCommand),
                                          OnInternalAtCommandMessage),
                                     ComposerTaskBuilder.Receive<InternalAtResponse>(
                                             msg => msg.IsMessage(MessageIdentity.InternalAtResponse),
                                             OnInternalAtResponseMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            return new PreventHandoverListActiveComposer();
        }

        /// <summary>
        /// Called when "InternalAtCommand" has been received and decoded.
        /// </summary>
        /// <param name="msg">InternalAtCommand message</param>
        private void OnInternalAtCommandMessage(InternalAtCommand msg)
        {
            if (msg.TryDecodeMessage())
            {
                //NOTE: Assume the first AT Command is what the response is from
                this.m_lastAtCommand = string.Copy(msg.atCommand.stringBuffer.String);
            }
        }

        /// <summary>
        /// Called when "InternalAtResponse" has been received and decoded.
        /// </summary>
        /// <param name="msg">InternalAtResponse message</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031", Justification = "This is not important enough to risk a crash. Surrounding everything with try/catch(...) and continuing like nothing happened is the safest way.")]
        private void OnInternalAtResponseMessage(InternalAtResponse msg)
        {
            // decode offline data
            if (msg.TryDecodeMessage() && msg.atResponse != null && msg.atResponse.stringBuffer != null && msg.atResponse.stringBuffer.String.Trim().Equals(m_atCommandOk))
            {
                // Check AT-Command. It has to be "AT*NHOLIST=2"
                if (string.IsNullOrEmpty(m_lastAtCommand) == false && m_lastAtCommand.StartsWith(m_atCommandHoListOn, StringComparison.Ordinal))
                {
                    MobileBehaviorModified lastalvoZoBehaviorModifiedStatus = UpdateChannelControl();

                    base.CreateIfChanged(msg.UtcTime, (byte)lastalvoZoBehaviorModifiedStatus);
                }
            }
        }

        /// <summary>
        /// Response to a successful AT Command.
        /// </summary>
        private const string m_atCommandOk = "OK";

        /// <summary>
        /// Nokia specific AT Command.
        /// </summary>
        private const string m_atCommandHoListOn = "AT*NHOLIST=2";
    }
}
