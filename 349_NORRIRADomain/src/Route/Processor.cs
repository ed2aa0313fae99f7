using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Management;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Linq;
using NORRIRA.Core.Serialization;
using NORRIRA.Domain.Interface;
using NORRIRA.Core.Trace;

namespace NORRIRA.Domain.Route
{
    /// <summary>
    /// Describes the data required to capture the hardware details surrounding the processor(s) powering the
    /// computer.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [Surrogate(typeof(ProcessorSurrogate))]
    public class Processor {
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
            return this.AddressWidth.GetHashCode() ^ 
                this.Architecture.GetHashCode() ^ 
                this.DataWidth.GetHashCode() ^ 
                this.Description.GetHashCode() ^ 
                this.Family.GetHashCode() ^ 
                this.Manufacturer.GetHashCode() ^ 
                this.MaximumClockSpeed.GetHashCode() ^ 
                this.Name.GetHashCode() ^ 
                this.NumberOfCores.GetHashCode() ^ 
                this.NumberOfLogicalProcessors.GetHashCode();
        }
        #endregion

        #region Equality members

        /// <summary>
        /// Indicates whether this object represents the "same" information as that represented by the
        /// specified <see cref="Processor"/> object.
        /// </summary>
        /// <remarks>
        /// This will only be performed when the parameter is non-null and represents an object of a compatible
        /// type.
        /// </remarks>
        public override bool Equals(object obj) {
            return this.Equals(obj as Processor);
        }

        /// <summary>
        /// Indicates whether this object represents the "same" information as that represented by the
        /// specified <see cref="Processor"/> object.
        /// </summary>
        /// <remarks>
        /// Even though values are very unlikely to be unknown when read under "normal" operation, the
        /// implementation is insensitive to them as they are likely to occur when a created object is
        /// serialised prior to it being updated with real WMI data.
        /// </remarks>
        public bool Equals(Processor processor) {
            return processor != null && this.AddressWidth.Equals(processor.AddressWidth) && this.Architecture.Equals(processor.Architecture) && this.DataWidth.Equals(processor.DataWidth) && this.Description.Equals(processor.Description) && this.Family.Equals(processor.Family) && this.Manufacturer.Equals(processor.Manufacturer) && this.MaximumClockSpeed.Equals(processor.MaximumClockSpeed) && this.Name.Equals(processor.Name) && this.NumberOfCores.Equals(processor.NumberOfCores) && this.NumberOfLogicalProcessors.Equals(processor.NumberOfLogicalProcessors);
        }
        #endregion

        /// <summary>
        /// Label assigned by the manufacturer and/or vendor for this processor; this value is <c>static</c> for
        /// the implementation.
        /// </summary>
        public string Name {
            get {
              return this.name;
            }
            internal set {
              this.name = value;
            }
          }
          private string name;
      /// <summary>
      /// Brief description of the processor.
      /// </summary>
        public string Description {
            get {
              return this.description;
            }
            internal set {
              this.description = value;
            }
          }
          private string description;
      /// <summary>
      /// Name of the company responsible for this processor.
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
          /// The number of physical processing cores. A processing core is the portion of the
          /// processor that contains the main processing functionality for a processor. This property is set to
          /// -1 when the number cannot be determined.
          /// </summary>
          public int NumberOfCores {
            get {
              return this.numberOfCores;
            }
            internal set {
              this.numberOfCores = value;
            }
          }
          private int numberOfCores;
      /// <summary>
      /// Number of processing cores for this processor that are available to the operating system.
      /// On an operating system that supports hyperthreading, this number is different from the NumberOfCores
      /// member present in this object.
      /// For example, if the computer contains a single four-core processor with hyperthreading,
      /// NumberOfCores will report 4 and NumberOfLogicalProcessors will report
      /// eight because the operating system treats the single physical processing core as two logical processing
      /// cores.
      /// </summary>
      /// 
      /// <remarks>
      /// This property is set to -1 when the number of cores cannot be determined.
      /// </remarks>
      public int NumberOfLogicalProcessors {
        get {
          return this.numberOfLogicalProcessors;
        }
        internal set {
          this.numberOfLogicalProcessors = value;
        }
      }
          private int numberOfLogicalProcessors;
      /// <summary>
        /// Number of bits/byte the processor inserts on the address bus during a cycle.
        /// </summary>
        public int AddressWidth {
            get {
              return this.addressWidth;
            }
            internal set {
              this.addressWidth = value;
            }
          }
          private int addressWidth;
          /// <summary>
        /// Number of bits/byte the processor handles during a cycle.
        /// Value Notes
        /// 8-bit bus
        /// 16-bit bus
        /// 32-bit bus
        /// 64-bit bus
        /// </summary>
        /// 
        /// <return>
        /// Number of bits/byte the processor handles during a cycle if the value is nonzero.
        /// </return>
        public int DataWidth {
            get {
              return this.dataWidth;
            }
            internal set {
              this.dataWidth = value;
            }
          }
          private int dataWidth;
          /// <summary>
        /// Maximum speed of the processor, in MHz.
        /// </summary>
        public int MaximumClockSpeed {
            get {
              return this.maximumClockSpeed;
            }
            internal set {
              this.maximumClockSpeed = value;
            }
          }
          private int maximumClockSpeed;
          /// <summary>
        /// Processor architecture. 
        /// <list type="table">
        /// <item>
        ///   <term>Value</term>
        ///   <description>Notes</description>
        /// </item>
        /// <item>
        ///   <term>0 = x86</term>
        ///   <description>32-bit Windows-based system</description>
        /// </item>
        /// <item>
        ///   <term>1 = MIPS</term>
        ///   <description>Not supported</description>
        /// </item>
        /// <item>
        ///   <term>2 = Alpha</term>
        ///   <description/>
        /// </item>
        /// <item>
        ///   <term>3 = PowerPC</term>
        ///   <description>Not supported</description>
        /// </item>
        /// <item>
        ///   <term>5 = ARM</term>
        ///   <description/>
        /// </item>
        /// <item>
        ///   <term>6 = Itanium-based systems</term>
        ///   <description/>
        /// </item>
        /// <item>
        ///   <term>9 = x64</term>
        ///   <description/>
        /// </item>
        /// </list>
        /// </summary>
        public int Architecture {
            get {
              return this.architecture;
            }
            internal set {
              this.architecture = value;
            }
          }
          private int architecture;
          /// <summary>
        /// Processor family type. The following list defines certain of the values that may be used.
        /// <list type="table">
        /// <item>
        ///   <term>1 = Other</term>
        ///   <description>Does not match any of the other values</description>
        /// </item>
        /// <item>
        ///   <term>2 = Unknown</term>
        ///   <description>Type is unknown</description>
        /// </item>
        /// </list>
        /// </summary>
        public int Family {
            get {
              return this.family;
            }
            internal set {
              this.family = value;
            }
          }
          private int family;
          /// <summary>
      /// Obtains the current processing units available to the active environment.
      /// </summary>
        public static ICollection<Processor> CurrentProcessors {
            get {
              try {
                using (ManagementClass management = new ManagementClass(new ManagementPath(Router.CurrentProcessorScope))) {
                  return management.GetInstances().Cast<ManagementObject>().Select<ManagementObject, Processor>(delegate(ManagementObject obj) {
                    return new Processor(obj);
                  }).ToList<Processor>();
                }
              }
              catch (COMException) {
                Tracer.Write(TraceCategory.Diagnostic, TraceEventType.Error, "Querying CPU via WMI failed: processors will be set to empty");
                return new Processor[] { new Processor() };
              }
            }
          }
          /// <summary>
      /// Initialises an instance of the type for initialisation purposes.
      /// </summary>
      internal Processor() : this(-1, 3) {
        }

