/*
 * Tracks Nokia AT command and response traffic to report whether barred cells are being ignored.
 * The command handler remembers the text of the latest decoded command in LastAtCommand, and the
 * response handler reads it later, so a command must arrive before its response to be matched.
 * When a decoded response reads "OK" after trimming, a remembered "AT*NCELLBARR=2" leads to the
 * base CreateIfChanged call with BarredCellsIgnored, and any other remembered command leads to
 * CreateOutOfContext.
 */
using System;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Shared;
using NORRIRA.InformationElement;
using System.CodeDom.Compiler;

namespace NORRIRA.Refinement.Nokia
{
    [ComposerDependency(MessageIdentity.InternalAtCommand)]
    [ComposerDependency(MessageIdentity.InternalAtResponse)]
    [ComposerProducerIdentity(ProducerIdentity.Gsm)]
    [ComposerProducerIdentity(ProducerIdentity.Gprs)]
    [ComposerProducerIdentity(ProducerIdentity.Egprs)]
    [ComposerProducerIdentity(ProducerIdentity.Gpp)]
    [ComposerProducerIdentity(ProducerIdentity.WcdmaPs)]
    [ComposerProducerIdentity(ProducerIdentity.HspaPs)]
    [ComposerProducerIdentity(ProducerIdentity.GsmAmr)]
    [ComposerProducerIdentity(ProducerIdentity.GsmFr)]
    [ComposerProducerIdentity(ProducerIdentity.WcdmaCsAmr)]
    [ComposerProducerIdentity(ProducerIdentity.WcdmaCsAmr2)]
    public class IgnoreCellBarredComposer : Refinement.Shared.IgnoreCellBarredComposer
    {
        private const string m_atCommandOk = "OK";
        private const string m_atCommandMsActive = "AT*NCELLBARR=2";

        /// <summary>
        /// Starts as null, and string.Compare with null against "AT*NCELLBARR=2" is non-zero, so an
        /// "OK" that comes before any command goes to CreateOutOfContext. It is overwritten by each
        /// decoded command and never cleared after a response.
        /// </summary>
        private string LastAtCommand { get; set; }

        public IgnoreCellBarredComposer()
            : base()
        {
        }

        protected override IComposerTask OnActivate()
        {
            // Each receiver filters on its message identity, so every arriving message reaches at
            // most the one handler whose identity it carries.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<InternalAtCommand>(
                    msg => msg.IsMessage(MessageIdentity.InternalAtCommand),
                    OnInternalAtCommandMessage),
                ComposerTaskBuilder.Receive<InternalAtResponse>(
                    msg => msg.IsMessage(MessageIdentity.InternalAtResponse),
                    OnInternalAtResponseMessage));
        }

        /// <summary>
        /// The new instance has no remembered command.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new IgnoreCellBarredComposer();
        }

        private void OnInternalAtCommandMessage(InternalAtCommand msg)
        {
            // If decoding fails, the earlier remembered command is kept and will still be matched
            // against the next response.
            if (msg.TryDecodeMessage())
            {
                //NOTE: Assume the first AT Command is what the response is from
                this.LastAtCommand = string.Copy(msg.atCommand.stringBuffer.String);
            }
        }

        /// <summary>
        /// Call this event handler when an InternalAtResponse has arrived.
        /// </summary>
        /// <param name="msg">Message that has just arrived.</param>
        private void OnInternalAtResponseMessage(InternalAtResponse msg)
        {
            // Trim lets "OK\r\n" match, but Equals is ordinal and case-sensitive, so "ok" or
            // "ERROR" makes no call at all.
            if (msg.TryDecodeMessage() && msg.atResponse.stringBuffer.String.Trim().Equals(m_atCommandOk))
            {
                // The comparison covers the whole string and ignores case, so "at*ncellbarr=2"
                // matches, but "AT*NCELLBARR=2 " with a trailing space does not.
                if (string.Compare(this.LastAtCommand, m_atCommandMsActive, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    base.CreateIfChanged(msg.UtcTime, (byte)MobileBehaviorModified.BarredCellsIgnored);
                }
                else
                {
                    // For example, a remembered "AT*NCELLBARR=0" followed by "OK" ends here.
                    base.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
