namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Lte
{
    using System.Runtime.Serialization;
    using NORRIRA.Core.Serialization;

    /// <summary>
    /// Represents a content surrogate for MIMO Modes.
    /// </summary>
    [DataContract(Name = "MimoMode", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class MimoModeSurrogate : ContentSurrogate<int>
    {
        /// <summary>
        /// Initializes a new instance of the MimoModeSurrogate class.
        /// </summary>
        /// <param name="mode">Mode used to create surrogate.</param>
        internal MimoModeSurrogate(MimoMode mode)
            : base((int)mode)
        {
        }

        /// <summary>
        /// Converts the actual content of the surrogate to an instance of the actual surrogated type.
        /// </summary>
        /// <param name="content">The actual content to convert to an instance of the actual surrogated type.</param>
        /// <returns>An instance of the actual surrogated type.</returns>
        protected override object OnCreateRealObject(int content)
        {
            return (MimoMode)content;
        }
    }
}
