using System;
using System.Globalization;
using NORRIRA.Core;
using NORRIRA.DataModel;

namespace NORRIRA.Business
{
	[Serializable]
	public sealed class RrcCellIdentity : BusinessEntity<RrcCellIdentity>, ICloneable<RrcCellIdentity>
	{
		#region Implementation of ICloneable<RrcCellIdentity>

	    public RrcCellIdentity Clone()
	    {
	        return new RrcCellIdentity(this);
	    }
 
	    #endregion

		#region Private and constants

		private const int MinCellIdentityValueAsInt = 0;
		private const int MaxCellIdentityValueAsInt = 0x0FFFFFFF; // 2^28-1

		private readonly int? cellIdentityValue = null;

		/// <summary>
		/// Instance object, uninitialized cell identity.
		/// </summary>
		private static readonly RrcCellIdentity InvalidCellIdentityObject = new RrcCellIdentity();

		#endregion

		#region Construction

		/// <summary>
		/// Initializes a new instance
		/// </summary>
		/// <param name="cellIdentity">RR specification conform cell identity value, ([0,0x0FFFFFFF] = [0, 268435455] = [0, 2^28-1]).</param>
		public RrcCellIdentity(int cellIdentity)
		{
			if (IsWithinRange(cellIdentity))
				cellIdentityValue = cellIdentity;
		}

		/// <summary>
		/// Initializes an invalid instance.
		/// </summary>
		private RrcCellIdentity()
		{
		}

		/// <summary>
		/// Copy constructor.
		/// </summary>
		/// <param name="source">Source object to copy data from.</param>
		private RrcCellIdentity(RrcCellIdentity source)
		{
			if (source == null)
				throw new ArgumentNullException("source");

			cellIdentityValue = source.cellIdentityValue;
		}

		/// <summary>
		/// Checks if the cell identity value is within defined range.
		/// </summary>
		/// <param name="cellid">Cell identity value to check.</param>
		/// <returns>True if the value is within range, false otherwise.</returns>
		private static bool IsWithinRange(int cellid)
		{
			return (cellid >= MinCellIdentityValueAsInt && cellid <= MaxCellIdentityValueAsInt);
		}

		#endregion

        #region Public

		/// <summary>
		/// Converts this instance into an Int32.
		/// </summary>
		/// <returns>Int32 value converted from calling instance or null if conversion is not possible.</returns>
		public int? ToInt32()
		{
			return cellIdentityValue;
		}

		/// <summary>
		/// Gets the RNC part of this cell identity.
		/// </summary>
		/// <returns>RNC id or null if RR Cell Identity isn't valid.</returns>
		public int? RncPart
		{
			get
			{
				if (cellIdentityValue.HasValue)
				{
					int rncPart = (cellIdentityValue.Value >> 16);	// two HIGHEST bytes
					return rncPart;
				}
				return null;
			}
		}

		/// <summary>
		/// Gets cell identity part of this cell identity.
		/// </summary>
		/// <returns>Cell identity id or null if RR Cell Identity isn't valid.</returns>
		public int? LocalCellIdentityPart
		{
			get
			{
				if (cellIdentityValue.HasValue)
				{
					int ciPart = (cellIdentityValue.Value & 0xFFFF);	// two LOWEST bytes
					return ciPart;
				}
				return null;
			}
		}

		/// <summary>
		/// Gets if this instance refers to a valid value or not.
		/// </summary>
		public bool IsValid
		{
			get
			{
				return cellIdentityValue.HasValue;
			}
		}

		#endregion

		#region Statics

		/// <summary>
		/// Defines the RR cell identity minimum value.
		/// </summary>
		public static RrcCellIdentity MinValue 
		{ 
			get 
			{ 
				return new RrcCellIdentity(MinCellIdentityValueAsInt); 
			} 
		}

		/// <summary>
		/// Defines the RR cell identity maximum value.
		/// </summary>
		public static RrcCellIdentity MaxValue 
		{ 
			get 
			{ 
				return new RrcCellIdentity(MaxCellIdentityValueAsInt); 
			} 
		}

		/// <summary>
		/// Defines the invalid value.
		/// </summary>
		public static RrcCellIdentity InvalidValue
		{
			get
			{
				return InvalidCellIdentityObject;
			}
		}

		#endregion

		#region Object overrides

		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// <returns>A 32-bit signed integer hash code.</returns>
		public override int GetHashCode()
		{
			return cellIdentityValue.GetHashCode();
		}
        
		/// <summary>
		/// Returns the value of the current instance is the base-10 String representation.
		/// </summary>
		/// <returns>The String representation of the value of this instance, consisting of a sequence
		/// of digits ranging from 0 to 9 with no leading zeroes.</returns>
		public override string ToString()
		{
			return ToString(RrcCellIdentityFormatOption.AsDecimal);
		}

		/// <summary>
		/// Returns the value of the current instance is the base-10 String representation.
		/// </summary>
		/// <returns>The String representation of the value of this instance, consisting of a sequence
		/// of digits ranging from 0 to 9 with no leading zeroes.</returns>
		public string ToString(RrcCellIdentityFormatOption option)
		{
			var str = string.Empty;

            if (IsValid)
            {
                switch (option)
            {
                case RrcCellIdentityFormatOption.AsDecimal:
                    str = string.Format(CultureInfo.InvariantCulture, "{0}", ToInt32());
                    break;

                case RrcCellIdentityFormatOption.AsHexadecimal:
                    str = string.Format(CultureInfo.InvariantCulture, "{0}:{1}", RncPart, LocalCellIdentityPart);
                    break;
                case RrcCellIdentityFormatOption.HexadecimalOnly:
                    str = string.Format(CultureInfo.InvariantCulture, "{0:X}", ToInt32());
                    break;
                default:
                    break;
            }
            }

            return str;
		}

		#endregion

        #region Implementation of IComparable<RrcCellIdentity>

        protected override int OnCompareTo(RrcCellIdentity other)
        {
            if (other == null)
                return 1;

            if (!cellIdentityValue.HasValue)
            {
                return other.cellIdentityValue.HasValue ? -1 : 0;
            }
            return other.cellIdentityValue.HasValue ? cellIdentityValue.Value.CompareTo(other.cellIdentityValue.Value) : 1;
        }

        #endregion
    }
}