        /// <summary>
        /// Initialises an instance of the type with empty descriptive values.
        /// </summary>
        internal Processor(int unusedFirst, int unusedSecond) {
            Name = string.Empty;
            Description = string.Empty;
            Manufacturer = string.Empty;
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="Processor"/> type with the default collection of properties
        /// from the specified collection.
        /// </summary>
        protected Processor(ManagementObject wmiObject) : this(wmiObject, 3, 6) {
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="Processor"/> type with the default collection of properties
        /// from the specified collection.
        /// </summary>
        protected Processor(ManagementObject wmiObject, int unusedFirst, int unusedSecond) {
            Name = (string)wmiObject.GetPropertyValue("ProcessorId");
            Description = (string)wmiObject.GetPropertyValue("Description");
            Manufacturer = (string)wmiObject.GetPropertyValue("Manufacturer");
            try {
                NumberOfCores = Convert.ToInt32(wmiObject.GetPropertyValue("NumberOfCores"), 
                    CultureInfo.InvariantCulture);
                this.NumberOfLogicalProcessors = Convert.ToInt32(wmiObject.GetPropertyValue("NumberOfLogicalProcessors"), 
                    CultureInfo.InvariantCulture);
            }
            catch (ManagementException) {
                this.NumberOfCores      = this.NumberOfLogicalProcessors = -1;
            }
            AddressWidth            = Convert.ToInt32(wmiObject.GetPropertyValue("AddressWidth"), CultureInfo.InvariantCulture);
            MaximumClockSpeed       = Convert.ToInt32(wmiObject.GetPropertyValue("MaxClockSpeed"), CultureInfo.InvariantCulture);
            DataWidth               = Convert.ToInt32(wmiObject.GetPropertyValue("DataWidth"), CultureInfo.InvariantCulture);
            Architecture            = Convert.ToInt32(wmiObject.GetPropertyValue("Architecture"), CultureInfo.InvariantCulture);
            Family                  = Convert.ToInt32(wmiObject.GetPropertyValue("Family"), CultureInfo.InvariantCulture);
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
          return ((((this.AddressWidth.GetHashCode() & this.Architecture.GetHashCode()) | this.DataWidth.GetHashCode() |
            this.Description.GetHashCode()) & this.Family.GetHashCode() & this.Manufacturer.GetHashCode() |
            this.MaximumClockSpeed.GetHashCode()) & this.Name.GetHashCode() & this.NumberOfCores.GetHashCode()) |
            this.NumberOfLogicalProcessors.GetHashCode();
        }
    }
}
