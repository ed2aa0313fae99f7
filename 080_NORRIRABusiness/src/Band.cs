/*
 * Abstract base for a band described by a BandDescriptor; subclasses supply the frequency range,
 * the channel list and the building of channel-filled bands through CreateBands. Identity, name,
 * bandwidth, step and technology are all read from the descriptor. Membership checks the main
 * channels first and then the additional channels. Comparison, equality and hash delegate to the
 * descriptor, so two bands with equal descriptors are equal whatever their channels.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Xml.Serialization;
using NORRIRA.Business.Properties;
using NORRIRA.Core;
using NORRIRA.DataModel;

namespace NORRIRA.Business
{
  [Serializable]
  [XmlInclude(typeof(UnpairedBand))]
  [XmlInclude(typeof(PairedBand))]
  public abstract class Band : IBand, IDescriptable<BandDescriptor>, IComparable<Band>, IComparable
  {
    /// <summary>
    /// Assigned only through the Descriptor setter, which rejects null, so it is non-null once
    /// construction completes.
    /// </summary>
    private BandDescriptor                   bandDescriptor;
    /// <summary>
    /// Channels beyond the subclass's Channels list; created empty in the constructor, but the
    /// virtual setter accepts any value, including null.
    /// </summary>
    private BandChannelCollection            m_additionalChannelCollection;
    private BandType                         m_bandType;
    private BandDirections                   m_bandDirection;

    public abstract FrequencyRange FrequencyRange { get; set; }

    public abstract BandChannelCollection Channels { get; }
    protected abstract Band CreateBands(int[] channelNumbers);
    
    #region Repository Helper Properties

    [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode",
                      Justification="For the repository")]
    protected Band(BandDescriptor           bandDescriptor, 
                   BandType                 bandType, 
                   BandDirections           direction)
    {
      m_additionalChannelCollection = new BandChannelCollection();
      // Goes through the property so a null descriptor throws ArgumentNullException here, before
      // any getter can dereference it.
      Descriptor                    = bandDescriptor;
      BandDirection                 = direction;
      BandType                      = bandType;
    }

    public Guid Identity
    {
      get { return bandDescriptor.Identity; }
    }

    public string Name
    {
      get { return bandDescriptor.Name.ToString(); }
    }

    public BandType BandType
    {
      get { return m_bandType; }
      private set { m_bandType = value; }
    }

    public BandDirections BandDirection
    {
      get { return m_bandDirection; }
      private set { m_bandDirection = value; }
    }


    public Frequency CenterFrequencyStep
    {
      get { return bandDescriptor.CenterFrequencyStep; }
    }

    #endregion

    #region IBand Members

    public bool Contains(IBandChannel channel)
    {
      // An IBandChannel that is not a BandChannel makes this cast throw InvalidCastException.
      return Contains((BandChannel)channel);
    }

    // fillup the band based on this band descriptor, ie create the BandChannels
    public IBand Create(params int[] channelNumbers)
    {
      // The channel numbers are handed straight to the subclass's CreateBands, which decides what
      // band is returned.
      return CreateBands(channelNumbers);
    }

    public Frequency Bandwidth
    {
      get { return bandDescriptor.Bandwidth; }
    }

    #endregion

    #region IDescriptable<BandDescriptor> Members

    public BandDescriptor Descriptor
    {
      get
      {
        return bandDescriptor;
      }
      set
      {
        if (value == null)
        {
          throw new ArgumentNullException("value");
        }
        bandDescriptor = value;
      }
    }

    #endregion

    #region IComparable Members

    public int CompareTo(Object obj)
    {
      var other = obj as Band;
      if (other == null)
      {
        // Null or any non-Band argument ends here, because the as-cast yields null for both.
        throw new ArgumentException(Resources.WrongType, "obj");
      }
      return CompareTo(other);
    }

    #endregion

    #region IComparable<Band> Members

    public int CompareTo(Band other)
    {
      if (ReferenceEquals(this, other))
      {
        return 0;
      }
      // A null other sorts before this band; otherwise the descriptors' order decides.
      return other == null ? 1 : Descriptor.CompareTo(other.Descriptor);
    }

    #endregion

    public TechnologyDescriptor TechnologyDescriptor
    {
      get { return Descriptor.TechnologyDescriptor;}
    }

    public override string ToString()
    {
      return bandDescriptor.ToString();
    }


    public virtual BandChannelCollection AdditionalChannels
    {
      get { return m_additionalChannelCollection; }
      set { m_additionalChannelCollection = value; }
    }

    /// <summary>
    ///   Test if channel is part of band
    /// </summary>
    public bool Contains(BandChannel channel)
    {
      // AdditionalChannels is consulted only when the main list does not hold the channel.
      var contains = Channels.Contains(channel);
      if (!contains)
      {
        contains = AdditionalChannels.Contains(channel);
      }
      return contains;
    }

    #region object members

    public override int GetHashCode()
    {
      return bandDescriptor.GetHashCode();
    }

    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
    public override bool Equals(object obj)
    {
      // CompareTo(object) throws ArgumentException for null or non-Band input; catching it makes
      // Equals return false for those instead of throwing.
      var result = false;
      try
      {
        result = CompareTo(obj) == 0;
      }
      catch (ArgumentException)
      {
      }
      return result;
    }

    public static bool operator ==(Band left, Band right)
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

    public static bool operator !=(Band left, Band right)
    {
      return !(left == right);
    }

    /// <summary>
    /// A null left is less than any non-null right; a non-null left against a null right gets 1
    /// from CompareTo and so yields false.
    /// </summary>
    public static bool operator <(Band left, Band right)
    {
      if (ReferenceEquals (left, right))
      {
        return false;
      }
      if (ReferenceEquals (left, null))
      {
        return true;
      }
      return left.CompareTo(right) < 0;
    }

    public static bool operator >(Band left, Band right)
    {
      if (ReferenceEquals(left, right))
      {
        return false;
      }
      // The body returns on its first pass, so the loop acts as a single null check: a null left
      // yields false.
      while (!ReferenceEquals(left, null))
      {
        return left.CompareTo(right) > 0;
      }
      return false;
    }

    #endregion

  }
}
