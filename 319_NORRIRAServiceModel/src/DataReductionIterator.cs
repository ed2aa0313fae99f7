namespace NORRIRA.ServiceModel
{
    using System;
    using NORRIRA.Domain.DataReduction;

    /// <summary>
    /// Passes each item straight to the data reduction it was activated with; the reduction hands its results to the callback.
    /// </summary>
    public class DataReductionIterator<T> : IDataReductionIterator<T>
    {
        private IDataReduction<T> dataReduction;

        public void Activate(IDataReduction<T> dataReductionToUse, Action<T> callbackFunc)
        {
            if (dataReductionToUse == null) throw new ArgumentNullException("dataReductionToUse");
            dataReductionToUse.Activate(callbackFunc);
            this.dataReduction = dataReductionToUse;
        }

        public void Process(T item)
        {
            var reduction = this.dataReduction;
            if (reduction == null) throw new InvalidOperationException("The iterator is not activated.");
            reduction.Transform(item);
        }
    }
}
