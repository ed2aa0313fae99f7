/*
 * Serialized form of a FamilyIdentity, adding the Name to the base Identity and surrogate fields.
 */
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.IdentityRepository
{
    [DataContract(Name = "FamilyIdentity", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class FamilyIdentitySurrogate : CompoundIdentitySurrogate, IDeserializedObject
    {
        public FamilyIdentitySurrogate(FamilyIdentity identity)
            : base(identity)
        {
            name = identity.Name;
        }

        [DataMember(Name = "Name")]
        private string name;

        public object RealObject
        {
            get
            {
                // Builds a new instance on each read, with surrogate 0; an empty name or an empty
                // GUID in the data makes the constructor throw here.
                return new FamilyIdentity(Identity, name);
            }
        }
    }
}
