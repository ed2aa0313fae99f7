/*
 * Maps each SystemInformationType member to the L3 message class that is the root of that
 * message's variants. The static constructor fills a dictionary once, before any use of the class,
 * and GetL3RootType, an extension method on the enum, looks the member up in it. A member with no
 * entry yields null rather than an exception.
 */
namespace NORRIRA.Decoder.Messages.Rendalor.MulticarrierMeasurement
{
    #region Namespaces

    using NORRIRA.Decoder.Messages.L3; // RrcSystemInformationBlock*
    using System; // Type
    using System.Collections.Generic; // Dictionary<T, V>
    using System.Diagnostics.CodeAnalysis; // SuppressMessage

	#endregion

    /// <summary>
    /// Provide mapping from Rendalor SystemInformationType enumeration
    /// to NORRIRA SW message class corresponding to the root of
    /// the variants of the L3 message.
    /// </summary>
	public static class SystemInformationTypeExtension
    {
        #region Fields

        /// <summary>
        /// Lookup table mapping from a member of enumeration to a value.
        /// </summary>
        static Dictionary<SystemInformationType, Type> table;

        #endregion

        #region Methods

        /// <summary>
        /// Initialize static fields used in <see cref="GetL3RootType(SystemInformationType)"/>.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1506", Justification="SystemInformationTypeToL3RootType.SystemInformationTypeToL3RootType()' is coupled with 45 different types from 4 different namespaces.")]
        [SuppressMessage("Microsoft.Performance", "CA1810", Justification="Initialize all static fields in 'SystemInformationTypeExtension' when those fields are declared and remove the explicit static constructor. The only way to suppress CA1506 I have to do it this way")]
        static SystemInformationTypeExtension()
        {
            // The entries go into a local dictionary, and only the finished dictionary is assigned
            // to the static field, so the field never holds a partly filled table.
            Dictionary<SystemInformationType, Type> tmpTable =
                new Dictionary<SystemInformationType, Type>();
            // Dictionary.Add throws ArgumentException on a duplicate key. Inside a static
            // constructor that failure surfaces as a TypeInitializationException, and the class
            // then cannot be used, so each enum member may appear only once here.
            tmpTable.Add(SystemInformationType.MasterInformationBlock, typeof(NORRIRA.Decoder.Messages.L3.RrcMasterInformationBlock));
            tmpTable.Add(SystemInformationType.SchedulingBlock1, typeof(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlockSchedulingBlock1));
            tmpTable.Add(SystemInformationType.SchedulingBlock2, typeof(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlockSchedulingBlock2));
            // The entries are sorted as text, which puts SystemInformationBlock10 before
            // SystemInformationBlock2. The order does not affect lookup, because dictionary access
            // goes by key only.
            tmpTable.Add(SystemInformationType.SystemInformationBlock1, typeof(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock1));
            tmpTable.Add(SystemInformationType.SystemInformationBlock10, typeof(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock10));
            tmpTable.Add(SystemInformationType.SystemInformationBlock11, typeof(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock11));
            // Each Bis, Ter and p-numbered variant is its own enum member with its own target
            // class, so adding a new variant needs its own entry here.
            tmpTable.Add(SystemInformationType.SystemInformationBlock11Bis, typeof(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock11Bis));
            tmpTable.Add(SystemInformationType.SystemInformationBlock12, typeof(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock12));
            tmpTable.Add(SystemInformationType.SystemInformationBlock13, typeof(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock13));
            tmpTable.Add(SystemInformationType.SystemInformationBlock13p1, typeof(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock13p1));
            tmpTable.Add(SystemInformationType.SystemInformationBlock13p2, typeof(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock13p2));
            tmpTable.Add(SystemInformationType.SystemInformationBlock13p3, typeof(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock13p3));
            tmpTable.Add(SystemInformationType.SystemInformationBlock13p4, typeof(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock13p4));
            tmpTable.Add(SystemInformationType.SystemInformationBlock14, typeof(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock14));
            tmpTable.Add(SystemInformationType.SystemInformationBlock15, typeof(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock15));
            tmpTable.Add(SystemInformationType.SystemInformationBlock15Bis, typeof(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock15Bis));
            tmpTable.Add(SystemInformationType.SystemInformationBlock15p1, typeof(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock15p1));
            tmpTable.Add(SystemInformationType.SystemInformationBlock15p1Bis, typeof(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock15p1Bis));
            tmpTable.Add(SystemInformationType.SystemInformationBlock15p2, typeof(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock15p2));
            tmpTable.Add(SystemInformationType.SystemInformationBlock15p2Bis, typeof(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock15p2Bis));
            tmpTable.Add(SystemInformationType.SystemInformationBlock15p2Ter, typeof(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock15p2Ter));
            tmpTable.Add(SystemInformationType.SystemInformationBlock15p3, typeof(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock15p3));
            tmpTable.Add(SystemInformationType.SystemInformationBlock15p3Bis, typeof(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock15p3Bis));
            tmpTable.Add(SystemInformationType.SystemInformationBlock15p4, typeof(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock15p4));
            tmpTable.Add(SystemInformationType.SystemInformationBlock15p5, typeof(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock15p5));
            tmpTable.Add(SystemInformationType.SystemInformationBlock15p6, typeof(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock15p6));
            tmpTable.Add(SystemInformationType.SystemInformationBlock15p7, typeof(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock15p7));
            tmpTable.Add(SystemInformationType.SystemInformationBlock15p8, typeof(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock15p8));
            tmpTable.Add(SystemInformationType.SystemInformationBlock16, typeof(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock16));
            tmpTable.Add(SystemInformationType.SystemInformationBlock17, typeof(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock17));
            tmpTable.Add(SystemInformationType.SystemInformationBlock18, typeof(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock18));
            tmpTable.Add(SystemInformationType.SystemInformationBlock19, typeof(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock19));
            tmpTable.Add(SystemInformationType.SystemInformationBlock2, typeof(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock2));
            tmpTable.Add(SystemInformationType.SystemInformationBlock20, typeof(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock20));
            tmpTable.Add(SystemInformationType.SystemInformationBlock3, typeof(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock3));
            tmpTable.Add(SystemInformationType.SystemInformationBlock4, typeof(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock4));
            tmpTable.Add(SystemInformationType.SystemInformationBlock5, typeof(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock5));
            tmpTable.Add(SystemInformationType.SystemInformationBlock5Bis, typeof(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock5Bis));
            tmpTable.Add(SystemInformationType.SystemInformationBlock6, typeof(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock6));
            tmpTable.Add(SystemInformationType.SystemInformationBlock7, typeof(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock7));
            tmpTable.Add(SystemInformationType.SystemInformationBlock8, typeof(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock8));
            tmpTable.Add(SystemInformationType.SystemInformationBlock9, typeof(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock9));
            // Once assigned, the table is only read, by GetL3RootType.
            table = tmpTable;
        }

        /// <summary>
        /// Mapping from an <paramref name="enumValue" />
        /// to type corresponding to the root of the variants of the L3 message.
        /// </summary>
        /// <param name="enumValue">A member of enumeration</param>
        /// <returns>The type corresponding to input enumeration, or null if there is none</returns>
        /// <remarks>
        /// Implemented as a separate method and not as a getter in enum since enums for
        /// some reason does not support getters.
        /// </remarks>
        public static Type GetL3RootType( this SystemInformationType enumValue )
        {
            // Because SystemInformationType is an enum, enumValue cannot be null. An integer cast
            // to the enum that matches no entry simply misses the table.
            Type result = null;
            // When the key is absent, TryGetValue returns false and does not throw, so callers
            // must check the result for null before using it, for example before creating an
            // instance of the type.
            if (!table.TryGetValue(enumValue, out result))
            {
                result = null;
            }
            return result;
        }

        #endregion
    }
}
