/*
 * Holds one probe definition: id, name, size and revision, plus its description lines, Data items
 * and InfoElements, each list kept in the order of its Add calls. The lists are exposed only as
 * read-only wrappers, so entries can be added but not removed or replaced through this type.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.BraneNia.ProbeManager
{
    public class Probe
    {
        #region Fields

        private int m_probeId;
        private string m_name;
        private int m_size;
        private string m_revision;
        private List<string> m_descriptions;
        private List<Data> m_dataItems;
        private List<InfoElement> m_infoElements;

        #endregion

        #region Constructors

        /// <summary>
        /// Gives an empty probe with id and size 0 and a null name and revision; the lists are
        /// created so that Add calls work at once.
        /// </summary>
        public Probe()
        {
            m_descriptions = new List<string>();
            m_dataItems = new List<Data>();
            m_infoElements = new List<InfoElement>();
        }

        public Probe(int probeId, string name, int size, string revision)
        {
            m_probeId = probeId;
            m_name = name;
            m_size = size;
            m_revision = revision;
            m_descriptions = new List<string>();
            m_dataItems = new List<Data>();
            m_infoElements = new List<InfoElement>();
        }

        #endregion

        #region Properties

        public int ProbeId { get { return m_probeId; } }
        public string Name { get { return m_name; } }
        public int Size { get { return m_size; } }
        public string Revision { get { return m_revision; } }

        #endregion

        #region Methods

        public void AddDescription(string description)
        {
            m_descriptions.Add(description);
        }

        /// <summary>
        /// Past the end gives an empty string; negative indexes throw from the list indexer.
        /// </summary>
        public string GetDescription(int index)
        {
            if (index < m_descriptions.Count)
            {
                return m_descriptions[index];
            }
            else
            {
                return "";
            }
        }

        public ReadOnlyCollection<string> GetDescriptions
        {
            get
            {
                return new ReadOnlyCollection<string>(m_descriptions);
            }
        }

        public void AddDataItem(Data data)
        {
            m_dataItems.Add(data);
        }

        /// <summary>
        /// A new wrapper is built on every read and reflects items added afterwards.
        /// </summary>
        public ReadOnlyCollection<Data> DataItems
        {
            get
            {
                return new ReadOnlyCollection<Data>(m_dataItems);
            }
        }

        public void AddInfoElement(InfoElement infoElement)
        {
            m_infoElements.Add(infoElement);
        }

        /// <summary>
        /// Uses the same wrapping as DataItems; elements keep the order in which AddInfoElement
        /// received them.
        /// </summary>
        public ReadOnlyCollection<InfoElement> InfoElements
        {
            get
            {
                return new ReadOnlyCollection<InfoElement>(m_infoElements);
            }
        }
        #endregion
    }
}
