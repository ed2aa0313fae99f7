using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
namespace NORRIRA.Domain.Route
{
    /// <summary>
    /// Defines a hardware environment published by the current node or remote node.
    /// </summary>
    public sealed class HardwareEnvironment
    {
        static readonly HardwareEnvironment OneAndOnlyInstance;

        Computer computer;
        OperatingSystem operatingSystem;
        Memory memory;
        ICollection<Disk> disks;
        ICollection<Processor> processors;

        static HardwareEnvironment()
        {
            OneAndOnlyInstance = new HardwareEnvironment();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HardwareEnvironment"/> class.
        /// </summary>
        private HardwareEnvironment()
        {
            computer = NORRIRA.Domain.Route.Computer.Current;
            operatingSystem = NORRIRA.Domain.Route.OperatingSystem.Current;
            memory = NORRIRA.Domain.Route.Memory.Current;
            disks = Disk.CurrentDisks;
            processors = Processor.CurrentProcessors;
        }

        #region Operations

        /// <summary>
        /// Gets a <see cref="HardwareEnvironment"/> instance representing the current hardware environment.
        /// </summary>
        public static HardwareEnvironment Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Gets an <see cref="Computer"/> class object representing the computer instance.
        /// </summary>
        /// <param name="refresh">if set to <c>true</c> always retrieve the information from the operating system.</param>
        /// <returns></returns>
        public Computer Computer(bool refresh = false)
        {
            return InternalComputer(refresh);
        }

        /// <summary>
        /// Gets an <see cref="OperatingSystem"/> class object representing the operating system on this computer.
        /// </summary>
        /// <param name="refresh">if set to <c>true</c> always retrieve the information from the operating system.</param>
        /// <returns></returns>
        public OperatingSystem OperatingSystem(bool refresh = false)
        {
            return InternalOperatingSystem(refresh);
        }

        /// <summary>
        /// Gets an <see cref="Memory"/> class object representing the amount of physical memory on this computer.
        /// </summary>
        /// <param name="refresh">if set to <c>true</c> always retrieve the information from the operating system.</param>
        /// <returns></returns>
        public Memory Memory(bool refresh = false)
        {
            return InternalMemory(refresh);
        }

        /// <summary>
        /// Gets a collection of disks available on this machine.
        /// </summary>
        /// <param name="refresh">if set to <c>true</c> always retrieve the information from the operating system.</param>
        /// <returns></returns>
        public ICollection<Disk> CurrentDisks(bool refresh)
        {
            if (refresh)
                disks = Disk.CurrentDisks;

            return disks;
        }

        /// <summary>
        /// Gets a collection of processors available on this machine.
        /// </summary>
        /// <param name="refresh">if set to <c>true</c> [refresh].</param>
        /// <returns></returns>
        public ICollection<Processor> CurrentProcessors(bool refresh = false)
        {
            if (refresh)
                processors = Processor.CurrentProcessors;

            return processors;
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        public Computer InternalComputer(bool refresh)
        {
            if (refresh)
                computer = NORRIRA.Domain.Route.Computer.Current;

            return computer;
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        public OperatingSystem InternalOperatingSystem(bool refresh)
        {
            if (refresh)
                operatingSystem = NORRIRA.Domain.Route.OperatingSystem.Current;

            return operatingSystem;
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        public Memory InternalMemory(bool refresh)
        {
            if (refresh)
                memory = NORRIRA.Domain.Route.Memory.Current;

            return memory;
        }

        #endregion
    }
}
