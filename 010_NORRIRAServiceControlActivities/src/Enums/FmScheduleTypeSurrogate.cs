using System.Runtime.Serialization;

using NORRIRA.Core.Serialization;

namespace NORRIRA.ServiceControl.Activities.Enums
{
    /// <summary>
    /// Serialization Surrogate for <see cref="FmScheduleType"/>.
    /// </summary>
    [DataContract(
        Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization",
        Name = "FmScheduleType")]
    public class FmScheduleTypeSurrogate : ContentSurrogate<int>
    {
        #region Constructors (1) 

        /// <summary>
        /// Constructor. This constructor is only used during serialization.
        /// </summary>
        /// <param name="fleetManagerScheduleType"></param>
        internal FmScheduleTypeSurrogate(FmScheduleType fleetManagerScheduleType)
            : base((int)fleetManagerScheduleType)
        {
        }
        #endregion Constructors 

        #region Protected Methods (1) 
        /// <summary>
        /// Called when creating the real object during deserialization.
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        protected override object OnCreateRealObject(int content)
        {
            // The schedule is stored as its integer value, so renumbering FmScheduleType members
            // changes what saved data means. The cast does not check that the number is a defined
            // member, so an unknown value comes back unchanged.
            return (FmScheduleType)content;
        }
        #endregion Protected Methods 
    }
}
