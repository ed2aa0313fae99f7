/*
 * Activate pairs an IDataReduction<T> with a callback, and Process then receives single items.
 */
using System;

namespace NORRIRA.Domain.DataReduction
{
    public interface IDataReductionIterator<T>
    {
        void Activate(IDataReduction<T> dataReductionToUse,
            Action<T> callbackFunc);

        void Process(T item);
    }
}
