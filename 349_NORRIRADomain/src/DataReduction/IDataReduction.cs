/*
 * Reduction stage over items of type T: Activate takes a T callback, Deactivate ends it, and
 * Transform accepts items.
 */
using System;
using System.Collections.Generic;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.DataReduction
{
    public interface IDataReduction<T>
    {
        IEnumerable<ProducerIdentity> ProducerIdentities { get; }

        void Activate(Action<T> responseHandler);

        void Deactivate();

        void Transform(T obj);
    }
}
