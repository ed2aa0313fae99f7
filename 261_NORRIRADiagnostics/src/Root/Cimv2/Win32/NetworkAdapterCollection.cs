/*
 * Wraps a WMI ManagementObjectCollection so callers get NetworkAdapter objects instead of raw
 * ManagementObject instances. Count and IsSynchronized come from the wrapped collection, while
 * CopyTo and the nested enumerator wrap each element in a new NetworkAdapter as it is read.
 */
using System;
using System.Collections;
using System.Management;

namespace Root.Cimv2.Win32
{
    public class NetworkAdapterCollection : ICollection
    {
        private ManagementObjectCollection m_privColObj;

        public NetworkAdapterCollection(ManagementObjectCollection objCollection)
        {
            m_privColObj = objCollection;
        }

        public virtual int Count => m_privColObj.Count;

        public virtual bool IsSynchronized => m_privColObj.IsSynchronized;

        /// <summary>
        /// Returns this wrapper rather than the inner collection's root, so locking on it does not
        /// coordinate with other users of the wrapped collection.
        /// </summary>
        public virtual object SyncRoot => this;

        public void CopyTo(Array array, int index)
        {
            m_privColObj.CopyTo(array, index);
            // Overwrites the slots just filled, so index 2 with 3 items converts slots 2, 3 and 4.
            for (var i = index; i < index + m_privColObj.Count; i++)
                array.SetValue(new NetworkAdapter((ManagementObject)array.GetValue(i)), i);
        }

        public void CopyTo(Exception[] array, int index)
        {
            ((ICollection)this).CopyTo(array, index);
        }

        public virtual IEnumerator GetEnumerator()
        {
            return new NetworkAdapterEnumerator(m_privColObj.GetEnumerator());
        }

        public class NetworkAdapterEnumerator : IEnumerator
        {
            private ManagementObjectCollection.ManagementObjectEnumerator m_privObjEnum;

            public NetworkAdapterEnumerator(ManagementObjectCollection.ManagementObjectEnumerator objEnum)
            {
                m_privObjEnum = objEnum;
            }

            /// <summary>
            /// Every read builds a new NetworkAdapter, so two reads at one position give distinct
            /// objects.
            /// </summary>
            public virtual object Current => new NetworkAdapter((ManagementObject)m_privObjEnum.Current);

            public virtual bool MoveNext()
            {
                return m_privObjEnum.MoveNext();
            }

            public virtual void Reset()
            {
                m_privObjEnum.Reset();
            }
        }
    }
}
