namespace NORRIRA.Equipment.Frames.Garterio.Enums
{
    using System.Runtime.Serialization;
    using NORRIRA.Core.Serialization;

    [DataContract(Name = "SampleMode", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class SampleModeSurrogate : ContentSurrogate<int>
    {
        internal SampleModeSurrogate(SampleMode mode) : base((int)mode)
        {
        }

        protected override object OnCreateRealObject(int content)
        {
            return (SampleMode)content;
        }
    }
}
