/*
 * Turns each decoded Qualcomm1xEvdoReceiveAtList message into a list of UATI values for the shared
 * EVDO UATI composer. The handler caps the number of records it reads at MaxActiveEvdoUati and
 * passes the resulting list to CreateIfChanged; a message that fails to decode produces no call at
 * all.
 */
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoReceiveAtList)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]    
    public class EvdoUatiComposer : Shared.EvdoUatiComposer
    {
        /// <summary>
        /// Upper bound on the number of entries read from one message.
        /// </summary>
        private const int MaxActiveEvdoUati = 8;

        public EvdoUatiComposer() { }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoReceiveAtList>(
                    msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoReceiveAtList),
                    OnQualcomm1xEvdoReceiveAtList),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EvdoUatiComposer();
        }

        #region Handlers

        private void OnQualcomm1xEvdoReceiveAtList(Qualcomm1xEvdoReceiveAtList msg)
        {
            if (msg.TryDecodeMessage())
            {
                var uatis = new List<int>();

                // count is the smaller of NumRecords and the cap: NumRecords 12 gives 8, and
                // NumRecords 3 gives 3.
                int count = MaxActiveEvdoUati;
                if (msg.NumRecords <= MaxActiveEvdoUati)
                {
                    count = msg.NumRecords;
                }

                for (int i = 0; i < count; i++)
                {
                    // Entries are read only while i is within UATIs.Count, so with NumRecords 5
                    // but only 2 entries in UATIs, the list holds 2 values; when count is 0 an
                    // empty list is still passed on.
                    if (i < msg.UATIs.Count)
                    {
                        uatis.Add((int)msg.UATIs[i]);
                    }
                }

                CreateIfChanged(msg.UtcTime, uatis);
            }
        }
        #endregion  
    }
}
