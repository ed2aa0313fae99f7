namespace NORRIRA.Business
{
  using System;
  using System.Globalization;
  using NORRIRA.DataModel;

  /// <summary>
  /// A business entity that holds debug information, or other custom information that a log file has.
  /// </summary>
  [Serializable]
  public class DebugInformation : BusinessEntity<DebugInformation>, ICloneable<DebugInformation>
  {
    #region Private fields

    /// <summary>
    /// The key.
    /// </summary>
    private DebugInformationKey key;
    
    /// <summary>
    /// The value.
    /// </summary>
    private string value;

    #endregion

    #region Public methods

    /// <summary>
    /// Create a deep cloned copy of this binary object.
    /// </summary>
    /// <returns>A deep cloned copy</returns>
    public DebugInformation Clone()
    {
      return new DebugInformation(this);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DebugInformation"/> class.
    /// </summary>
    /// <param name="source">The source.</param>
    public DebugInformation(DebugInformation source)
    {
      if (source == null)
      {
        throw new ArgumentNullException(Resources.ErrorArgumentIsNull);
      }

      this.Key = source.Key;
      this.Value = source.Value;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DebugInformation"/> class.
    /// </summary>
    public DebugInformation()
    {
      this.Key = DebugInformationKey.Unknown;
      this.Value = string.Empty;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DebugInformation"/> class.
    /// </summary>
    /// <param name="key">The key.</param>
    /// <param name="value">The value.</param>
    /// <exception cref="ArgumentException">If key argument is <code>DebugInformationKey.Unknown</code> or <code>DebugInformationKey.Count</code>, an exception is thrown.</exception>
    /// <exception cref="ArgumentNullException">If the value argument is null, an exception is thrown.</exception>
    public DebugInformation(DebugInformationKey key, string value)
    {
      if (key == DebugInformationKey.Unknown || key == DebugInformationKey.Count)
      {
        throw new ArgumentException(String.Format(CultureInfo.InvariantCulture, Resources.ErrorDebugInformationKeyUnknown, key));
      }
      this.Key = key;

      if (value == null)
      {
        throw new ArgumentNullException(Resources.ErrorArgumentIsNull);
      }
      this.Value = value;
    }

    #endregion

    #region Public overridden methods

    /// <summary>
    /// Returns a hash code for this instance.
    /// </summary>
    /// <returns>A hash code for this instance.</returns>
    public override int GetHashCode()
    {
      return this.Key.GetHashCode() ^ this.Value.GetHashCode();
    }

    #endregion

    #region Public properties

    /// <summary>
    /// Gets or sets the key.
    /// </summary>
    /// <value>The key.</value>
    public DebugInformationKey Key
    {
      get
      {
        return this.key;
      }

      private set
      {
        this.key = value;
      }
    }

    /// <summary>
    /// Gets or sets the value.
    /// </summary>
    /// <value>The value.</value>
    public string Value
    {
      get
      {
        return this.value;
      }

      private set
      {
        this.value = value;
      }
    }

    #endregion
    
    #region Protected overridden methods

    /// <summary>
    /// Template method hook. Do not override this method, override
    /// CompareToSameType instead.
    /// </summary>
    /// <remarks>The method is called after the input parameter has been
    /// determined to be of the same type as this class.</remarks>
    /// <param name="other">The other.</param>
    /// <returns>
    /// Less than zero if this object is less than the other, zero if they are
    /// the same, and greater than zero if this object is greater than the
    /// other.
    /// </returns>
    protected override int OnCompareTo(DebugInformation other)
    {
      if (other == null)
      {
        return 1;
      }

      var result = this.Key.CompareTo(other.Key);

      if (result != 0)
      {
        return result;
      }

      return string.CompareOrdinal(this.Value, other.Value);
    }

    #endregion
  }
}
