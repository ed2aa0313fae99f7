namespace NORRIRA.Equipment.Frames.Garterio.Enums
{
    using System.Runtime.Serialization;
    using NORRIRA.Core.Serialization;

    [DataContract(Name = "DemodulationMode", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class DemodulationModeSurrogate : ContentSurrogate<int>
    {
        internal DemodulationModeSurrogate(DemodulationMode mode) : base((int)mode)
        {
        }

        protected override object OnCreateRealObject(int content)
        {
            return (DemodulationMode)content;
        }
    }
}
