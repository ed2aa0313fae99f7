using System;
using NORRIRA.Core.Serialization;
using NORRIRA.Domain.Components;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Components
{
    /// <summary>
    /// This class is responsible for describing all of the details that the system needs
    /// to know about any given Probe
    /// </summary>
    [Serializable]
    [Surrogate(typeof(ProbeDescriptorSurrogate))]
    public class ProbeDescriptor : IComparable<ProbeDescriptor>, IComparable, IProbeDescriptor
    {
        /// <summary>
        /// The unique id of this Probe Descriptor. 
        /// This is really just a string that was passed to the constructor,
        /// unless null, in which case the empty string is used.
        /// </summary>
        public string RecurringIdentity { get; private set; }

        /// <summary>
        /// The company that has ownership over this probe, null or empty are disallowed
        /// </summary>
        public string Company { get; private set; }

        /// <summary>
        /// This probe's family name, from the prospective of the Probe.
        /// </summary>
        public string Family { get; private set; }

        /// <summary>
        /// The programmatic identity of this given probe.
        /// </summary>
        public ProbeIdentity ProbeIdentity { get; private set; }

        /// <summary>
        /// This is the assembly version that the probe is 
        /// </summary>
        public Version Version { get; private set; }

        /// <summary>
        /// This is the file version of its assembly
        /// </summary>
        public Version FileVersion { get; private set; }

        /// <summary>
        /// Probes can be subdivided into subsystem, this is that specific subsystem - but only a name, not a subdivided association, there are no children to speak of
        /// </summary>
        public String Subsystem { get; private set; }

        /// <summary>
        /// This is the largest device/vertical programmatic identity, the item that lets the system know which physical 
        /// piece of equipment this component is a part of
        /// </summary>
        public string ChassisIdentity { get; private set; }

        /// <summary>
        /// Constructs a <see cref="ProbeDescriptor"/> with the specified
        /// parameters, consult the properties exposed on this class for information about each of
        /// them.
        /// </summary>
        /// <param name="recurringIdentity">Extra piece of identification that can be used to differentiate two or more ProbeDescriptors with the same details</param>
        /// <param name="company">The company that has ownership over this probe, null or empty are disallowed</param>
        /// <param name="family">This probe's family name, from the prospective of the Probe</param>
        /// <param name="probeIdentity">The unique ID of this probe</param>
        /// <param name="version">The version of this probe, null implies this was compiled into the EXE that is asking</param>
        /// <param name="subsystem">The subsystem attached to this given System</param>
        /// <param name="chassisIdentity">The top level identity that is associated with this probe</param>
        /// <param name="fileVersion">The file version of this probe, null implies this was compiled into the EXE that is asking</param>
        public ProbeDescriptor(string recurringIdentity, string company, string family, ProbeIdentity probeIdentity, Version version, string subsystem, string chassisIdentity = null, Version fileVersion = null)
        {
            if (string.IsNullOrEmpty(company)) throw new ArgumentNullException("company");
            if (string.IsNullOrEmpty(family)) throw new ArgumentNullException("family");
            Version = version ?? NORRIRA.Configuration.FileLocator.Instance.ApplicationVersion;
            FileVersion = fileVersion ?? NORRIRA.Configuration.FileLocator.Instance.ApplicationFileVersion;
            RecurringIdentity = recurringIdentity ?? string.Empty;
            Company = company;
            Family = family;
            ProbeIdentity = probeIdentity;
            Subsystem = subsystem;
            ChassisIdentity = chassisIdentity ?? string.Empty;
        }

        /// <summary>
        /// Sorting method provided by <see cref="IComparable"/>
        /// </summary>
        /// <param name="other">Instance of the object being asked for comparison</param>
        /// <returns>A positive value if this instance is larger than the other instance</returns>
        public int CompareTo(ProbeDescriptor other)
        {
            if (ReferenceEquals(this, other)) return 0;
            if (other == null) return 1;

            int result;
            result = ProbeIdentity.CompareTo(other.ProbeIdentity);
            if (result != 0) return result;
            result = Version.CompareTo(other.Version);
            if (result != 0) return result;
            result = FileVersion.CompareTo(other.FileVersion);
            if (result != 0) return result;
            result = string.Compare(Company.ToString(), other.Company.ToString(), StringComparison.CurrentCulture);
            if (result != 0) return result;
            result = string.Compare(Family.ToString(), other.Family.ToString(), StringComparison.CurrentCulture);
            if (result != 0) return result;
            result = string.Compare(RecurringIdentity.ToString(), other.RecurringIdentity.ToString(), StringComparison.CurrentCulture);
            if (result != 0) return result;
            result = string.Compare(Subsystem.ToString(), other.Subsystem.ToString(), StringComparison.CurrentCulture);
            if (result != 0) return result;
            result = string.Compare(ChassisIdentity.ToString(), other.ChassisIdentity.ToString(), StringComparison.CurrentCulture);
            return result;
        }

        /// <summary>
        /// Returns the <see cref="Name"/> of this descriptor.
        /// </summary>
        /// <returns>The same value returned from <see cref="Name"/></returns>
        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Sorting method provided by <see cref="IComparable"/>
        /// </summary>
        /// <param name="obj">Instance of the object being asked for comparison</param>
        /// <returns>A positive value if this instance is larger than obj</returns>
        public virtual int CompareTo(object obj)
        {
            var probeDescriptor = obj as ProbeDescriptor;
            if (probeDescriptor != null) return CompareTo(probeDescriptor);

            throw new ArgumentException("Object needs to be ProbeDescriptor", "obj");
        }

        /// <summary>
        /// The name is all of the descriptor's details strung together with some formatting
        /// </summary>
        public string Name
        {
            get 
            {
                return new System.Text.StringBuilder().AppendFormat(System.Globalization.CultureInfo.CurrentCulture, "{6}.{0}.{1}.{2}.{3}.{4}.{5}", this.Company, this.Family, this.ProbeIdentity, this.Version, this.FileVersion, this.Subsystem, this.ChassisIdentity).ToString();
            }
        }

        public override int GetHashCode()
        {
            return RecurringIdentity.GetHashCode() ^ Company.GetHashCode() ^ Family.GetHashCode() ^ ProbeIdentity.GetHashCode() ^ Version.GetHashCode() ^ Subsystem.GetHashCode() ^ ChassisIdentity.GetHashCode() ^ FileVersion.GetHashCode();
        }

        /// <summary>
        /// Override <see cref="Object.Equals"/>
        /// </summary>
        public override bool Equals(object obj)
        {
            var returningThis = false;
            try
            {
                returningThis = CompareTo(obj) == 0;
            }
            catch (ArgumentException) { }
            return returningThis;
        }

        /// <summary>
        /// Easily see is two are the same - it is all right if they are both references to the same object
        /// </summary>
        /// <param name="left">Probe descriptor on the left of the bi-narry operator</param>
        /// <param name="right">Probe descriptor on the right of the bi-narry operator</param>
        /// <returns>True if they are equal</returns>
        public static bool operator ==(ProbeDescriptor left, ProbeDescriptor right)
        {
            if (ReferenceEquals(left, right))
            {
                return true;
            }
            if (((object)left == null) || ((object)right == null))
            {
                return false;
            }

            return left.Equals(right);
        }

        /// <summary>
        /// Easily see is two are different - it is all right if they are both references to the same object
        /// </summary>
        /// <param name="left">Probe descriptor on the left of the bi-narry operator</param>
        /// <param name="right">Probe descriptor on the right of the bi-narry operator</param>
        /// <returns>True if they are different</returns>
        public static bool operator !=(ProbeDescriptor left, ProbeDescriptor right)
        {
            return !(left == right);
        }

        /// <summary>
        /// Easily sees if the first is less than the second
        /// </summary>
        /// <param name="left">Probe descriptor on the left of the bi-narry operator</param>
        /// <param name="right">Probe descriptor on the right of the bi-narry operator</param>
        /// <returns>True if the first is less than the second</returns>
        public static bool operator <(ProbeDescriptor left, ProbeDescriptor right)
        {
            if (ReferenceEquals(left, right)) return false;
            if ((object)left == null) return true;

            var returningThis = false;
            try
            {
                returningThis = left.CompareTo((object)right) < 0;
            }
            catch (ArgumentException) { }
            return returningThis;
        }

        /// <summary>
        /// Easily sees if the first is greater than the second
        /// </summary>
        /// <param name="left">Probe descriptor on the left of the bi-narry operator</param>
        /// <param name="right">Probe descriptor on the right of the bi-narry operator</param>
        /// <returns>True if the first is greater than the second</returns>
        public static bool operator >(ProbeDescriptor left, ProbeDescriptor right)
        {
            if (ReferenceEquals(left, right)) return false;
            if ((object)left == null) return false;

            var returningThis = false;
            try
            {
                returningThis = left.CompareTo((object)right) > 0;
            }
            catch (ArgumentException) { }
            return returningThis;
        }
    }
}
