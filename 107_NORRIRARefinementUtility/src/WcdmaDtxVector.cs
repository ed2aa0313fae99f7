using System;
using System.Globalization;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Business;
using NORRIRA.DataModel;


namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// Wcdma dtx vector
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1036", Justification = "Since this class implements IComparable, it should implement Equals, !=, <, ==, >")]
    [Serializable]
    public class WcdmaDtxVector : BusinessEntity<WcdmaDtxVector>, ICloneable<WcdmaDtxVector>
    {
        private List<WcdmaDtxItem> m_wcdmaDtxItems;

        /// <summary>
        /// Performs a clone of the object instance
        /// </summary>
        /// <returns></returns>
        public WcdmaDtxVector Clone()
        {
            return new WcdmaDtxVector(this);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WcdmaDtxVector"/> class.
        /// </summary>
        public WcdmaDtxVector()
        {
            m_wcdmaDtxItems = new List<WcdmaDtxItem>();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WcdmaDtxVector" /> class.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <exception cref="System.ArgumentNullException"></exception>
        public WcdmaDtxVector(WcdmaDtxVector source)
        {
            m_wcdmaDtxItems = new List<WcdmaDtxItem>();

            if (source == null)
                throw new ArgumentNullException("source");

            m_wcdmaDtxItems = CloneHelper.Clone<WcdmaDtxItem>(source.m_wcdmaDtxItems).ToList();
        }

        /// <summary>
        /// Gets a WcdmaDtxItem by it's index. 
        /// </summary>
        /// <value></value>
        public WcdmaDtxItem this[int index]
        {
            get
            {
                return m_wcdmaDtxItems[index];
            }
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return m_wcdmaDtxItems.GetHashCode();
        }

        /// <summary>
        /// Gets the count.
        /// </summary>
        /// <value></value>
        public int Count
        {
            get
            {
                return m_wcdmaDtxItems.Count;
            }
        }

        /// <summary>
        /// Clears this instance.
        /// </summary>
        public void Clear()
        {
            m_wcdmaDtxItems.Clear();
        }

        /// <summary>
        /// Appends the specified WCDMA DTX vector.
        /// </summary>
        /// <param name="dtxVector">The WCDMA DTX vector.</param>
        public void Append(WcdmaDtxVector dtxVector)
        {
            foreach (WcdmaDtxItem item in dtxVector.m_wcdmaDtxItems)
                m_wcdmaDtxItems.Add(item);
        }

        /// <summary>
        /// Adds the speech type.
        /// </summary>
        /// <param name="dtxSpeechType">Type of the dtx speech.</param>
        public void AddSpeechType(AmrCodecValue dtxSpeechType)
        {
            m_wcdmaDtxItems.Add(new WcdmaDtxItem(dtxSpeechType));
        }

        /// <summary>
        /// Adds the speech type.
        /// </summary>
        /// <param name="dtxSpeechType">Type of the dtx speech.</param>
        /// <param name="nofItems">The no of items.</param>
        public void AddSpeechTypes(AmrCodecValue dtxSpeechType, int nofItems)
        {
            for (int index = 0; index < nofItems; index++)
                AddSpeechType(dtxSpeechType);
        }

        /// <summary>
        /// Pop the front (FIFO principle) until we have "size" items left..
        /// </summary>
        /// <param name="size">The size.</param>
        public void PopFrontUntilSize(int size)
        {
            while (m_wcdmaDtxItems.Count > size)
            {
                m_wcdmaDtxItems.RemoveAt(0);
            }
        }

        /// <summary>
        /// Calculates the DTX percentage.
        /// </summary>
        /// <returns></returns>
        public byte CalculateDtxPercent()
        {
            int ctr = 0;

            for (int index = 0; index < m_wcdmaDtxItems.Count; index++)
            {
                if (!m_wcdmaDtxItems[index].SpeechSent) { ctr++; }
            }

            if (m_wcdmaDtxItems.Count > 0) { return (byte)(ctr * 100.0 / m_wcdmaDtxItems.Count); }
            else { return 0; }
        }

        /// <summary>
        /// Returns a <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <param name="nofNegativeIndex">Index of the non negative.</param>
        /// <returns>
        /// A <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
        /// </returns>
        public string ToString(int nofNegativeIndex)
        {
            StringBuilder sb = new StringBuilder();

            for (int index = 0; index < m_wcdmaDtxItems.Count; index++)
            {
                sb.Append("Timestamp ");
                sb.Append(string.Format(CultureInfo.InvariantCulture, "{0:0.000}", index - nofNegativeIndex));
                sb.Append(": ");
                sb.AppendLine(m_wcdmaDtxItems[index].ToString());
            }

            return sb.ToString();
        }

        /// <summary>
        /// Returns a <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
        /// </returns>
        public override string ToString()
        {
            return ToString(0);
        }

        /// <summary>
        /// Compares the current object with another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        /// <returns>
        /// A 32-bit signed integer that indicates the relative order of the objects being compared. The return value has the following meanings: Value Meaning Less than zero This object is less than the <paramref name="other"/> parameter.Zero This object is equal to <paramref name="other"/>. Greater than zero This object is greater than <paramref name="other"/>.
        /// </returns>
        protected override int OnCompareTo(WcdmaDtxVector other)
        {
            return ListComparer.Compare<WcdmaDtxItem>(m_wcdmaDtxItems, other.m_wcdmaDtxItems);
        }
    }
}
