namespace NORRIRA.Business
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Reflection;
  using NORRIRA.Core.Reflection;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Business.Properties;

  /// <summary>
  /// Radio technology together with the bands it supports.
  /// </summary>
  [Serializable]
  public class Technology : ITechnology, IDescriptable<TechnologyDescriptor>, IComparable<Technology>, IComparable
  {
    #region Properties
    /// <summary>
    /// Identifier.
    /// </summary>
    public Guid Identity
    {
      get
      {
        return descriptor.Identity;
      }
    }

    /// <summary>
    /// Name.
    /// </summary>
    public string Name
    {
      get
      {
        return descriptor.Name.ToString();
      }
    }

    /// <summary>
    /// Radio technology.
    /// </summary>
    public RadioTechnology RadioTechnology
    {
      get
      {
        return Descriptor.RadioTechnology;
      }
    }

    /// <summary>
    /// Gets the short description of the technology.
    /// </summary>
    public string ShortDescription
    {
      get
      { 
        // None gives an empty string instead of calling ShortDescription.
        return RadioTechnology == RadioTechnology.None ? String.Empty : RadioTechnology.ShortDescription();
      }
    }

    /// <summary>
    /// Bands this technology is compatible with.
    /// </summary>
    ICollection<IBand> ITechnology.Bands
    {
      get
      {
        // Returns a new array, so changes to it do not reach Bands.
        return Bands.Cast<IBand>().ToArray();
      }
    }

    /// <summary>
    /// Determines whether the technology supports a given <see cref="Band"/> or not.
    /// </summary>
    /// <param name="band">
    /// Band.
    /// </param>
    /// <returns>
    /// True if the technology supports the given band, false otherwise.
    /// </returns>
    public bool Contains( IBand band )
    {
      // A band that is not a Band throws InvalidCastException here, while null passes the cast.
      return this.Contains( (Band)band );
    }

    public ITechnology Create( params Guid[] bandIdentities )
    {
      // The copy shares this descriptor but gets its own band collection.
      var technology = new Technology( descriptor );
      // Keeps only bands this technology already has whose identity was requested. Unknown
      // identities are ignored, and no identities gives a copy with no bands. Bands {A,B,C} with
      // ids [C,A,C] gives {A,C} in this technology's order, with the repeated C kept once by
      // Distinct.
      var bands = ( from b in Bands
                    from i in bandIdentities
                    where b.Identity == i
                    select b ).Distinct();

      foreach ( var band in bands )
      {
        technology.Bands.Add( band );
      }

      return technology;
    }

    /// <summary>
    /// Gets or sets descriptor.
    /// </summary>
    public TechnologyDescriptor Descriptor
    {
      get
      {
        return descriptor;
      }
      set
      {
        descriptor = value;
      }
    }

    #endregion

    #region Private attributes

    private TechnologyDescriptor descriptor;

    #endregion

    #region IComparable - IEquatable - Object members and Operators

    /// <summary>
    /// Compares this technology with another technology.
    /// </summary>
    /// <param name="obj">
    /// Technology against which this technology is compared.
    /// </param>
    /// <returns>
    /// Less than zero, zero or greater than zero if this technology is less than, equal to or greater than the other technology.
    /// </returns>
    /// <exception cref="ArgumentException">
    /// <paramref name="obj"/> need to be another <see cref="Technology"/>.
    /// </exception>
    public int CompareTo( object obj )
    {
      Technology another = obj as Technology;
      if ( another == null )
      {
        throw new ArgumentException( Properties.Resources.WrongType, "obj" );
      }

      return this.CompareTo( another );
    }

    /// <inheritdoc/>
    public int CompareTo( Technology other )
    {
      if ( ReferenceEquals( this, other ) )
      {
        return 0;
      }
      else if ( other == null )
      {
        // A null other sorts before any technology.
        return 1;
      }

      return this.Descriptor.CompareTo( other.Descriptor );
    }

    /// <summary>
    /// Compares two <see cref="Technology"/>s.
    /// </summary>
    /// <param name="obj">
    /// Another <see cref="Technology"/>.
    /// </param>
    /// <returns>
    /// True if both <see cref="Technology"/>s are equal, false otherwise.
    /// </returns>
    public override bool Equals( object obj )
    {
      bool isEqual = false;
      try
      {
        // Equality goes through CompareTo, so only the descriptors are compared and bands are
        // ignored. A null or a non-Technology makes CompareTo throw ArgumentException, which is
        // turned into false here.
        isEqual = this.CompareTo( obj ) == 0;
        return isEqual;
      }
      catch ( ArgumentException )
      {
        return false;
      }
    }

    /// <summary>
    /// Provides the Hash code for this <see cref="Technology"/>.
    /// </summary>
    /// <returns>
    /// The hash code for this <see cref="Technology"/>.
    /// </returns>
    public override int GetHashCode()
    {
      return this.Descriptor.GetHashCode();
    }

    /// <summary>
    /// Equality operator. Checks whether <paramref name="left"/> <see cref="Technology"/>  is equal to <paramref name="right"/>
    /// <see cref="Technology"/>.
    /// </summary>
    /// <param name="left">
    /// Left <see cref="Technology"/> in equality.
    /// </param>
    /// <param name="right">
    /// Right <see cref="Technology"/> in equality.
    /// </param>
    /// <returns>
    /// True if <paramref name="left"/> <see cref="Technology"/> is equal to <paramref name="right"/> <see cref="Technology"/>, 
    /// false otherwise.
    /// </returns>
    public static bool operator ==( Technology left, Technology right )
    {
      if ( object.ReferenceEquals( left, right ) )
      {
        return true;
      }
            
      // The casts to object keep this check from calling this operator again.
      if ( (object)left == null || (object)right == null )
      {
        return false;
      }

      return left.Equals( right );
    }

    /// <summary>
    /// Inequality operator. Checks whether <paramref name="left"/> <see cref="Technology"/>  is unequal to <paramref name="right"/>
    /// <see cref="Technology"/>.
    /// </summary>
    /// <param name="left">
    /// Left <see cref="Technology"/> in inequality.
    /// </param>
    /// <param name="right">
    /// Right <see cref="Technology"/> in inequality.
    /// </param>
    /// <returns>
    /// True if <paramref name="left"/> <see cref="Technology"/> is not equal to <paramref name="right"/> <see cref="Technology"/>, 
    /// false otherwise.
    /// </returns>
    public static bool operator !=( Technology left, Technology right )
    {
      return !( left == right );
    }

    /// <summary>
    /// Less operator which comapres left unit to right unit.
    /// </summary>
    /// <param name="left">
    /// Unit that is compared.
    /// </param>
    /// <param name="right">
    /// Unit against which left unit is compared.
    /// </param>
    /// <returns>
    /// True if left unit is less than right unit, False otherwise.
    /// </returns>
    public static bool operator <( Technology left, Technology right )
    {
      if ( object.ReferenceEquals( left, right ) )
      {
        return false;
      }
      else if ( left == null )
      {
        return true;
      }

      return left.CompareTo( right ) < 0;
    }

    /// <summary>
    /// Greater operator which comapres left unit to right unit.
    /// </summary>
    /// <param name="left">
    /// Unit that is compared.
    /// </param>
    /// <param name="right">
    /// Unit against which left unit is compared.
    /// </param>
    /// <returns>
    /// True if left unit is greater than right unit, False otherwise.
    /// </returns>
    public static bool operator >( Technology left, Technology right )
    {
      if ( object.ReferenceEquals( left, right ) )
      {
        return false;
      }
      else if ( left == null )
      {
        // A null left is never greater. A null right reaches CompareTo, which returns 1, so any
        // technology is greater than null.
        return false;
      }

      return left.CompareTo( right ) > 0;
    }

    #endregion

    #region Construtor
    /// <summary>
    /// Builds an instance of a derived technology (Gsm, Lte, ...) from its static TechnologyDescriptor and AllBands.
    /// </summary>
    protected Technology()
    {
      var type = GetType();
      var descriptorProperty = type.GetProperty( "TechnologyDescriptor", BindingFlags.Public | BindingFlags.Static );
      this.descriptor = descriptorProperty != null ? (TechnologyDescriptor)descriptorProperty.GetValue( null, null ) : null;
      this.Bands = new BandCollection();
      var bandsProperty = type.GetProperty( "AllBands", BindingFlags.Public | BindingFlags.Static );
      var allBands = bandsProperty != null ? (BandCollection)bandsProperty.GetValue( null, null ) : null;
      if ( allBands != null )
      {
        this.Bands.AddRange( allBands );
      }
    }

    public Technology( TechnologyDescriptor descriptor )
    {
      this.descriptor = descriptor;            
      this.Bands = new BandCollection();
    }

    public Technology( TechnologyDescriptor descriptor, BandCollection bands )
    {
      this.descriptor = descriptor;
      // The collection is kept as given rather than copied, so later changes made by the caller
      // show up in this technology.
      this.Bands = bands;
    }
    #endregion

    #region Public and private methods
    /// <summary>
    /// Adds new band to the <see cref="Technology"/> bands' collection.
    /// </summary>
    /// <param name="band">
    /// A <see cref="Band"/>.
    /// </param> 
    public void Add( Band band )
    {
      this.Bands.Add( band );
    }

    /// <summary>
    /// Removes a <see cref="Band"/> from its bands' collection.
    /// </summary>
    /// <param name="band">
    /// A <see cref="Band"/>.
    /// </param> 
    public void Remove( Band band )
    {
      this.Bands.Remove( band );
    }
    #endregion

    #region Additional ITechnology methods
    /// <summary>
    /// List of bands for the <see cref="Technology"/>.
    /// </summary>
    public BandCollection Bands
    {
      get
      {
        return bands;
      }
      private set
      {
        this.bands = value;
      }
    }
    public BandDescriptorCollection BandDescriptors
    {
      get
      {
        // Each read builds a new collection, so changes to the result do not reach Bands.
        var bands = new BandDescriptorCollection();
        bands.Add( this.Bands );
        return bands;
      }
    }
    
    /// <summary>
    /// Check whether <see cref="Technology"/> contains specific <see cref="Band"/>.
    /// </summary>
    /// <param name="band">
    /// Band <see cref="Technology"/>'s band.
    /// </param>
    /// <returns>
    /// True If band is in <see cref="Technology"/>'s band list, false otherwise.
    /// </returns>
    public bool Contains( Band band )
    {
      return this.Bands.Contains( band );
    }

    /// <summary>
    /// String representing <see cref="Technology"/>.
    /// </summary>
    public override string ToString()
    { 
      return this.descriptor.ToString();
    }

    #endregion
    #region Technologies
    /// <summary>
    /// Gets list of all Technologies defined in the Business layer.
    /// </summary>
    public static TechnologyCollection AllTechnologies
    {
      get
      {
        // The list is built once, on first use, under SyncRoot, and then shared by every caller,
        // so later reads take no lock.
        if ( allTechnologies == null )
        {
          lock ( SyncRoot )
          {
            if ( allTechnologies == null )
            {
              var source = new TechnologyCollection();
              var technologyTypes = TypeLoader.GetTypes<Technology>( Assembly.GetExecutingAssembly() );
              foreach ( var technologyType in technologyTypes)
              {
                // The base type has only constructors with parameters, so CreateInstance could not
                // build it; every derived type needs a public parameterless constructor.
                if ( technologyType != typeof(Technology) )
                {
                  source.Add( Activator.CreateInstance( technologyType ) as Technology );
                }
              }

              var sorted = new TechnologyCollection();
              // Sorted by the descriptor name's Content, so the order does not depend on how types
              // are discovered.
              var bands = from t in source 
                          orderby t.Descriptor.Name.Content 
                          select t;

              foreach ( var technology in bands )
              {
                sorted.Add( technology );
              }

              allTechnologies = sorted;
            }
          }
        }

        return allTechnologies;
      }
    }
    #endregion

    #region Private fields
    private static readonly object SyncRoot;
    private static volatile TechnologyCollection allTechnologies;

    private BandCollection bands;
    #endregion

    static Technology()
    {
      // Runs before any static member is used, so the lock object already exists on the first read
      // of AllTechnologies.
      SyncRoot = new object();
    }
  }
}
