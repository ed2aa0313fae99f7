/*
 * Stores a SocialNetworkTargetServiceType as its integer value for serialization and restores it
 * by casting back, so stored data maps to enum members purely by numeric value.
 */
using NORRIRA.Core.Serialization;
using System.Runtime.Serialization;

namespace NORRIRA.Services
{
    [DataContract(Name = "SocialNetworkTargetServiceType", Namespace = "http://schemas.vendor.example/NORRIRA/datacollection/serialization")]
    public class SocialNetworkTargetServiceTypeSurrogate : ContentSurrogate<int>
    {
        internal SocialNetworkTargetServiceTypeSurrogate(SocialNetworkTargetServiceType t) : base((int)t) { }

        protected override object OnCreateRealObject(int content)
        {
            return (SocialNetworkTargetServiceType)content;
        }
    }
}
