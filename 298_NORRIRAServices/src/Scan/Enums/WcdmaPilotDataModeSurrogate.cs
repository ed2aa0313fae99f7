/*
 * Serializes a WcdmaPilotDataMode as its int value and casts it back on deserialization.
 */
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Services.Scan.Enums
{
    [DataContract(Name = "WcdmaPilotDataMode", Namespace = CommonNamespaces.Serialization)]
    public class WcdmaPilotDataModeSurrogate : ContentSurrogate<int>
    {
        internal WcdmaPilotDataModeSurrogate(WcdmaPilotDataMode value)
            : base((int)value)
        {
        }

        /// <summary>
        /// The cast does not reject ints outside the defined members.
        /// </summary>
        protected override object OnCreateRealObject(int content)
        {
            return (WcdmaPilotDataMode)content;
        }
    }
}
