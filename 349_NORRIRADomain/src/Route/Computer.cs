namespace NORRIRA.Domain.Route {

    using System;
    using System.Management;
    using System.Runtime.Serialization;
    using NORRIRA.Core.Serialization;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
using NORRIRA.Core.Trace;
using NORRIRA.Core;

    /// <summary>
    /// Represents a Computer that has been setup inside the application.  From the Computer
    /// you get access to the Monitor, Memory and other attached devices.
    /// </summary>
    [Serializable]
    [Surrogate(typeof(ComputerSurrogate))]
    [CLSCompliant(false)]
    public class Computer {

        /// <summary>
        /// Gets the computer's manufacturer.
        /// </summary>
        public string Manufacturer { get; internal set; }

        /// <summary>
        /// Gets the computer's model.
        /// </summary>
        public string Model { get; internal set; }

        /// <summary>
        /// Gets the <see cref="Computer"/> representing the PC on which the application is running.
        /// </summary>
        public static Computer Current { get { return GetCurrentComputer(); } }

        /// <summary>
        /// Gets the computer's hash code.  Computers with the same manufacture and model will have the same hash code.
        /// </summary>
        /// <returns>The computer's hash code.</returns>
        public override int GetHashCode() {
            return this.Manufacturer.GetHashCode() ^ this.Model.GetHashCode();
        }

        /// <summary>
        /// Determines if the object passed is equal to the current computer.
        /// </summary>
        /// <param name="obj">The object to test.</param>
        /// <returns>True if the object is both a <see cref="Computer"/> and a <see cref="Computer.Manufacturer"/> that matches and a <see cref="Computer.Model"/> that matches.</returns>
        public override bool Equals(Object obj) {
            return Equals(obj as Computer);
        }

        public bool Equals(Computer comp) {
            return this.Manufacturer == comp.Manufacturer && this.Model == comp.Model;
        }


        internal Computer() {
            this.Manufacturer = String.Empty;
            this.Model = String.Empty;
        }

        private Computer(string manufacturer, string model) {

            this.Manufacturer = manufacturer;
            this.Model = model;
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private static Computer GetCurrentComputer() {

            try {
                ManagementClass managementClass = new ManagementClass(NativeNames.ManagementClass);
                ManagementObjectCollection moc = managementClass.GetInstances();
                Computer res = null;

                foreach (ManagementObject mo in moc) {
                    res = new Computer((string)mo.GetPropertyValue("Manufacturer"), (string)mo.GetPropertyValue("Model"));
                }

                return res;
            } catch (COMException) {
                Tracer.Write(TraceCategory.General, TraceEventType.Warning, Strings.ErrorComputerCreate);
                return new Computer();
            }

        }

    }

    /// <summary>
    /// Data Transfer Object of the Computer class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.example/NORRIRA/datacollection/serialization", Name = "Computer")]
    public class ComputerSurrogate : IDeserializedObject, IExtensibleDataObject {

        [DataMember(Name = "Manufacturer", Order = 0)]
        private string manufacturer = String.Empty;

        [DataMember(Name = "Model", Order = 1)]
        private string model = String.Empty;

        internal ComputerSurrogate(Computer comp) {
            this.manufacturer = comp.Manufacturer;
            this.model = comp.Model;
        }

        #region IDeserializedObject Members

        public object RealObject {
            get { return this.Computer; }
        }

        internal Computer Computer {
            get {
                Computer computer = new Computer();
                computer.Manufacturer = this.manufacturer;
                computer.Model = this.model;
                return computer;
            }
        }

        #endregion

        #region IExtensibleSerializable Members

        public ExtensionDataObject ExtensionData { get; set; }

        #endregion
    }
}
