/*
 * Describes one Nokia handset product. Its constructor fixes the protocol version and producer
 * identity and builds the commands that switch real-time tracing on and off. The band properties
 * report which GSM and WCDMA bands to lock. GetServices hands the channel, factory and service
 * list to helpers that register this product's services. The trace commands are built once, at
 * construction, and kept, while the band sets are rebuilt on every read.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Nokia.Utility;
using NORRIRA.Equipment.Pesq;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.Nokia
{
    [Serializable]
    public class NokiaC7 : ProductBase
    {
        #region Constructors

        public NokiaC7()
        {
            // Set before the trace commands are built, together with the producer identity that
            // marks this product.
            ProtocolVersion = ProtocolVersion.Version34;
            ProducerIdentity = ProducerIdentity.NokiaC7;

            // Real time messages of interest
            var rtmsgs3 = new List<int> {0};
            // The lists go to GetActivateCommand in order of their numeric suffix. The ids inside
            // a list are not sorted, so the written order is what gets passed.
            var rtmsgs4 = new List<int> {0, 1};
            var rtmsgs5 = new List<int>
                              {
                                 11,
                                 1,
                                 2,
                                 3,
                                 4,
                                 6,
                                 7,
                                 0,
                                 21,
                                 10,
                                 9,
                                 12,
                                 8,
                                 16,
                                 18,
                                 17,
                                 14,
                                 15,
                                 22
                              };
            var rtmsgs6 = new List<int>
                              {
                                 14,
                                 15,
                                 16,
                                 17,
                                 19,
                                 20,
                                 9,
                                 6,
                                 1,
                                 2,
                                 3,
                                 4,
                                 5
                              };
            var rtmsgs7 = new List<int>
                              {
                                 2,
                                 3,
                                 4,
                                 5,
                                 6,
                                 7,
                                 11,
                                 12,
                                 13,
                                 14,
                                 15,
                                 16,
                                 17,
                                 18,
                                 10,
                                 9
                              };

            var rtmsgs10 = new List<int> {0};

            // Takes seven positional arguments. The slot between rtmsgs7 and rtmsgs10 is passed as
            // null, so no id list is given for that position.
            ActivateTrace = NTraceBuilder.GetActivateCommand
            (
               rtmsgs3,
               rtmsgs4,
               rtmsgs5,
               rtmsgs6,
               rtmsgs7,
               null,
               rtmsgs10
            );

            // Built without any message lists, so it does not depend on the ids chosen above.
            DeactivateTrace = NTraceBuilder.GetDeactivateCommand();
        }

        #endregion

        #region Override

        /// <summary>
        /// Represents the default GSM bands needed
        /// to be locked. 
        /// </summary>
        public override Technology GsmBands
        {
            get
            {
                // A new Technology is created on every read and holds four GSM bands: 850, E900,
                // 1800 and 1900.
                var tech = new Technology(Gsm.TechnologyDescriptor);
                tech.Add(Gsm.Band850);
                tech.Add(Gsm.BandE900);
                tech.Add(Gsm.Band1800);
                tech.Add(Gsm.Band1900);
                return tech;
            }
        }

        /// <summary>
        /// Represents the default bands needed
        /// to be locked. 
        /// </summary>
        public override Technology WcdmaBands
        {
            get
            {
                // Like GsmBands, this is built fresh on each read. It holds five WCDMA bands (I,
                // II, IV, V and VIII), and band III is not among them.
                var tech = new Technology(Wcdma.TechnologyDescriptor);
                tech.Add(Wcdma.BandI);
                tech.Add(Wcdma.BandII);
                tech.Add(Wcdma.BandIV);
                tech.Add(Wcdma.BandV);
                tech.Add(Wcdma.BandVIII);
                return tech;
            }
        }

        #endregion

        #region Protected Methods & Implementations

        /// <summary>
        /// Called by the product to get a list of supported services. This MUST be overridden only.
        /// </summary>
        /// <param name="channel"></param>
        /// <param name="factory"></param>
        /// <param name="services"></param>
        public override void GetServices(NokiaTraceChannel channel, IServiceFactory factory, List<ServiceIdentity> services)
        {
            // Both helpers receive the same channel, factory and list. Voice-only services are
            // handled first, then the AT service.
            GetVoiceOnlyServices(channel, factory, services);
            GetAtService(channel, factory, services);
        }

        #endregion
    }
}
