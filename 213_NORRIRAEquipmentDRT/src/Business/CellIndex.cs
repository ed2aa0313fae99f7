namespace NORRIRA.Equipment.DRT.Business
{
    using System;
    using System.Globalization;

    /// <summary>
    /// A PCI-PCIG pair combination identifying an LTE cell.
    /// </summary>
    [Serializable]
    public class CellIndex : IComparable
    {
        #region Fields
        private int pcig = 255;
        private int pci = 3;
        #endregion

        #region IComparable members
        /// <summary>
        /// Comparison function necessary to fulfill IComparible.
        /// </summary>
        /// <param name="obj">The object this object should be compared with.</param>
        /// <returns>Value indicating if this object is greater than, less than, or equal to the other object</returns>
        public int CompareTo(object obj)
        {
            CellIndex otherCellIndex = obj as CellIndex;

            if (Object.ReferenceEquals(this, otherCellIndex))
            {
                return 0;
            }
            else if (otherCellIndex == null)
            {
                return 1;
            }
            else
            {
                return this.Ci.CompareTo(otherCellIndex.Ci);
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="CellIndex"/> class with specified physical cell identity and physical cell identity group.
        /// </summary>
        /// <param name="pci">The physcial cell identity to include in the class.</param>
        /// <param name="pcig">The physical cell identity group to include in the class.</param>
        public CellIndex(int pci, int pcig)
        {
            this.Pcig = pcig;
            this.Pci = pci;
        }
        #endregion

        #region Operators
        /// <summary>
        /// Compares the pci-pcig pairs of two cellindexes
        /// </summary>
        /// <param name="firstOperand">The first cell index</param>
        /// <param name="secondOperand">The second cell index</param>
        /// <returns>True if the pci-pcigs pairs are equal</returns>
        public static bool operator ==(CellIndex firstOperand, CellIndex secondOperand)
        {
            if (Object.ReferenceEquals(firstOperand, secondOperand))
            {
                return true;
            }
            else if ((object)firstOperand == null || (object)secondOperand == null)
            {
                return false;
            }
            else
            {
                return firstOperand.Ci == secondOperand.Ci;
            }
        }

        /// <summary>
        /// Compares the pci-pcig pairs of two cellindexes
        /// </summary>
        /// <param name="firstOperand">The first cell index</param>
        /// <param name="secondOperand">The second cell index</param>
        /// <returns>True if the pci-pcigs pairs are NOT equal</returns>
        public static bool operator !=(CellIndex firstOperand, CellIndex secondOperand)
        {
            return !(firstOperand == secondOperand);
        }

        /// <summary>
        /// Operator for comparing the CellIndex to another object.
        /// </summary>
        /// <param name="firstOperand">The CellIndex on the left side of the operator.</param>
        /// <param name="secondOperand">The CellIndex on the right side of the operator.</param>
        /// <returns><c>True</c> if the first object is smaller than the second, otherwise <c>false</c>.</returns>
        public static bool operator <(CellIndex firstOperand, CellIndex secondOperand)
        {
            if (Object.ReferenceEquals(firstOperand, secondOperand))
            {
                return false;
            }
            if (firstOperand == null || firstOperand.CompareTo(secondOperand) < 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Operator for comparing the this object to another object.
        /// </summary>
        /// <param name="firstOperand">The CellIndex on the left side of the operator.</param>
        /// <param name="secondOperand">The CellIndex on the right side of the operator.</param>
        /// <returns><c>True</c> if the first object is larger than the second, otherwise <c>false</c>.</returns>
        public static bool operator >(CellIndex firstOperand, CellIndex secondOperand)
        {
            if (Object.ReferenceEquals(firstOperand, secondOperand))
            {
                return false;
            }
            if (firstOperand != null && firstOperand.CompareTo(secondOperand) > 0)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the physical cell identity.
        /// </summary>
        public int Pci
        {
            get
            {
                return this.pci;
            }

            set
            {
                if (value < NORRIRA.Business.Lte.Pci.Min || value > NORRIRA.Business.Lte.Pci.Max)
                {
                    throw new ArgumentException("The value for PCI is out of range.");
                }
                else
                {
                    this.pci = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the physical cell identity group.
        /// </summary>
        public int Pcig
        {
            get
            {
                return this.pcig;
            }

            set
            {
                if (value < NORRIRA.Business.Lte.Pcig.Min || value > NORRIRA.Business.Lte.Pcig.Max)
                {
                    throw new ArgumentException("The value for PCIG is out of range.");
                }
                else
                {
                    this.pcig = value;
                }
            }
        }

        /// <summary>
        /// Gets the cell-index.
        /// </summary>
        public int Ci
        {
            get
            {
                return this.Pci + (this.Pcig * 3);
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Overriding ToString() method to return ci as string.
        /// </summary>
        /// <returns>Ci value as a string.</returns>
        public override string ToString()
        {
            string value = "PCI: " + Pci.ToString(CultureInfo.InvariantCulture) + ";PCIG: " + Pcig.ToString(CultureInfo.InvariantCulture) + "; CI: " + Ci.ToString(CultureInfo.InvariantCulture);

            return value;
        }

        /// <summary>
        /// Overriding GetHashCode() method.
        /// </summary>
        /// <returns>Hash code.</returns>
        public override int GetHashCode()
        {
            return this.Ci.GetHashCode(); 
        }

        /// <summary>
        /// Overloaded variant of the Equals function to perform equals comparisons on CellIndex objects instead of on the base object.
        /// </summary>
        /// <param name="cellIndex">The CellIndex to compare with.</param>
        /// <returns><c>True</c> if the objects are equal according to CompareTo.</returns>
        public bool Equals(CellIndex cellIndex)
        {
            if (cellIndex != null && CompareTo(cellIndex) == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Compares this object against another.
        /// </summary>
        /// <param name="obj">The other object.</param>
        /// <returns>True if the object are equal, false if they are not.</returns>
        public override bool Equals(object obj)
        {
            CellIndex cellIndex = obj as CellIndex;
            if (cellIndex == null)
            {
                return false;
            }

            return this.Equals(cellIndex);
        }
        #endregion
    }
}
