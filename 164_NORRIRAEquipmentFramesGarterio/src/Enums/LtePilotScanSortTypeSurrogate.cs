/*
 * Wraps an LtePilotScanSortType as its integer value for data contract serialization and restores
 * the enum by casting in OnCreateRealObject.
 */
namespace NORRIRA.Equipment.Frames.Garterio.Enums
{
    using System.Runtime.Serialization;
    using NORRIRA.Core.Serialization;

    [DataContract(Name = "LtePilotScanSortType", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class LtePilotScanSortTypeSurrogate : ContentSurrogate<int>
    {
        /// <summary>
        /// The constructor is internal, so only code in this assembly creates these surrogates.
        /// </summary>
        internal LtePilotScanSortTypeSurrogate(LtePilotScanSortType frame) : base((int)frame)
        {
        }

        protected override object OnCreateRealObject(int content)
        {
            return (LtePilotScanSortType)content;
        }
    }
}
