using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;

using NORRIRA.IdentityRepository;
using NORRIRA.Module.Locator;

namespace NORRIRA.Domain.ServiceControl.Contract
{
    /// <summary>
    /// Represents the connection status between a (remote) controller and the service controller.
    /// </summary>
    [KnownType(typeof(Progress))]
    [KnownType(typeof(Status))]
    [DataContract(Name = "ServiceControlAction", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    [SuppressMessage("Microsoft.Usage", "CA2236:CallBaseClassMethodsOnISerializableTypes", Justification = "This class is a DataContract, which is different from a Serializable class.")]
    public abstract class ServiceControlAction
    {
        [DataMember(Name = "Cause", Order = 0, IsRequired = true)]
        private Cause cause;

        [DataMember(Name = "Summary", Order = 1, IsRequired = false)]
        private string summary;

        /// <summary>
        /// Gets the cause.
        /// </summary>
        public Cause Cause { get { return cause; } }

        /// <summary>
        /// Gets the summary associated with this status, if any. When applicable, this may be a message of some sort ready for display to an
        /// end user.
        /// </summary>
        public string Summary { get { return summary; } }

        public override string ToString()
        {
            return string.Format(System.Globalization.CultureInfo.CurrentUICulture, Strings.ServiceControlActionToString, Cause);
        }

        /// <summary>
        /// Returns a string representation of this object at the given level of indentation.
        /// </summary>
        public virtual string ToString(int depth)
        {
            return ToString();
        }

        protected ServiceControlAction(Cause cause, string summary = "")
        {
            this.cause = cause;
            this.summary = summary;
        }
    }
    
    [DataContract(Name = "Status", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    [SuppressMessage("Microsoft.Usage", "CA2236:CallBaseClassMethodsOnISerializableTypes", Justification = "This class is a DataContract, which is different from a Serializable class.")]
    public class Status : ServiceControlAction
    {
        public Status(Cause cause, string summary = "")
            : base(cause, summary)
        {
            if (cause == Cause.Progress) throw new ArgumentException(Strings.StatusCannotBeProgress);
        }

        public override string ToString()
        {
            return base.ToString();
        }
    }
}
