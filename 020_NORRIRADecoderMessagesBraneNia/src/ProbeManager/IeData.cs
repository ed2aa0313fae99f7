/*
 * Describes one field of an information element: its name, DataType, item counts, optional flag, a
 * reference to an Enum by name and, for bit fields, how many bits it spans. IsBitType lets a
 * decoder choose DecodeBit, which needs BitCount, over Decode.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia.ProbeManager
{
    public class IeData
    {
        #region Fields

        private string m_name;
        private DataType m_dataType;
        private int m_items;
        private int m_maxItems;
        private string m_enumRef;
        private bool m_bOptional;
        private int m_bitCount;
        private List<string> m_descriptions;

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves the name and enum reference null, the counts at zero and the type Undefined,
        /// which Decoder.Decode turns into a logged error.
        /// </summary>
        public IeData()
        {
            m_descriptions = new List<string>();
            m_dataType = DataType.Undefined;
        }

        /// <summary>
        /// BitCount is not set here and stays 0 until its setter is used.
        /// </summary>
        public IeData(string name, DataType dataType, int items, int maxItems, string enumRef, bool optional)
        {
            m_name = name;
            m_dataType = dataType;
            m_items = items;
            m_maxItems = maxItems;
            m_enumRef = enumRef;
            m_bOptional = optional;
            m_descriptions = new List<string>();
        }

        #endregion

        #region Properties

        public string Name { get { return m_name; } }
        public DataType DataType { get { return m_dataType; } }
        public int Items { get { return m_items; } }
        public int MaxItems { get { return m_maxItems; } }
        public string EnumRef { get { return m_enumRef; } }
        public bool Optional { get { return m_bOptional; } }

        #endregion

        #region Methods

        public void AddDescription(string description)
        {
            m_descriptions.Add(description);
        }

        /// <summary>
        /// High out-of-range indexes return an empty string; negative ones throw from the list
        /// indexer.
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

        public bool IsBitType()
        {
            return Decoder.IsBitDataType(m_dataType);
        }

        /// <summary>
        /// This is the only value that can change after construction.
        /// </summary>
        public int BitCount
        {
            get
            {
                return m_bitCount;
            }
            set
            {
                m_bitCount = value;
            }
        }

        #endregion
    }
}
