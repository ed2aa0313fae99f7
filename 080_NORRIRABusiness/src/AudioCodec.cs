/*
 * Describes one audio codec by name, integer id and technology descriptor, and keeps a set of
 * distinct bitrates added through AddBitrate. Ordering, equality and the == and != operators all
 * come down to CompareTo, which compares only the names, case-insensitively in the current
 * culture. Two codecs with the same name but different ids, descriptors or bitrates therefore
 * compare equal. The hash mixes the name's hash with the current number of bitrates.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;

namespace NORRIRA.Business
{
  [Serializable]
  public class AudioCodec : IComparable<AudioCodec>
  {
    /// <summary>
    /// Bitrates in kbps, created empty in the constructor; AddBitrate keeps each value at most
    /// once.
    /// </summary>
    private ICollection<float> m_bitrates;

    [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode",
      Justification="Might be used in the future")]
    public AudioCodec(Name name, int coId, TechnologyDescriptor technologyDescriptor)
    {
      Name = name;
      CoId = coId;
      TechnologyDescriptor = technologyDescriptor;
      m_bitrates = new System.Collections.ObjectModel.Collection<float>();
    }

    public TechnologyDescriptor TechnologyDescriptor { get; private set; }

    protected ICollection<float> Bitrates { get { return m_bitrates; } }

    public void AddBitrate(float rateKbps)
    {
      // Duplicate check uses float equality, so adding 12.2 twice stores it once.
      if (!m_bitrates.Contains(rateKbps))
      {
        m_bitrates.Add(rateKbps);
      }
    }

    public override string ToString()
    {
      return Name.ToString();
    }

    public Name Name { get; private set; }

    public int CoId { get; private set; }

    #region IComparable<AudioCodec> Members

    /// <summary>
    /// The same reference gives 0, and a null other gives 1, so null sorts before any codec;
    /// otherwise only the names decide.
    /// </summary>
    public int CompareTo(AudioCodec other)
    {
      if (ReferenceEquals(this, other))
      {
        return 0;
      }
      if (other == null)
      {
        return 1;
      }
      return String.Compare(Name.ToString(), other.Name.ToString(), StringComparison.CurrentCultureIgnoreCase);
    }

    #endregion

    #region object members

    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods",
      Justification="Reference type gets validated by check to null")]
    public override bool Equals(object obj)
    {
      if (ReferenceEquals(this, obj))
      {
        return true;
      }
      var other = obj as AudioCodec;
      // Equality goes through CompareTo, so CoId, TechnologyDescriptor and bitrates play no part.
      return other != null && CompareTo(other) == 0;
    }

    public static bool operator ==(AudioCodec left, AudioCodec right)
    {
      if (ReferenceEquals(left, right))
      {
        return true;
      }
      // A null left with a non-null right yields false without calling Equals.
      return !ReferenceEquals(left, null) && left.Equals(right);
    }

    public static bool operator !=(AudioCodec left, AudioCodec right)
    {
      if (ReferenceEquals(left, right))
      {
        return false;
      }
      return ReferenceEquals(left, null) || !left.Equals(right);
    }

    public static bool operator <(AudioCodec left, AudioCodec right)
    {
      // Both operands are dereferenced, so < and > need non-null arguments.
      return String.Compare(left.Name.ToString(), right.Name.ToString(), StringComparison.CurrentCultureIgnoreCase) <
             0;
    }

    public static bool operator >(AudioCodec left, AudioCodec right)
    {
      return String.Compare(left.Name.ToString(), right.Name.ToString(), StringComparison.CurrentCultureIgnoreCase) >
             0;
    }

    public override int GetHashCode()
    {
      // Adding a new bitrate changes the result, because the count is XORed with the name's hash.
      return Name.GetHashCode() ^ m_bitrates.Count;
    }
    #endregion
  }
}
