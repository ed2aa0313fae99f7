/*
 * Supplies value-UI items for a property from whatever handlers are registered, and raises a
 * separate change event on request. GetPropertyUIValueItems runs the whole multicast handler chain
 * against one shared list while holding a lock on that list. It then copies the collected items
 * out and clears the list, so each call starts from an empty list.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;
using System.Threading;

namespace NORRIRA.Windows.Forms
{
    sealed class PropertyValueUIService : IPropertyValueUIService
    {
        PropertyValueUIHandler m_handler;
        EventHandler m_notifyHandler;
        ArrayList m_itemList = new ArrayList();

        event EventHandler IPropertyValueUIService.PropertyUIValueItemsChanged
        {
            add { m_notifyHandler += value; }
            remove { m_notifyHandler -= value; }
        }

        void IPropertyValueUIService.AddPropertyValueUIHandler(PropertyValueUIHandler newHandler)
        {
            if (newHandler == null)
                throw new ArgumentNullException("newHandler");

            m_handler += newHandler;
        }

        PropertyValueUIItem[] IPropertyValueUIService.GetPropertyUIValueItems(ITypeDescriptorContext context, PropertyDescriptor propDesc)
        {
            if (propDesc == null)
                throw new ArgumentNullException("propDesc");
            else if (m_handler == null)
                return new PropertyValueUIItem[0];

            // Monitor.Enter with a ref flag sets lockTaken only once the lock is held, so the
            // finally block exits the monitor only when it was actually entered.
            bool lockTaken = false;
            try
            {
                Monitor.Enter(m_itemList, ref lockTaken);
                // Every registered handler appends into the same list. The list is cleared after
                // copying, so items never leak into the next call.
                m_handler(context, propDesc, m_itemList);
                int count = m_itemList.Count;
                if (count > 0)
                {
                    var items = new PropertyValueUIItem[count];
                    m_itemList.CopyTo(items, 0);
                    m_itemList.Clear();
                    return items;
                }
            }
            finally
            { if (lockTaken) { Monitor.Exit(m_itemList); } }

            // Reached when handlers ran but added nothing. Callers then get null, whereas with no
            // handler registered at all they get an empty array.
            return null;
        }

        void IPropertyValueUIService.NotifyPropertyValueUIItemsChanged()
        {
            if (m_notifyHandler != null)
                m_notifyHandler(this, EventArgs.Empty);
        }

        void IPropertyValueUIService.RemovePropertyValueUIHandler(PropertyValueUIHandler newHandler)
        {
            if (newHandler == null)
                throw new ArgumentNullException("newHandler");

            // Delegate removal of a handler that was never added leaves the chain unchanged.
            m_handler -= newHandler;
        }
    }
}
