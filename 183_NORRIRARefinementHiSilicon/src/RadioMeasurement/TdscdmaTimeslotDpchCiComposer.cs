/*
 * Feeds the shared TDSCDMA timeslot DPCH C/I composer from HiSilicon interlayer TDS DCH
 * measurement messages. OnActivate pairs a receive task for that identity with the base class's
 * BaseComposerTask through ComposerTaskBuilder.Choice. The handler turns the DlTsCi array into a
 * list of ints with the same length and order, replacing each 0xFFFF entry with OutofRangeValue.
 * It then passes the list with the message time to Create.
 */
namespace NORRIRA.Refinement.HiSilicon.RadioMeasurement
{
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;
    using System.Collections.Generic;

    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconInterlayerTdsDchMeasumentInformation)]
    public class TdscdmaTimeslotDpchCiComposer : NORRIRA.Refinement.Shared.TdscdmaTimeslotDpchCiComposer
    {
        /// <summary>
        /// This value is written into the list wherever DlTsCi holds 0xFFFF.
        /// </summary>
        private const int OutofRangeValue = -40;
        #region Constructors [C#]

        public TdscdmaTimeslotDpchCiComposer()
            : base()
        {
        }

        #endregion

        #region Methods

        protected override IComposerTask OnActivate()
        {
            IComposerTask[] thisArray98 = new IComposerTask[2]{ComposerTaskBuilder.Receive<HiSiliconInterlayerTdsDchMeasumentInformation>(delegate(IIdentifiable msg)
            		{
            		    return msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconInterlayerTdsDchMeasumentInformation);
            		}, new ComposerHandler<HiSiliconInterlayerTdsDchMeasumentInformation>(OnHiSiliconInterlayerTdsDchMeasumentInformation)), base.BaseComposerTask};
            return ComposerTaskBuilder.Choice(thisArray98);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaTimeslotDpchCiComposer();
        }

        private void OnHiSiliconInterlayerTdsDchMeasumentInformation(HiSiliconInterlayerTdsDchMeasumentInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A new list is built for each message. It keeps one entry per DlTsCi element, so
                // list positions line up with the source array.
                List<int> timeslotDpchCiList = new List<int>();
                foreach (ushort dlTsCi in msg.DlTsCi)
                {
                    // 0xFFFF is the largest ushort value, and every other entry widens to int
                    // unchanged. For example, DlTsCi {12, 0xFFFF, 0} gives the list {12, -40, 0}.
                    if (dlTsCi != 0xFFFF)
                    {
                        timeslotDpchCiList.Add(dlTsCi);
                    }
                    else
                    {
                        timeslotDpchCiList.Add(OutofRangeValue);
                    }
                }

                // Create is called after any successful decode, even when DlTsCi has no entries
                // and the list is empty.
                base.Create(msg.UtcTime, timeslotDpchCiList);
            }
        }
        #endregion
    }
}
