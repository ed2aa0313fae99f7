/*
 * Internal ServiceInformation collection adding bulk AddRange, Flush and Close to ICollection,
 * plus Dispose.
 */
using System;
using System.Collections.Generic;
using NORRIRA.ServiceModel;

namespace NORRIRA.Route
{
    internal interface IServiceInformationCollection : ICollection<ServiceInformation>, IDisposable
    {
        void AddRange(IEnumerable<ServiceInformation> items);

        void Close();

        void Flush();
    }
}
