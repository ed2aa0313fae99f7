/*
 * Groups the IeData field descriptions of one information element under its id, name and item
 * count, keeping the fields in the order they were added.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.BraneNia.ProbeManager
{
    public class InfoElement
    {
        #region Fields

        private int m_id;
        private int m_items;
        private string m_name;
        private List<IeData> m_ieDataItems;

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves id and items at zero and the name null; only the field list is ready to use.
        /// </summary>
        public InfoElement()
        {
            m_ieDataItems = new List<IeData>();
        }

        public InfoElement(int id, string name, int items)
        {
            m_id = id;
            m_name = name;
            m_items = items;
            m_ieDataItems = new List<IeData>();
        }

        #endregion

        #region Properties

        public int Id { get { return m_id; } }
        public string Name { get { return m_name; } }
        public int Items { get { return m_items; } }

        #endregion

        #region Methods

        public void AddIeData(IeData ieData)
        {
            m_ieDataItems.Add(ieData);
        }

        /// <summary>
        /// Each read builds a new read-only wrapper over the live list, so later AddIeData calls
        /// are visible through an earlier wrapper.
        /// </summary>
        public ReadOnlyCollection<IeData> IeDataItems
        {
            get
            {
                return new ReadOnlyCollection<IeData>(m_ieDataItems);
            }
        }
        #endregion
    }
}
