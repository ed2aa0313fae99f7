/*
 * Casts a stored int back to PilotIncrementStartPilot on deserialization. No constructor takes an
 * enum value.
 */
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Services.Scan.Enums
{
    [DataContract(Name = "PilotIncrementStartPilot", Namespace = CommonNamespaces.Serialization)]
    public class PilotIncrementStartPilotSurrogate : ContentSurrogate<int>
    {
        protected override object OnCreateRealObject(int content)
        {
            return (PilotIncrementStartPilot)content;
        }
    }
}
