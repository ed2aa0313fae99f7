/*
 * Holds work orders in the order they were added and hands them out first-in-first-out, but only
 * once each one has completed. Add starts each order and hooks its completion event. When any
 * order completes, the queue raises WorkOrderAvailable only if the head order is complete, so a
 * finished later order waits behind an unfinished earlier one. Consumers then read NextAvailable,
 * which dequeues and unhooks the head, and Clear or disposal stops, disposes and drops every
 * queued order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NORRIRA.Core;
using NORRIRA.DataModel;

/**
 * This class represent a table with WorkOrders.
 * 
 * */

namespace NORRIRA.Equipment.QualityMeasurement
{
    public class WorkOrderQueue : IDisposableImpl
    {
        #region Public interface

        /// <summary>
        /// The empty default handler lets the event be raised without a null check.
        /// </summary>
        public event EventHandler WorkOrderAvailable = delegate { };

        public void Add(IWorkOrder workOrder)
        {
            workOrders.Add(workOrder);
            workOrder.WorkCompleted += OnCompleted;
            workOrder.Start(UtcTime.Now);
        }

        public IWorkOrder NextAvailable
        {
            get
            {
                IWorkOrder result = null;

                // With a queue of A running and B completed this returns null; once A completes,
                // successive reads return A, then B, then null.
                if (workOrders.Count > 0 && workOrders.First().IsCompleted)
                {
                    result = workOrders.First();
                    workOrders.RemoveAt(0);
                    result.WorkCompleted -= OnCompleted;
                }

                return result;
            }
        }

        public void Clear()
        {
            foreach (var workOrder in workOrders)
            {
                workOrder.WorkCompleted -= OnCompleted;
                workOrder.Stop();
                workOrder.Dispose();
            }

            workOrders.Clear();
        }

        #endregion

        #region Protected methods

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                Clear();
            }
        }

        #endregion

        #region private methods

        private void OnCompleted(object sender, EventArgs args)
        {
            // Checks the head order rather than the sender, so completion of a later order raises
            // nothing while the head is still running.
            if (workOrders.First().IsCompleted)
            {
                WorkOrderAvailable(this, null);
            }
        }
        #endregion

        #region Private members

        private readonly List<IWorkOrder> workOrders = new List<IWorkOrder>();

        #endregion
    }
}
