/*
 * Represents one channel of a band, identified by a BandChannelDescriptor, with a center frequency
 * and a frequency range derived from that center and a bandwidth. Number, name, band and
 * technology are read from the descriptor. Comparison and equality use only the descriptor, while
 * the hash also mixes in the range and center frequency.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Business
{
  [Serializable]
  public class BandChannel : IBandChannel, IDescriptable<BandChannelDescriptor>, IComparable<BandChannel>
  {
    private BandChannelDescriptor bandChannelDescriptor;

    public int ChannelNumber
    {
      get { return Descriptor.ChannelNumber; }
    }

    public string Name
    {
      get { return Descriptor.Name.ToString(); }
    }

    #region IBandChannel Members

    public FrequencyRange FrequencyRange
    {
      get { return channelFrequencyRange; }
    }

    /// <summary>
    /// Created once in the constructor and never replaced; SetChannelFrequencyRange changes its Min
    /// and Max in place.
    /// </summary>
    private readonly FrequencyRange channelFrequencyRange;

    private Frequency centerFrequency;

    public Frequency CenterFrequency
    {
      get
      {
        return centerFrequency;
      }
      set
      {
        if (value == null)
        {
          throw new ArgumentNullException("value");
        }
        centerFrequency = value;
      }
    }

    #endregion

    public int CompareTo(BandChannel other)
    {
      if (ReferenceEquals(this, other))
      {
        return 0;
      }
      if (other == null)
      {
        return 1;
      }
      return Descriptor.CompareTo(other.Descriptor);
    }

    #region Constructors

    public BandChannel(BandChannelDescriptor channelDescriptor) 
    {
      // The range stays as FrequencyRange's default until SetChannelFrequencyRange is called.
      channelFrequencyRange = new FrequencyRange();
      Descriptor = channelDescriptor;
    }

    #endregion

    #region IDescriptable<BandChannelDescriptor> Members

    public BandChannelDescriptor Descriptor
    {
      get
      {
        return bandChannelDescriptor;
      }
      set
      {
        // No null check here, unlike Band.Descriptor; a null descriptor makes ChannelNumber, Name
        // and CompareTo throw on access.
        bandChannelDescriptor = value;
      }
    }

    #endregion

    public BandDescriptor BandDescriptor
    {
      get { return Descriptor.BandDescriptor; }
    }

    public TechnologyDescriptor TechnologyDescriptor
    {
      get { return Descriptor.BandDescriptor.TechnologyDescriptor; }
    }

    /// <summary>
    /// Example: center 1,000,000 Hz and bandwidth 200,000 Hz give Max 1,100,000 Hz and Min 900,000
    /// Hz, half the bandwidth on each side.
    /// </summary>
    public void SetChannelFrequencyRange(Frequency frequency, Frequency bandwidth)
    {
      if (frequency == null)
        throw new ArgumentNullException("frequency");
      if (bandwidth == null)
        throw new ArgumentNullException("bandwidth");
      // Set first, through the null-checking property, because the next two lines read
      // CenterFrequency back.
      CenterFrequency = frequency;
      channelFrequencyRange.Max = new Frequency((CenterFrequency.Hertz + bandwidth.Hertz / 2).Value);
      channelFrequencyRange.Min = new Frequency((CenterFrequency.Hertz - bandwidth.Hertz / 2).Value);
    }

    public override string ToString()
    {
      return bandChannelDescriptor.ToString();
    }

    #region object members

    public override int GetHashCode()
    {
      // Starts at 0 and XORs in only the parts that are non-null.
      var hash = 0;
      if (bandChannelDescriptor != null)
      {
        hash ^= bandChannelDescriptor.GetHashCode();
      }
      if (channelFrequencyRange != null)
      {
        hash ^= channelFrequencyRange.GetHashCode();
      }
      if (centerFrequency != null)
      {
        hash ^= centerFrequency.GetHashCode();
      }
      return hash;
    }

    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods",
      Justification="Reference type gets validated by check to null")]
    public override bool Equals(object obj)
    {
      var other = obj as BandChannel;
      // Only descriptors are compared, so channels with different frequencies but equal
      // descriptors are equal.
      return other != null && CompareTo(other) == 0;
    }

    public static bool operator ==(BandChannel left, BandChannel right)
    {
      if (ReferenceEquals(left, right))
      {
        return true;
      }
      if (ReferenceEquals(left, null) || ReferenceEquals(right, null))
      {
        return false;
      }
      return left.Equals(right);
    }

    public static bool operator !=(BandChannel left, BandChannel right)
    {
      return !(left == right);
    }

    public static bool operator <(BandChannel left, BandChannel right)
    {
      if (ReferenceEquals(left, right))
      {
        return false;
      }
      if (ReferenceEquals(left, null))
      {
        return true;
      }
      return left.CompareTo(right) < 0;
    }

    public static bool operator >(BandChannel left, BandChannel right)
    {
      if (ReferenceEquals(left, right))
      {
        return false;
      }
      // A null left gives false; a non-null left against a null right gives true, since CompareTo
      // returns 1.
      return !ReferenceEquals(left, null) && left.CompareTo(right) > 0;
    }

    #endregion

  }
}
