/*
 * Derives the CQI reporting period, as a count of TTIs, from the CQI/PMI configuration index in
 * Qualcomm LTE grant manager dedicated configuration messages. The index is read differently for
 * TDD and FDD, so the composer also listens for the duplex mode information element and caches the
 * most recent one. Each configuration message is decoded and its index is taken from the version 3
 * part, or from the version 4 part if version 3 is absent. The index is then converted with the
 * TDD or FDD table and sent to the base class. The duplex mode must arrive before a configuration
 * message for the TDD table to be used; otherwise the FDD table applies.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using EpsDuplexMode = NORRIRA.InformationElement.EpsDuplexMode;
using B = NORRIRA.Business;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerDependency(MessageIdentity.QualcommLteGrantManagerDedicatedConfiguration)]
    [ComposerDependency(InformationElementIdentity.EpsDuplexMode)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class EpsCqiPeriodicityComposer : Shared.EpsCqiPeriodicityComposer
    {
        /// <summary>
        /// Last duplex mode received; stays null until the first one arrives, and while null the
        /// FDD table is used.
        /// </summary>
        private EpsDuplexMode latestEpsDuplexMode;

        protected override IComposerTask OnActivate()
        {
            IComposerTask[] tasks = new IComposerTask[3];

            // Only caches the mode; it emits nothing and does not revisit earlier configuration
            // messages.
            tasks[0] = ComposerTaskBuilder.Receive<EpsDuplexMode>
                (ie => ie.IsInformationElement(InformationElementIdentity.EpsDuplexMode),
                (EpsDuplexMode duplexMode) =>
                {
                    this.latestEpsDuplexMode = duplexMode;
                });
            tasks[1] = ComposerTaskBuilder.Receive<QualcommLteGrantManagerDedicatedConfiguration>(msg => msg.IsMessage(MessageIdentity.QualcommLteGrantManagerDedicatedConfiguration), OnQualcommLteGrantManagerDedicatedConfiguration);
            tasks[2] = SharedComposerTask;

            return ComposerTaskBuilder.Choice(tasks);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsCqiPeriodicityComposer();
        }

        private void OnQualcommLteGrantManagerDedicatedConfiguration(QualcommLteGrantManagerDedicatedConfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Version 3 wins when present; version 4 is looked at only if version 3 is
                // missing, and then only if its index is set.
                if (msg.OptionalVersion3 != null)
                {
                    if (msg.OptionalVersion3.OptionalCqiConfigurationPart3 != null)
                    {
                        // Only a known, valid TDD mode picks the TDD table; null, invalid or FDD
                        // all fall through to the FDD table.
                        if (this.latestEpsDuplexMode.IsNotNullAndIsValid() && (this.latestEpsDuplexMode.Value == B.EpsDuplexMode.Tdd))
                        {
                            CreateIfChanged(msg.UtcTime, CqiPmiConfigIndexToCqiPeriodicityTDD(msg.OptionalVersion3.OptionalCqiConfigurationPart3.CqiPmiConfigIndex));
                            // Returning here keeps the FDD conversion below from also emitting a
                            // value for the same message.
                            return;
                        }

                        CreateIfChanged(msg.UtcTime, CqiPmiConfigIndexToCqiPeriodicityFDD(msg.OptionalVersion3.OptionalCqiConfigurationPart3.CqiPmiConfigIndex));
                    }
                }
                else if ((msg.OptionalVersion4 != null) && ((msg.OptionalVersion4.OptionalCqiPmiConfigIndex != null)))
                {
                    if (this.latestEpsDuplexMode.IsNotNullAndIsValid() && (this.latestEpsDuplexMode.Value == B.EpsDuplexMode.Tdd))
                    {
                        CreateIfChanged(msg.UtcTime, CqiPmiConfigIndexToCqiPeriodicityTDD(msg.OptionalVersion4.OptionalCqiPmiConfigIndex.Value));
                        return;
                    }

                    CreateIfChanged(msg.UtcTime, CqiPmiConfigIndexToCqiPeriodicityFDD(msg.OptionalVersion4.OptionalCqiPmiConfigIndex.Value));
                }
            }
        }

        #region Private member which converts FDD CQI period signalled index to number of TTIs between CQI reports

        /// <summary>
        /// Walks the ranges upward and stops at the first upper bound that holds. For example,
        /// index 20 is above 16 and at most 36, giving 20, and index 400 falls in 350–413, giving
        /// 64.
        /// </summary>
        private static int CqiPmiConfigIndexToCqiPeriodicityFDD(int index)
        {
            // Stays -1 for any index above 541, and that -1 is passed on to the base class
            // unchanged.
            int period = -1;

            if (index <= 1)
            {
                period = 2;
            }
            else if (index <= 6)
            {
                period = 5;
            }
            else if (index <= 16)
            {
                period = 10;
            }
            else if (index <= 36)
            {
                period = 20;
            }
            else if (index <= 76)
            {
                period = 40;
            }
            else if (index <= 156)
            {
                period = 80;
            }
            else if (index <= 316)
            {
                period = 160;
            }
            else if (index <= 349)
            {
                period = 32;
            }
            else if (index <= 413)
            {
                period = 64;
            }
            else if (index <= 541)
            {
                period = 128;
            }   
                 
            return period;
        }

        #endregion

        #region Private member which converts TDD CQI period signalled index to number of TTIs between CQI reports

        /// <summary>
        /// Negative indexes return -1 at once. Index 0 gives 1, and higher indexes step through
        /// periods 5 to 160; for example, index 12 is above 5 and at most 15, giving 10.
        /// </summary>
        private static int CqiPmiConfigIndexToCqiPeriodicityTDD(int index)
        {
            // Any index above 315 leaves this at -1.
            int period = -1;

            if (index < 0)
            {
                return period;
            }

            if (index == 0)
            {
                period = 1;
            }
            else if (index <= 5)
            {
                period = 5;
            }
            else if (index <= 15)
            {
                period = 10;
            }
            else if (index <= 35)
            {
                period = 20;
            }
            else if (index <= 75)
            {
                period = 40;
            }    
            else if (index <= 155)
            {
                period = 80;
            }
            else if (index <= 315)
            {
                period = 160;
            }

            return period;
        }

        #endregion

    }
}
