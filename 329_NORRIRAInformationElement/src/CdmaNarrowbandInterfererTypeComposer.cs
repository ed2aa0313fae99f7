/*
 * Abstract base for composers that publish CDMA narrowband interferer types. A derived class
 * passes a dictionary of integer keys and InterfererTypeValue entries to CreateWithoutClone, or
 * calls CreateOutOfContext when the data lapses. The last element sent is held in a private
 * property, so unlike the other composers here, subclasses cannot read it.
 */
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.CdmaScanning;

namespace NORRIRA.InformationElement
{
    /// <summary />
    [ComposesInformationElement(InformationElementIdentity.CdmaNarrowbandScanning_InterfererType)]
    public abstract class CdmaNarrowbandInterfererTypeComposer : Composer
    {
        /// <summary>
        /// CreateWithoutClone.
        /// </summary>
        /// <param name="utcTime"> utcTime value. </param>
        /// <param name="value"> value. </param>
        protected void CreateWithoutClone(UtcTime utcTime, IReadOnlyDictionary<Int32, InterfererTypeValue> value)
        {
            // The dictionary goes straight to the element constructor, and a new element is sent
            // on every call.
            LatestCdmaNarrowbandInterfererType = new CdmaNarrowbandInterfererType(utcTime, ProviderInstanceIdentity, value);
            Send(LatestCdmaNarrowbandInterfererType);
        }

        /// <summary>
        /// CreateOutOfContext.
        /// </summary>
        /// <param name="utcTime"> utcTime value. </param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // A marker goes out only after an in-context element. If nothing has been sent yet,
            // nothing is sent.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestCdmaNarrowbandInterfererType))
            {
                LatestCdmaNarrowbandInterfererType = new CdmaNarrowbandInterfererType(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaNarrowbandInterfererType);
            }
        }

        /// <summary>
        /// Both methods assign this before Send. Because it is private, subclasses work only
        /// through those two methods.
        /// </summary>
        private CdmaNarrowbandInterfererType LatestCdmaNarrowbandInterfererType { get; set; }
    }
}
