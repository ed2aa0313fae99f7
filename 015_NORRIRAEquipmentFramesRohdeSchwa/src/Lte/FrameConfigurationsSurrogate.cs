/*
 * Carries a FrameConfigurations value through data contract serialization as an int: the internal
 * constructor stores the cast value in the base content, and OnCreateRealObject casts that int
 * back.
 */
using System.Runtime.Serialization;

using NORRIRA.Core.Serialization;

namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Lte
{
    [DataContract(Name = "FrameConfigurations", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class FrameConfigurationsSurrogate
        : ContentSurrogate<int>
    {
        internal FrameConfigurationsSurrogate(FrameConfigurations mode)
            : base((int)mode)
        { }

        protected override object OnCreateRealObject(int content)
        {
            return (FrameConfigurations)content;
        }
    }


}
