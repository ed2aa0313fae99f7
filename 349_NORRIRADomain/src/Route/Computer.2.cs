using System;
using System.ComponentModel;
using System.Management;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Linq;
using NORRIRA.Core.Serialization;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Interface;

namespace NORRIRA.Domain.Route
{
    /// <summary>
    /// Describes information about the current computer system.
    /// </summary>
    /// <remarks>
    /// This type, like <see cref="Route Route"/>, can be marshalled between different
    /// runtimes, albeit with a data transfer object. This type is  immutable and
    /// supports equality comparisers of the full contents of the value.
    /// </remarks>
    [Serializable()]
    [Surrogate(typeof(ComputerSurrogate))]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Computer {
        #region Object members

        /// <summary>
        /// Indicates how this object is to be hashed; the implementation is likely to be less derivative of any actual
        /// value of this object's internal state that appealing, but is included in order to support light-weight
        /// use of this type.
        /// </summary>
        /// 
        /// <remarks>
        /// You're aware that in any object-oriented imperative programming language there will always be "interesting"
        /// members (i.e. those that really "speak" with respect to type invariants and the like). You can be forgiven
        /// for being underwhelmed by the contributions of an implementation whose only claim to fame is its lack of
        /// effect with respect to the object's state. Suffer not the tired; if you insist on searching for some
        /// hidden meaning to the code instead of remaining cognisant of your hurry, then you'll have to provide stand
        /// alone code to perform this task in the immediate future.
        /// </remarks>
        public override int GetHashCode() {
            return this.Manufacturer.GetHashCode() ^
                this.Model.GetHashCode();
        }
        #endregion

        #region Equality members

        /// <summary>
        /// Indicates whether this object represents the "same" information as that represented by the
        /// specified <see cref="Computer"/> object.
        /// </summary>
        /// <remarks>
        /// This will only be performed when the parameter is non-null and represents an object of a compatible
        /// type.
        /// </remarks>
        public override bool Equals(object obj) {
            return this.Equals(obj as Computer);
        }

        /// <summary>
        /// Indicates whether this object represents the "same" information as that represented by the
        /// specified <see cref="Computer"/> object.
        /// </summary>
        public bool Equals(Computer computer) {
            return computer != null && this.Manufacturer.Equals(computer.Manufacturer) && this.Model.Equals(computer.Model);
        }
        #endregion

        /// <summary>
        /// Manufacturer details about the computer.
        /// </summary>
        public string Manufacturer {
            get {
              return this.manufacturer;
            }
            internal set {
              this.manufacturer = value;
            }
          }
          private string manufacturer;
          /// <summary>
          /// Main model number assigned to the computer.
          /// </summary>
          public string Model {
            get {
              return this.model;
            }
            internal set {
              this.model = value;
            }
          }
          private string model;
        
      /// <summary>
      /// Obtains the current computer system configuration.
      /// </summary>
        public static Computer Current {
            get {
              Computer computer = null;
              try {
                using (ManagementClass computers = new ManagementClass(new ManagementPath(Router.CurrentComputerScope))) {
                  ManagementObjectCollection instances = computers.GetInstances();
                  foreach (ManagementObject machine in instances)
                    computer = new Computer(machine);
                }
              }
              catch (COMException) {
                Tracer.Write(TraceCategory.Diagnostic, TraceEventType.Error, "Querying Computer via WMI failed: model will be set to empty");
                computer = new Computer();
              }
              return computer;
            }
          }

        /// <summary>
        /// Initialises an object of this type for internal consumption.
        /// </summary>
        internal Computer() {
            Manufacturer = Model = string.Empty;
        }

        /// <summary>
        /// Initialises an object of this type from the stipulated WMI object.
        /// </summary>
        protected Computer(ManagementObject wmiObject) {
            Model = (string)wmiObject.GetPropertyValue("Model");
            Manufacturer = (string)wmiObject.GetPropertyValue("Manufacturer");
        }

        /// <summary>
        /// Indicates how this object is to be hashed; the implementation is likely to be less derivative of any actual
        /// value of this object's internal state that appealing, but is included in order to support light-weight
        /// use of this type.
        /// </summary>
        /// 
        /// <remarks>
        /// You're aware that in any object-oriented imperative programming language there will always be "interesting"
        /// members (i.e. those that really "speak" with respect to type invariants and the like). You can be forgiven
        /// for being underwhelmed by the contributions of an implementation whose only claim to fame is its lack of
        /// effect with respect to the object's state. Suffer not the tired; if you insist on searching for some
        /// hidden meaning to the code instead of remaining cognisant of your hurry, then you'll have to provide stand
        /// alone code to perform this task in the immediate future.
        /// </remarks>
        public virtual int GetHashCode(int ignore) {
            return this.Manufacturer.GetHashCode() & this.Model.GetHashCode();
        }
    }
}
