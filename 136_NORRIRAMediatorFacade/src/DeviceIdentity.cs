/*
 * Wraps any non-null object as a device identity, which only this assembly can read back through
 * Identity, set once by the constructor.
 */
using System;

namespace NORRIRA.Mediator.Facade
{
    /// <summary>
    /// A class that represents the identity of a device.
    /// </summary>
    public sealed class DeviceIdentity
    {
        private object mIdentity;

        public DeviceIdentity(object identity)
        {
            // A null identity is rejected here, so Identity is never null on a constructed
            // instance.
            if (identity == null)
            {
                throw new ArgumentNullException(hmaues.Transform("", 5539));
            }

            Identity = identity;
        }

        internal object Identity
        {
            get
            {
                return mIdentity;
            }

            private set
            {
                mIdentity = value;
            }
        }
    }
}
