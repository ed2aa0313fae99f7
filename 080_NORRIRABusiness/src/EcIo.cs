namespace NORRIRA.Business
{
  using System;
  using System.Globalization;
  using NORRIRA.DataModel;

  /// <summary>
  /// It represents EcIo.
  /// </summary>
  [Serializable]
  public class EcIo : BusinessEntity<EcIo>, ICloneable<EcIo>
  {
    #region Private constants

    /// <summary>
    /// Maximum EcIo value.
    /// </summary>
    private const double MaxEcIoValue = 0.0;

    /// <summary>
    /// Minimum EcIo value.
    /// </summary>
    private const double MinEcIoValue = -130.0;

    #endregion

    #region Private fields

    /// <summary>
    /// Holds EcIo value.
    /// </summary>
    private readonly double? ecIoValue;

    /// <summary>
    /// Holds min EcIo value.
    /// </summary>
    private static readonly EcIo MinEcIoObject;

    /// <summary>
    /// Holds max EcIo value.
    /// </summary>
    private static readonly EcIo MaxEcIoObject;

    /// <summary>
    /// Holds invalid EcIo value.
    /// </summary>
    private static readonly EcIo InvalidEcIoObject;

    #endregion

    #region Public methods

    /// <summary>
    /// Create a deep cloned copy of this binary object.
    /// </summary>
    /// <returns>A deep cloned copy</returns>
    public EcIo Clone()
    {
      return new EcIo(this);
    }

    /// <summary>
    /// An Ec/Io in dB, its only unit (written: the Rendalor refinement (135) makes it so; it stood nowhere).
    /// </summary>
    public EcIo(double ecIo)
      : this(ecIo, Unit.Db)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="EcIo"/> class.
    /// </summary>
    /// <param name="ecIo">The EcIo value.</param>
    /// <param name="unit">The unit that will be used for EcIo value.</param>
    public EcIo(double ecIo, Unit unit)
    {
      if (!IsSupportedUnit(unit))
      {
        var message = string.Format(CultureInfo.InvariantCulture, Resources.ErrorUnitIsNotSupported, ExtendsUnit.Name(unit));
        throw new ArgumentOutOfRangeException(Resources.ErrorUnitIsNotSupportedCaption, message);
      }

      if (IsWithinRange(ecIo))
      {
        this.ecIoValue = ecIo;
      }
    }

    /// <summary>
    /// Returns a hash code for this instance.
    /// </summary>
    /// <returns>A hash code for this instance.</returns>
    public override int GetHashCode()
    {
      return this.ecIoValue.GetHashCode();
    }

    #endregion

    #region Public properties

    /// <summary>
    /// Gets the min value.
    /// </summary>
    /// <value>The min value.</value>
    public static EcIo MinValue
    {
      get { return MinEcIoObject; }
    }

    /// <summary>
    /// Gets the max value.
    /// </summary>
    /// <value>The max value.</value>
    public static EcIo MaxValue
    {
      get { return MaxEcIoObject; }
    }

    /// <summary>
    /// Gets the invalid value.
    /// </summary>
    /// <value>The invalid value.</value>
    public static EcIo InvalidValue
    {
      get { return InvalidEcIoObject; }
    }

    /// <summary>
    /// Gets a value indicating whether this <see cref="EcIo"/> is valid.
    /// </summary>
    /// <value><c>true</c> if valid; otherwise, <c>false</c>.</value>
    public bool IsValid
    {
      get { return ecIoValue.HasValue; }
    }

    /// <summary>
    /// Returns EcIo value in provided unit if available.
    /// </summary>
    /// <param name="unit">The unit to use for EcIo value.</param>
    /// <returns>EcIo value if available, otherwise null.</returns>
    public double? ToDouble(Unit unit)
    {
      if (!IsSupportedUnit(unit))
      {
        var message = string.Format(CultureInfo.InvariantCulture, Resources.ErrorUnitIsNotSupported, ExtendsUnit.Name(unit));
        throw new ArgumentOutOfRangeException(Resources.ErrorUnitIsNotSupportedCaption, message);
      }

      return ecIoValue;
    }

    /// <summary>
    /// Not supported; use <see cref="ToString(Unit)"/> instead.
    /// </summary>
    /// <returns>Always null.</returns>
    [Obsolete("Use ToString(Unit) instead", true)]
    public new string ToString()
    {
      return null;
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
      if (!IsSupportedUnit(unit))
      {
        var message = string.Format(CultureInfo.InvariantCulture, Resources.ErrorUnitIsNotSupported, ExtendsUnit.Name(unit));
        throw new ArgumentOutOfRangeException(Resources.ErrorUnitIsNotSupportedCaption, message);
      }

      if (!IsValid)
      {
        return string.Empty;
      }

      return string.Format(CultureInfo.InvariantCulture, "{0}", ToDouble(unit));
    }
    
    #endregion

    #region Protected methods

    /// <summary>
    /// Template method hook. Do not override this method, override
    /// CompareToSameType instead.
    /// </summary>
    /// <param name="other">The object to compare with.</param>
    /// <remarks>The method is called after the input parameter has been determined to be of the same type as this class.</remarks>
    /// <returns>
    /// Less than zero if this object is less than the other, zero if they are
    /// the same, and greater than zero if this object is greater than the
    /// other.
    /// </returns>
    protected override int OnCompareTo(EcIo other)
    {
      if (other == null)
      {
        return 1;
      }

      int result;

      var op1 = ecIoValue;
      var op2 = other.ecIoValue;

      if (!op1.HasValue)
      {
        if (op2.HasValue)
        {
          result = -1;
        }
        else
        {
          result = 0;
        }
      }
      else if (!op2.HasValue)
      {
        result = 1;
      }
      else
      {
        result = op1.Value.CompareTo(op2.Value);
      }

      return result;
    }

    #endregion

    #region Private constructors

    /// <summary>
    /// Prevents a default instance of the <see cref="EcIo"/> class from being created.
    /// </summary>
    private EcIo()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="EcIo"/> class as a copy of another instance.
    /// </summary>
    /// <param name="source">The EcIo value to be copied.</param>
    private EcIo(EcIo source)
    {
      if (source == null)
      {
        throw new ArgumentNullException(Resources.ErrorArgumentIsNull);
      }

      this.ecIoValue = source.ecIoValue;
    }

    #endregion

    #region Private methods

    /// <summary>
    /// Determines whether the given EcIo value is withing range.
    /// </summary>
    /// <param name="ecIoInDb">The EcIo value to check.</param>
    /// <returns>
    ///   <c>true</c> if the EcIo value is withing range, otherwise <c>false</c>.
    /// </returns>
    private static bool IsWithinRange(double ecIoInDb)
    {
      if (ecIoInDb < MinEcIoValue || ecIoInDb > MaxEcIoValue)
      {
        return false;
      }

      return true;
    }

    /// <summary>
    /// Determines whether the specified unit is supported.
    /// </summary>
    /// <param name="unit">The unit to check.</param>
    /// <returns>
    ///   <c>true</c> if the specified unit is supported; otherwise, <c>false</c>.
    /// </returns>
    private static bool IsSupportedUnit(Unit unit)
    {
      return unit == Unit.Db;
    }

    #endregion

    #region Private static constructor

    /// <summary>
    /// Initializes static members of the <see cref="EcIo"/> class.
    /// </summary>
    static EcIo()
    {
      MinEcIoObject = new EcIo(MinEcIoValue, Unit.Db);
      MaxEcIoObject = new EcIo(MaxEcIoValue, Unit.Db);
      InvalidEcIoObject = new EcIo();
    }

    #endregion
  }
}
