/*
 * Stores an ErrorCause in serializable form: the constructor copies its identity (as an int),
 * details and sub-cause into data members, and after deserialization RealObject builds a new
 * ErrorCause from those fields. ExtensionData keeps any received members this contract does not
 * declare, so they are not lost on a round trip.
 */
using System.Runtime.Serialization;
using NORRIRA.Business;
using NORRIRA.Core.Serialization;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Business
{
    [DataContract(Name = "ErrorCause", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class ErrorCauseSurrogate : IDeserializedObject, IExtensibleDataObject
    {
        /// <summary>
        /// Order fixes the serialized sequence as Cause, Details, SubCause.
        /// </summary>
        [DataMember(Name = "Cause", Order = 0)]
        private int cause;

        [DataMember(Name = "Details", Order = 1)]
        private string details;

        [DataMember(Name = "SubCause", Order = 2)]
        private int subCause;

        private System.Runtime.Serialization.ExtensionDataObject extensionDataValue_;

        public object RealObject
        {
            // Casts the stored int back to ErrorCauseIdentity, and every read creates a fresh
            // ErrorCause.
            get { return new ErrorCause((ErrorCauseIdentity)this.cause, this.details, this.subCause); }
        }

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return extensionDataValue_;
            }
            set
            {
                extensionDataValue_ = value;
            }
        }

        public ErrorCauseSurrogate( ErrorCause cause )
        {
            this.cause   = (int)cause.Identity;
            this.details = cause.Details;
            this.subCause = cause.SubCause;
        }
    }
}
