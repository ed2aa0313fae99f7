namespace NORRIRA.Business
{
  using System;
  using System.Globalization;
  using NORRIRA.DataModel;

  /// <summary>
  /// Represents tdscdma UE transmitter power.
  /// </summary>
  [Serializable]
  public sealed class TdscdmaUeTxPower : BusinessEntity<TdscdmaUeTxPower>, ICloneable<TdscdmaUeTxPower>
  {
    #region Private constants

    /// <summary>
    /// Min transmitter power.
    /// </summary>
    private const double minTxPower = -120.0;

    /// <summary>
    /// Max transmitter power.
    /// </summary>
    private const double maxTxPower = 33.0;

    #endregion

    #region Private fields

    /// <summary>
    /// Hold the transmitter power.
    /// </summary>
    private readonly double? m_txPowerDbm;

    /// <summary>
    /// Hold an invalid isntance of the transmitter power.
    /// </summary>
    private static readonly TdscdmaUeTxPower invalidTxPower;

    #endregion

    #region Public methods

    /// <summary>
    /// Create a deep cloned copy of this binary object.
    /// </summary>
    /// <returns>A deep cloned copy</returns>
    public TdscdmaUeTxPower Clone()
    {
      return new TdscdmaUeTxPower(this);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TdscdmaUeTxPower"/> class.
    /// </summary>
    /// <param name="txPower">The tx power value to be set.</param>
    /// <param name="unit">The unit to use for input <paramref name="txPower"/> value.</param>
    public TdscdmaUeTxPower(double txPower, Unit unit)
    {
      VerifySupportedUnit(unit);

      if (!IsWithinRange(txPower))
      {
        return;
      }

      m_txPowerDbm = txPower;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TdscdmaUeTxPower"/> class from a power in dBm, the only unit it takes
    /// (written: the Datang refinement (134) makes it so; it stood nowhere).
    /// </summary>
    /// <param name="txPower">The tx power value in dBm.</param>
    public TdscdmaUeTxPower(double txPower)
      : this(txPower, Unit.Dbm)
    {
    }

    /// <summary>
    /// Get the transmitter power value using the given unit.
    /// </summary>
    /// <param name="unit">The unit to use for output double value.</param>
    /// <returns>The transmitter power value.</returns>
    public double? ToDouble(Unit unit)
    {
      VerifySupportedUnit(unit);

      return m_txPowerDbm;
    }

    #endregion

    #region Public properties

    /// <summary>
    /// Gets a value indicating whether this <see cref="TdscdmaUeTxPower"/> is valid.
    /// </summary>
    /// <value>
    /// 	<c>true</c> if valid; otherwise, <c>false</c>.
    /// </value>
    public bool IsValid
    {
      get { return m_txPowerDbm.HasValue; }
    }

    /// <summary>
    /// Gets the min value.
    /// </summary>
    /// <value>
    /// The min value.
    /// </value>
    public static TdscdmaUeTxPower MinValue
    {
      get { return new TdscdmaUeTxPower(minTxPower, Unit.Dbm); }
    }

    /// <summary>
    /// Gets the max value.
    /// </summary>
    /// <value>
    /// The max value.
    /// </value>
    public static TdscdmaUeTxPower MaxValue
    {
      get { return new TdscdmaUeTxPower(maxTxPower, Unit.Dbm); }
    }

    /// <summary>
    /// Gets the invalid value.
    /// </summary>
    /// <value>
    /// The invalid value.
    /// </value>
    public static TdscdmaUeTxPower InvalidValue
    {
      get { return invalidTxPower; }
    }

    #endregion

    #region Public overridden methods

    /// <summary>
    /// Used when comparing values.
    /// </summary>
    /// <returns>A hashcode identifying this object.</returns>
    public override int GetHashCode()
    {
      var value = m_txPowerDbm;
      return value.GetHashCode();
    }

    /// <summary>
    /// Returns a <see cref="System.String"/> that represents this instance.
    /// </summary>
    /// <param name="unit">The unit.</param>
    /// <returns>
    /// A <see cref="System.String"/> that represents this instance.
    /// </returns>
    public string ToString(Unit unit)
    {
      VerifySupportedUnit(unit);

      var value = ToDouble(unit);

      return value.HasValue ? value.Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
    }

    #endregion

    #region Protected overeridden methods

    /// <summary>
    /// Template method hook. Do not override this method, override
    /// CompareToSameType instead.
    /// </summary>
    /// <param name="other">The other.</param>
    /// <returns>
    /// Less than zero if this object is less than the other, zero if they are
    /// the same, and greater than zero if this object is greater than the
    /// other.
    /// </returns>
    protected override int OnCompareTo(TdscdmaUeTxPower other)
    {
      if (other == null)
      {
        return 1;
      }

      int result;

      var op1 = m_txPowerDbm;
      var op2 = other.m_txPowerDbm;

      if (op1.HasValue)
      {
        if (op2.HasValue)
        {
          result = op1.Value.CompareTo(op2.Value);
        }
        else
        {
          result = 1;
        }
      }
      else if (op2.HasValue)
      {
        result = -1;
      }
      else
      {
        result = 0;
      }

      return result;
    }

    #endregion

    #region Private constructors

    /// <summary>
    /// Prevents a default instance of the <see cref="TdscdmaUeTxPower"/> class from being created.
    /// </summary>
    private TdscdmaUeTxPower()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TdscdmaUeTxPower"/> class as a copy of another instance.
    /// </summary>
    /// <param name="source">The source.</param>
    private TdscdmaUeTxPower(TdscdmaUeTxPower source)
    {
      if (source == null)
      {
        throw new ArgumentNullException(Resources.ErrorArgumentIsNull);
      }

      m_txPowerDbm = source.m_txPowerDbm;
    }

    #endregion

    #region Private methods

    /// <summary>
    /// Determines whether double value of TxPower given is with in range, -120.0 to 33.0 inclusive.
    /// </summary>
    /// <param name="txPower">The TxPower to be checked.</param>
    /// <returns>
    ///   <c>true</c> if the given TxPower is within range; otherwise, <c>false</c>.
    /// </returns>
    private static bool IsWithinRange(double txPower)
    {
      if (txPower < minTxPower || txPower > maxTxPower)
      {
        return false;
      }

      return true;
    }

    /// <summary>
    /// Verifies the supported unit.
    /// </summary>
    /// <param name="unit">The unit.</param>
    private static void VerifySupportedUnit(Unit unit)
    {
      if (unit != Unit.Dbm)
      {
        var errorMessage = string.Format(CultureInfo.InvariantCulture, Resources.ErrorUnitIsNotSupported, Unit.Dbm);
        throw new ArgumentOutOfRangeException(Resources.ErrorUnitIsNotSupportedCaption, errorMessage);
      }
    }

    #endregion

    #region Private static constructor

    /// <summary>
    /// Initializes static members of the <see cref="TdscdmaUeTxPower"/> class.
    /// </summary>
    static TdscdmaUeTxPower()
    {
      invalidTxPower = new TdscdmaUeTxPower();
    }

    #endregion
  }
}
