/*
 * Base for composers that keep the last EPS bearer identity element sent and emit a new one only
 * when the byte list changes. CreateIfChanged decides through one combined condition and delegates
 * to Create, and CreateOutOfContext sends an element built without a value. Both keep
 * LatestEpsBearerIdentity equal to what was last sent.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement.Internal;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EpsBearerIdentity)]
    public abstract class EpsBearerIdentityComposer : Composer
    {
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Acts only while a latest element exists and reports InContext; otherwise nothing is
            // sent.
            if (!ReferenceEquals(LatestEpsBearerIdentity, null))
            if (LatestEpsBearerIdentity.InContext)
            {
                LatestEpsBearerIdentity = new EpsBearerIdentity(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsBearerIdentity);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, IList<Byte> value)
        {
            // The inner parentheses do not change the result. A null latest element, a latest
            // element that is not in context, or a non-zero comparison of the byte lists each lead
            // to Create.
            if (ReferenceEquals(LatestEpsBearerIdentity, null) || (!LatestEpsBearerIdentity.InContext || ListComparer.CompareEnumerables(LatestEpsBearerIdentity.Value, value) != 0))
            {
                Create(utcTime, value);
            }
        }

        protected EpsBearerIdentity LatestEpsBearerIdentity
        {
            get
            {
                return
                    this.latestEpsBearerIdentity;
            }
            private set
            {
                this.latestEpsBearerIdentity = value;
            }
        }
        
        /// <summary>
        /// Stores the new element before Send, so later change checks use it.
        /// </summary>
        private void Create(UtcTime utcTime, IEnumerable<Byte> value)
        {
            LatestEpsBearerIdentity = new EpsBearerIdentity(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsBearerIdentity);
        }
        #region Fields
        private EpsBearerIdentity latestEpsBearerIdentity;
        #endregion
    }
}
