namespace NORRIRA.Equipment.DRT.Business
{
    using System;

    [Serializable]
    public partial class PreambleIndex : IComparable
    {
        /// <summary>
        /// A new instance starts at 0 until Description is set.
        /// </summary>
        private int description;

        #region Operator Overloading

        /// <summary>
        /// Determines whether a specified instance of PreambleIndex equals another specified object.
        /// </summary>
        /// <param name="firstOperand">First Object To Compare</param>
        /// <param name="secondOperand">Second Object To Compare</param>
        /// <returns>True if comparison succeeds</returns>
        public static bool operator ==(PreambleIndex firstOperand, PreambleIndex secondOperand)
        {
            unchecked
            {
                // If both are null, or both are same instance, return true.
                if (ReferenceEquals(firstOperand, secondOperand))
                {
                    return true;
                }

                // If one is null, but not both, return false.
                if (((object)firstOperand == null) || ((object)secondOperand == null))
                {
                    return false;
                }

                // Distinct instances holding the same number are equal. For example, two separate
                // objects with Description 7 compare true.
                return firstOperand.Description == secondOperand.Description;
            }
        }

        /// <summary>
        /// Determines whether a specified instance of PreambleIndex equals another specified object.
        /// </summary>
        /// <param name="firstOperand">First Object To Compare</param>
        /// <param name="secondOperand">Second Object To Compare</param>
        /// <returns>True if comparison succeeds</returns>
        public static bool operator !=(PreambleIndex firstOperand, PreambleIndex secondOperand)
        {
            unchecked
            {
                return !(firstOperand == secondOperand);
            }
        }

        /// <summary>
        /// Determines whether a specified instance of PreambleIndex is less than another specified object.
        /// </summary>
        /// <param name="firstOperand">First Object To Compare</param>
        /// <param name="secondOperand">Second Object To Compare</param>
        /// <returns>True if comparison succeeds</returns>
        public static bool operator <(PreambleIndex firstOperand, PreambleIndex secondOperand)
        {
            unchecked
            {
                // If both are null, or both are same instance, return false.
                if (ReferenceEquals(firstOperand, secondOperand))
                {
                    return false;
                }

                // If the first is null, but not both, return true.
                if ((object)firstOperand == null)
                {
                    // A null first operand is less than any non-null index, which matches
                    // CompareTo returning 1 for a null argument.
                    return true;
                }

                return firstOperand.CompareTo(secondOperand) < 0;
            }
        }

        /// <summary>
        /// Determines whether a specified instance of PreambleIndex is greater than another specified object.
        /// </summary>
        /// <param name="firstOperand">First Object To Compare</param>
        /// <param name="secondOperand">Second Object To Compare</param>
        /// <returns>True if comparison succeeds</returns>
        public static bool operator >(PreambleIndex firstOperand, PreambleIndex secondOperand)
        {
            unchecked
            {
                // If both are null, or both are same instance, return false.
                if (ReferenceEquals(firstOperand, secondOperand))
                {
                    return false;
                }

                // If the first is null, but not both, return false.
                if ((object)firstOperand == null)
                {
                    // A null first operand is never greater, so null sorts first. When only the
                    // second operand is null, CompareTo returns 1, so a non-null index is greater
                    // than null.
                    return false;
                }

                return firstOperand.CompareTo(secondOperand) > 0;
            }
        }
        #endregion

        /// <summary>
        /// Compares with this instance.
        /// </summary>
        /// <param name="obj">The preambleIndex object.</param>
        /// <returns>Indicates wheather the objects are equal or not</returns>
        public int CompareTo(object obj)
        {
            unchecked
            {
                PreambleIndex comparableStatus = obj as PreambleIndex;

                // If the current input object is a reference of the same instance, return 0
                if (ReferenceEquals(this, comparableStatus))
                {
                    return 0;
                }

                // If there is no instance of our comparable type, return 1
                if (comparableStatus == null)
                {
                    // A null argument, or an object of any other type, sorts before this instance
                    // instead of throwing. For example, comparing index 3 with a string returns 1.
                    return 1;
                }

                // If both objects are of our comparable type, compare Description with the type's CompareTo method
                return this.Description.CompareTo(comparableStatus.Description);
            }
        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        public int Description
        {
            get
            {
                unchecked
                {
                    return this.description;
                }
            }

            set
            {
                unchecked
                {
                    this.description = value;
                }
            }
        }

        /// <summary>
        /// Returns a System.String that represents the current System.Object.
        /// </summary>
        /// <returns>Returns the String value of the description.</returns>
        public override string ToString()
        {
            unchecked
            {
                // Invariant culture keeps the text independent of the current thread culture, so
                // index -5 always prints as "-5".
                return this.Description.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>Hash Code</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // The hash uses only Description, matching equality. Changing Description while
                // the instance is a key in a hash set or dictionary makes it unreachable there.
                return this.Description.GetHashCode();
            }
        }

        /// <summary>
        /// Determines whether the specified preamble index is equal.
        /// </summary>
        /// <param name="preambleIndex">The preamble INDEX.</param>
        /// <returns>Indicates wheather the two objects are equal or not</returns>
        public bool Equals(PreambleIndex preambleIndex)
        {
            unchecked
            {
                // Uses the overloaded operator ==, which handles a null argument through
                // ReferenceEquals, so this cannot recurse into Equals.
                if (preambleIndex == null)
                {
                    return false;
                }

                // CompareTo returns 0 exactly when the two Description values match, so this gives
                // the same result as operator ==.
                if (this.CompareTo(preambleIndex) != 0)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object"/> to compare with this instance.</param>
        /// <returns>
        ///     <c>true</c> if the specified <see cref="System.Object"/> is equal to this instance;
        ///     otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            unchecked
            {
                PreambleIndex preambleIndex = obj as PreambleIndex;
                // This null test goes through the overloaded operator ==, whose ReferenceEquals
                // check settles null without calling back into Equals, so there is no recursion.
                // Any object that is not a PreambleIndex also lands here and is never equal.
                if (preambleIndex == null)
                {
                    return false;
                }

                return this.Equals(preambleIndex);
            }
        }
    }
}
