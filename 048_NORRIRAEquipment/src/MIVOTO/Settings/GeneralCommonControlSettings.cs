/*
 * Holds a serialisable, user-scoped set of values: a block id, a function id, an operation type,
 * an element count, and six numbered pairs of an element number with its data string. Each
 * property reads and writes an entry in the base class's string-keyed store under its own name, so
 * the values persist through PersistentSettingsProvider instead of through fields. Enterprise
 * Library validation attributes declare inclusive ranges on the function id and the six element
 * numbers. OnCreateSet lets the base produce further sets of this type, and a protected
 * constructor supports ISerializable deserialisation.
 */
using System;
using NORRIRA.Configuration;
using System.CodeDom.Compiler;
using System.Configuration;
using System.ComponentModel;
using NORRIRA.Equipment.MIVOTO.Properties;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;

namespace NORRIRA.Equipment.MIVOTO.Settings
{
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public partial class GeneralCommonControlSettings : PersistentSettingsSet<GeneralCommonControlSettings>
    {
        /// <summary>
        /// Adds no state of its own, because every value lives in the base's keyed store.
        /// </summary>
        public GeneralCommonControlSettings()
        {
        }

        [UserScopedSetting]
        [Browsable(true)]
        public NORRIRA.Equipment.MIVOTO.TVP.Enums.CCBlockId BlockId
        {
            get
            {
                // The store holds values as object, so the getter unboxes to the enum. The key
                // must match the setter's key exactly, or reads and writes would reach different
                // entries.
                return ((NORRIRA.Equipment.MIVOTO.TVP.Enums.CCBlockId)(this["BlockId"]));
            }
            set
            {
                this["BlockId"] = value;
            }
        }

        [UserScopedSetting()]
        [Browsable(true)]
        [RangeValidator(0, RangeBoundaryType.Inclusive, 63, RangeBoundaryType.Inclusive)]
        public int FunctionId
        {
            get
            {
                return ((int)(this["FunctionId"]));
            }
            set
            {
                this["FunctionId"] = value;
            }
        }

        [UserScopedSetting()]
        [Browsable(true)]
        public NORRIRA.Equipment.MIVOTO.TVP.Enums.OperationType OperationType
        {
            get
            {
                return ((NORRIRA.Equipment.MIVOTO.TVP.Enums.OperationType)(this["OperationType"]));
            }
            set
            {
                this["OperationType"] = value;
            }
        }

        /// <summary>
        /// No range validator is attached here, unlike FunctionId and the IeNumber properties, so
        /// the attributes put no limit on this count.
        /// </summary>
        [UserScopedSetting()]
        [Browsable(true)]
        public int NumberOfIe
        {
            get
            {
                return ((int)(this["NumberOfIe"]));
            }
            set
            {
                this["NumberOfIe"] = value;
            }
        }

        /// <summary>
        /// The bounds are given as strings together with typeof(byte), which matches the property's
        /// type, and they span 0 to 255 inclusive.
        /// </summary>
        [RangeValidator(typeof(byte), "0", RangeBoundaryType.Inclusive, "255", RangeBoundaryType.Inclusive)]
        [UserScopedSetting()]
        [Browsable(true)]
        public byte IeNumber1
        {
            get
            {
                // Unboxes to byte, so the stored entry must be a boxed byte; an int boxed in this
                // entry would throw InvalidCastException here.
                return ((byte)(this["IeNumber1"]));
            }
            set
            {
                this["IeNumber1"] = value;
            }
        }

        [UserScopedSetting()]
        [Browsable(true)]
        public string IeData1
        {
            get
            {
                // This is a reference cast, so a null entry reads back as null instead of
                // throwing.
                return ((string)(this["IeData1"]));
            }
            set
            {
                this["IeData1"] = value;
            }
        }

        /// <summary>
        /// The same pattern repeats for pairs 2 to 6. Number N pairs with IeDataN by name only, and
        /// nothing in this class links the two.
        /// </summary>
        [UserScopedSetting()]
        [Browsable(true)]
        [RangeValidator(typeof(byte), "0", RangeBoundaryType.Inclusive, "255", RangeBoundaryType.Inclusive)]
        public byte IeNumber2
        {
            get
            {
                return ((byte)(this["IeNumber2"]));
            }
            set
            {
                this["IeNumber2"] = value;
            }
        }

        [UserScopedSetting()]
        [Browsable(true)]
        public string IeData2
        {
            get
            {
                return ((string)(this["IeData2"]));
            }
            set
            {
                this["IeData2"] = value;
            }
        }

        [UserScopedSetting()]
        [Browsable(true)]
        [RangeValidator(typeof(byte), "0", RangeBoundaryType.Inclusive, "255", RangeBoundaryType.Inclusive)]
        public byte IeNumber3
        {
            get
            {
                return ((byte)(this["IeNumber3"]));
            }
            set
            {
                this["IeNumber3"] = value;
            }
        }

        [UserScopedSetting()]
        [Browsable(true)]
        public string IeData3
        {
            get
            {
                return ((string)(this["IeData3"]));
            }
            set
            {
                this["IeData3"] = value;
            }
        }

        [UserScopedSetting()]
        [Browsable(true)]
        [RangeValidator(typeof(byte), "0", RangeBoundaryType.Inclusive, "255", RangeBoundaryType.Inclusive)]
        public byte IeNumber4
        {
            get
            {
                return ((byte)(this["IeNumber4"]));
            }
            set
            {
                this["IeNumber4"] = value;
            }
        }

        [UserScopedSetting()]
        [Browsable(true)]
        public string IeData4
        {
            get
            {
                return ((string)(this["IeData4"]));
            }
            set
            {
                this["IeData4"] = value;
            }
        }

        [UserScopedSetting()]
        [Browsable(true)]
        [RangeValidator(typeof(byte), "0", RangeBoundaryType.Inclusive, "255", RangeBoundaryType.Inclusive)]
        public byte IeNumber5
        {
            get
            {
                return ((byte)(this["IeNumber5"]));
            }
            set
            {
                this["IeNumber5"] = value;
            }
        }

        [UserScopedSetting()]
        [Browsable(true)]
        public string IeData5
        {
            get
            {
                return ((string)(this["IeData5"]));
            }
            set
            {
                this["IeData5"] = value;
            }
        }

        [UserScopedSetting()]
        [Browsable(true)]
        [RangeValidator(typeof(byte), "0", RangeBoundaryType.Inclusive, "255", RangeBoundaryType.Inclusive)]
        public byte IeNumber6
        {
            get
            {
                return ((byte)(this["IeNumber6"]));
            }
            set
            {
                this["IeNumber6"] = value;
            }
        }

        [UserScopedSetting()]
        [Browsable(true)]
        public string IeData6
        {
            get
            {
                return ((string)(this["IeData6"]));
            }
            set
            {
                this["IeData6"] = value;
            }
        }

        #region Constructors

        /// <summary>
        /// Deserialisation hands info and context straight to the base; this class has no fields of
        /// its own to restore.
        /// </summary>
        protected GeneralCommonControlSettings(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Overridden Methods

        /// <summary>
        /// Returns a new instance of this type for the given Guid, so sets created through this
        /// hook keep the derived type and its properties.
        /// </summary>
        protected override PersistentSettingsSet OnCreateSet(System.Guid identity)
        {
            return new GeneralCommonControlSettings(identity);
        }

        #endregion
    }
}
