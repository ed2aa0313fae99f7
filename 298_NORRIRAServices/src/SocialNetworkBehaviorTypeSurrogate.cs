/*
 * Rebuilds a SocialNetworkBehaviorType from the integer kept by its surrogate; integers with no
 * matching member are cast without a check.
 */
using NORRIRA.Core.Serialization;
using System.Runtime.Serialization;

namespace NORRIRA.Services
{
    [DataContract(Name = "SocialNetworkBehaviorType", Namespace = "http://schemas.vendor.example/NORRIRA/datacollection/serialization")]
    public class SocialNetworkBehaviorTypeSurrogate : ContentSurrogate<int>
    {
        protected override object OnCreateRealObject(int content)
        {
            return (SocialNetworkBehaviorType)content;
        }
    }
}
