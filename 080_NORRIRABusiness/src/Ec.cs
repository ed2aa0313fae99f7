namespace NORRIRA.Business
{
  using System;
  using System.Globalization;
  using NORRIRA.DataModel;

  /// <summary>
  /// Represents Ec.
  /// </summary>
  [Serializable]
  public class Ec : BusinessEntity<Ec>, ICloneable<Ec>
  {
    #region Private range constants

    /// <summary>
    /// Min Ec value.
    /// </summary>
    private const double MinEcValue = -160.0;
    
    /// <summary>
    /// Max Ec value.
    /// </summary>
    private const double MaxEcValue = 0.0;

    #endregion

    #region Private constant

    /// <summary>
    /// A value to represent invalid Ec value.
    /// </summary>
    private const double InvalidEcValue = double.MinValue;

    #endregion

    #region Private fields

    /// <summary>
    /// A field to hold an Ec value.
    /// </summary>
    private readonly double ec;

    /// <summary>
    /// A static instance of an invalid Ec.
    /// </summary>
    private static readonly Ec InvalidEc;

    /// <summary>
    /// A static instance of an Ec with a min value.
    /// </summary>
    private static readonly Ec MinEcObject;

    /// <summary>
    /// A static instance of an Ec with a max value.
    /// </summary>
    private static readonly Ec MaxEcObject;

    #endregion

    #region Public methods

    /// <summary>
    /// Create a deep cloned copy of this binary object.
    /// </summary>
    /// <returns>A deep cloned copy</returns>
    public Ec Clone()
    {
      return new Ec(this.Value);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="Ec"/> class.
    /// </summary>
    public Ec()
    {
      this.ec = InvalidEcValue;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="Ec"/> class.
    /// </summary>
    /// <param name="ecValue">The ec value.</param>
    public Ec(double ecValue)
    {
      if (!IsEcValid(ecValue))
      {
        this.ec = InvalidEcValue;
        return;
      }

      this.ec = ecValue;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="Ec"/> class as a copy of another instance.
    /// </summary>
    /// <param name="source">The source.</param>
    public Ec(Ec source)
    {
      if (source == null)
      {
        throw new ArgumentNullException(Resources.ErrorArgumentIsNull);
      }

      this.ec = source.ec;
    }

    #endregion

    #region Public overridden methods

    /// <summary>
    /// Returns a hash code for this instance.
    /// </summary>
    /// <returns>A hash code for this instance.</returns>
    public override int GetHashCode()
    {
      var value = Value;
      return value.GetHashCode();
    }

    #endregion

    #region Public properties

    /// <summary>
    /// Gets the Ec value.
    /// </summary>
    /// <value>The Ec value.</value>
    public double Value
    {
      get
      {
        return ec;
      }
    }

    /// <summary>
    /// Gets the min Ec.
    /// </summary>
    /// <value>The min Ec.</value>
    public static Ec MinEc
    {
      get
      {
        return MinEcObject;
      }
    }

    /// <summary>
    /// Gets the max Ec.
    /// </summary>
    /// <value>The max Ec.</value>
    public static Ec MaxEc
    {
      get
      {
        return MaxEcObject;
      }
    }

    /// <summary>
    /// Gets the default unit for Ec.
    /// </summary>
    /// <value>The default unit for Ec.</value>
    public static Unit DefaultUnit
    {
      get
      {
        return Unit.Dbm;
      }
    }

    /// <summary>
    /// Determines whether the specified ec value is valid.
    /// </summary>
    /// <param name="ec">The ec value.</param>
    /// <returns>
    ///   <c>true</c> if the specified ec value; otherwise, <c>false</c>.
    /// </returns>
    public static bool IsEcValid(double ec)
    {
      return (((ec >= MinEcValue) && (ec <= MaxEcValue)));
    }

    /// <summary>
    /// Gets a value indicating whether this <see cref="Ec"/> is valid.
    /// </summary>
    /// <value><c>true</c> if valid; otherwise, <c>false</c>.</value>
    public bool Valid
    {
      get
      {
        return (this.Value != InvalidEcValue);
      }
    }

    /// <summary>
    /// Returns a double representation of this object.
    /// </summary>
    /// <returns>
    /// A double representation of this object, or null if it is not valid.
    /// </returns>
    public double? ToDouble()
    {
      if (!this.Valid)
      {
        return null;
      }

      return this.Value;
    }

    /// <summary>
    /// Converts this object to a string representation.
    /// </summary>
    /// <returns>
    /// A string representation of this object, or an empty string if it is not valid.
    /// </returns>
    public override string ToString()
    {
      if (!this.Valid)
      {
        return string.Empty;
      }

      var value = this.Value;
      return value.ToString(CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Gets the invalid Ec value.
    /// </summary>
    /// <value>The invalid Ec value.</value>
    public static Ec InvalidValue
    {
      get
      {
        return InvalidEc;
      }
    }

    #endregion

    #region Protected methods

    /// <summary>
    /// Template method hook. Do not override this method, override
    /// CompareToSameType instead.
    /// </summary>
    /// <remarks>
    /// The method is called after the input parameter has been
    /// determined to be of the same type as this class.
    /// </remarks>
    /// <param name="other">The other.</param>
    /// <returns>
    /// Less than zero if this object is less than the other, zero if they are
    /// the same, and greater than zero if this object is greater than the
    /// other.
    /// </returns>
    protected override int OnCompareTo(Ec other)
    {
      return this.Value.CompareTo(other.Value);
    }

    #endregion

    #region Private static constructor

    /// <summary>
    /// Initializes static members of the <see cref="Ec"/> class.
    /// </summary>
    static Ec()
    {
      InvalidEc = new Ec();
      MinEcObject = new Ec(MinEcValue);
      MaxEcObject = new Ec(MaxEcValue);
    }

    #endregion
  }
}
