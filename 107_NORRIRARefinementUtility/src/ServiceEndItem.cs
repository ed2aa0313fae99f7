/*
 * Defines a business entity that carries a service status, plus a generic subclass that adds a
 * comparable value. The base comparison only tells equal status from unequal: a different status
 * and a null other both return 1, so statuses are not ranked. The generic subclass compares values
 * only after the statuses match. It returns 1 when the other item is not the same generic type.
 * Hash codes are the status hash, XORed with the value hash in the subclass.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Refinement.Utility
{
    public abstract class ServiceEndItem : BusinessEntity<ServiceEndItem>
    {
        private ServiceStatus status;
        public ServiceStatus Status
        {
            get { return status; }
            private set { status = value; }
        }


        protected ServiceEndItem(ServiceStatus status)
        {
            Status = status;
        }


        public override int GetHashCode()
        {
            return Status.GetHashCode();
        }

        #region BusinessEntity

        protected override int OnCompareTo(ServiceEndItem other)
        {
            if (other == null)
            {
                return 1;
            }

            if (other.Status != Status)
            {
                // 1 is returned whichever status is larger, so this result shows only inequality,
                // not order.
                return 1;
            }

            return 0;
        }

        #endregion
    }

    [Serializable]
    public class ServiceEndItem<TValue> : ServiceEndItem
        where TValue : IComparable<TValue>
    {
        public ServiceEndItem(ServiceStatus status, TValue value)
            : base(status)
        {
            Value = value;
        }

        private TValue value;
        public TValue Value
        {
            get { return value; }
            private set { this.value = value; }
        }

        public override int GetHashCode()
        {
            return Value.GetHashCode() ^ base.GetHashCode();
        }

        #region BusinessEntity

        protected override int OnCompareTo(ServiceEndItem other)
        {
            int result = base.OnCompareTo(other);

            if (result == 0)
            {
                // The as-cast yields null for a base-only item or one with a different TValue,
                // which falls to the result of 1 below.
                var otherServiceEndItem = other as ServiceEndItem<TValue>;

                if (otherServiceEndItem != null)
                {
                    result = Value.CompareTo(otherServiceEndItem.Value);
                }
                else
                {
                    result = 1;
                }
            }
            return result;
        }

        #endregion
    }
}
