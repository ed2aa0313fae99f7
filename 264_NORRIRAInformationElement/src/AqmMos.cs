using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Base class for the <see cref="AqmMos01"/>, <see cref="AqmMos12"/> and <see cref="AqmMos23"/>. It defines the shared methods. The reason to
    /// derive these three classes from a shared base class is fundamental from an architectural point of view.
    ///
    /// When information elements are presented on the presentation layer the shared base class makes it possible to do data discovery. In that way the potential
    /// existing of these three shared information elements can be discovered regardless of which use case it is running.
    /// </summary>
    /// <typeparam name="T">Any information element (derived from <see cref="AqmMosData"/>) that shares this class as base class.</typeparam>
    /// <remarks>
    /// The reason why inheritance is preferred2 over containment in this case is that doing data discovery (at presentation layer in this case) would be problematic.
    /// With inheritance the use of generics is not a problem. With containment the use of generics would generate types that in turn would also be generics.
    ///
    /// When one is to do discovery of data these generic types would make that job much harder. Further more it would feel uncomfortable from an architectural
    /// point of view to declare and use type checks that checks for type argument rather than actual type (or in this case base class type here).
    /// </remarks>
    public abstract class AqmMos<T> : InformationElement<T, AqmMosData> where T : NORRIRA.Domain.Refinement.InformationElement
    {
        #region Overridden methods

        /// <summary>
        /// Inidcates if a specific key is valid for this instance.
        ///
        /// A key is valid if the instance has a <see cref="Mos"/> associated with the key be 
        /// it either <see cref="Mos.Good"/>, <see cref="Mos.Fair"/> or <see cref="Mos.Bad"/>.
        /// </summary>
        /// <param name="key">The key to check for validity against this instance.</param>
        /// <returns>True if the instance has a <see cref="Mos"/> associated with the key be it either <see cref="Mos.Good"/>, <see cref="Mos.Fair"/> or <see cref="Mos.Bad"/>. False if it not is valid.</returns>
        /// <remarks>
        /// The principle of the information elements is that they contain their own data but that they shall also be able to deliver
        /// data referring to measurements of other source(s) when requested using a key. This method allows callers to check if there
        /// is data available in this instance for a specific key.
        ///
        /// The key is used to specify whatever you may want in the implementation taking the key as an input argument to calculate
        /// availabilty or simple use the key to BinarySearch a tabel with keys, hence the name of the key.
        ///
        /// If the key is the primary key the definition of this method is that the instance itself must be available.
        /// </remarks>
        public override bool IsKeyValid(int key)
        {
            // First check the integrity of the instance
            if (!base.IsKeyValid(key))
                return false;

            // Check if the instance has a Mos associated with the input key
            return Value.HasMosValue(key);
        }

        /// <summary>
        /// Gets a <see cref="Nullable{double}"/> from this instance. The value will be null if <see cref="IsValid"/>
        /// or <see cref="IsKeyValid"/> returns false.
        /// </summary>
        /// <param name="key">The key to check for validity against this instance. See remarks for <see cref="IsKeyValid"/>.</param>
        /// <param name="unit">Unit to transfrom the output to, if applicable.</param>
        /// <returns>A <see cref="Nullable{double}"/> value from this instance or null.</returns>
        public override double? ToDouble(int key, Unit unit)
        {
            // Only TryGetMosValue assigns this. The ternary reads it solely in its true branch,
            // where the short-circuit makes it definitely assigned.
            Mos mosValue;
            // IsValid(key, unit) runs first, and && skips the Mos lookup when it fails. A key with
            // no Mos also gives null, so an absent score is never returned as a number. Both the
            // instance and the key must pass before a value comes out.
            return IsValid(key, unit) && Value.TryGetMosValue(key, out mosValue) ? mosValue.ToDouble() : (double?)null;
        }

        /// <summary>
        /// Gets a string object from this instance. The value will be an empty string if <see cref="IsValid"/> 
        /// or <see cref="IsKeyValid"/> returns false.
        /// </summary>
        /// <param name="key">The key to check for validity against this instance.</param>
        /// <param name="unit">Unit to transfrom the output to, if applicable.</param>
        /// <returns>A string value from this instance or empty string.</returns>
        public override string ToString(int key, Unit unit)
        {
            // Only TryGetMosValue assigns this. It is read solely when the whole condition is
            // true, so it is always set before use.
            Mos mosValue;
            return IsValid(key, unit) && Value.TryGetMosValue(key, out mosValue) ? mosValue.ToString() : string.Empty;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="value">The shared data for the <see cref="AqmMos01"/>, <see cref="AqmMos12"/> and <see cref="AqmMos23"/>,
        /// managed by the derived class and containing data for and specific to it.</param>
        /// <param name="descriptor">The descriptor.</param>
        /// <param name="utcTime">Timestamp</param>
        /// <param name="providerInstanceIdentity">Provider identifier</param>
        /// <param name="inContext">Context</param>
        internal AqmMos(AqmMosData value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, bool inContext = true)
            : base(value, descriptor, utcTime, providerInstanceIdentity, inContext)
        {
        }

        #endregion
    }
}
