namespace NORRIRA.Equipment.MIVOTO.TVP.CommonControl {
    // The namespace of the same name would hide the CommonControl class here.
    using CommonControl = NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl;
    
    
    /// <summary>
    /// Represents the gsm band capabilites. Contains properties and methods 
    /// in order to manage the band information elementss.
    /// </summary>
    [System.Serializable()]
    [System.CLSCompliantAttribute(false)]
    public class GsmBandCapability : CommonInformationElements {
        // Written: a request of this control's function (its callers build it from the operation alone).
        public GsmBandCapability(NORRIRA.Equipment.MIVOTO.TVP.Enums.OperationType operationType)
            : this(new NORRIRA.Equipment.MIVOTO.TVP.CommonControl.CommonControl170(operationType, NORRIRA.Equipment.MIVOTO.TVP.Enums.GASFunctionId.BandCapabilityControl))
        {
        }

        
        /// <summary>
        /// Initializes an instance of the <see cref="GsmBandCapability"/> class.
        /// </summary>
        /// <param name="cc">The <see cref="CommonControl"/>.</param>
        public GsmBandCapability(CommonControl cc) : 
                base(cc) {
        }
        
        /// <summary>
        /// Gets the current band capabilities of the UE.
        /// </summary>
        /// <value>The current band capability.</value>
        public NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.GsmBandTypes CurrentBandCapability {
            get {
                return this.GetBandTypes(NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.GsmBandCapabilityIEI.CurrentBandCapability);
            }
        }
        
        /// <summary>
        /// Gets the hardware band capability of the UE.
        /// </summary>
        /// <value>The hardware band capability.</value>
        public NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.GsmBandTypes HardwareBandCapability {
            get {
                return this.GetBandTypes(NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.GsmBandCapabilityIEI.HardwareBandCapability);
            }
        }
        
        /// <summary>
        /// Gets the GSM 900 band quality measurement capabillity for the current binary.
        /// </summary>
        /// <value>The currenly used quality measurement GSM 900 band capabillity.</value>
        public NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.Gsm900BandType CurrentPERGsmCapability {
            get {
                return this.GetGsm900BandType(NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.GsmBandCapabilityIEI.CurrentPERGsmCapability);
            }
        }
        
        /// <summary>
        /// Gets the GSM 900 band quality measurement hardware capabillity for the current binary.
        /// </summary>
        /// <value>The GSM 900 band hardware quality measurement capabillity.</value>
        public NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.Gsm900BandType HardwarePERGsmCapability {
            get {
                return this.GetGsm900BandType(NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.GsmBandCapabilityIEI.HardwarePERGsmCapability);
            }
        }
        
        /// <summary>
        /// Adds the current UE band support information element.
        /// </summary>
        /// <param name="current">The current.</param>
        public void AddCurrentGsmBandTypesIE(NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.GsmBandTypes current) {
            // The value is one byte, which is the length the getters accept. A GsmBandTypes value
            // wider than one byte would lose its high bits in the cast.
            this.AddIE(new NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControlIE(((byte)(NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.GsmBandCapabilityIEI.CurrentBandCapability)), ((byte)(current))));
        }
        
        /// <summary>
        /// Adds the current quality measurement GSM900 UE band support information element.
        /// </summary>
        /// <param name="current">The current.</param>
        public void AddCurrentPERGsm900BandTypeIE(NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.Gsm900BandType current) {
            this.AddIE(new NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControlIE(((byte)(NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.GsmBandCapabilityIEI.CurrentPERGsmCapability)), ((byte)(current))));
        }
        
        /// <summary>
        /// Gets the enumarable GSM band type for a <see cref="NORRIRA.Business.Band"/>.
        /// </summary>
        /// <param name="band">The band.</param>
        /// <returns>The enumarable GSM band.</returns>
        public static NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.GsmBandTypes GetGsmBandType(NORRIRA.Business.Band band) {
            // Bands are matched by descriptor identity, not by object reference.
            if ((band.Descriptor.Identity == NORRIRA.Business.Gsm.Band850.Descriptor.Identity)) {
                return NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.GsmBandTypes.Gsm850Capability;
            }
            else {
                // P-GSM, E-GSM and R-GSM all map to the one 900 capability. GetGsm900BandType
                // tells them apart.
                if (((band.Descriptor.Identity == NORRIRA.Business.Gsm.BandP900.Descriptor.Identity) 
                            || ((band.Descriptor.Identity == NORRIRA.Business.Gsm.BandE900.Descriptor.Identity) 
                            || (band.Descriptor.Identity == NORRIRA.Business.Gsm.BandR900.Descriptor.Identity)))) {
                    return NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.GsmBandTypes.Gsm900Capability;
                }
                else {
                    if ((band.Descriptor.Identity == NORRIRA.Business.Gsm.Band1800.Descriptor.Identity)) {
                        return NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.GsmBandTypes.Gsm1800Capability;
                    }
                    else {
                        if ((band.Descriptor.Identity == NORRIRA.Business.Gsm.Band1900.Descriptor.Identity)) {
                            return NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.GsmBandTypes.Gsm1900Capability;
                        }
                        else {
                            // Any band that is not 850, 900, 1800 or 1900 gives None, so callers
                            // cannot tell an unknown band from no support.
                            return NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.GsmBandTypes.None;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Gets the GSM 900 band capabillity for the specified band.
        /// </summary>
        /// <param name="band">The band.</param>
        /// <returns>The GSM 900 band capabillity.</returns>
        public static NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.Gsm900BandType GetGsm900BandType(NORRIRA.Business.Band band) {
            if ((band.Descriptor.Identity == NORRIRA.Business.Gsm.BandP900.Descriptor.Identity)) {
                return NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.Gsm900BandType.PGsmCapability;
            }
            else {
                if ((band.Descriptor.Identity == NORRIRA.Business.Gsm.BandE900.Descriptor.Identity)) {
                    return NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.Gsm900BandType.EGsmCapability;
                }
                else {
                    if ((band.Descriptor.Identity == NORRIRA.Business.Gsm.BandR900.Descriptor.Identity)) {
                        return NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.Gsm900BandType.RGsmCapability;
                    }
                    else {
                        // Every band outside the three 900 variants, including 850, 1800 and 1900,
                        // gives Undefined.
                        return NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.Gsm900BandType.Undefined;
                    }
                }
            }
        }
        
        private NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.GsmBandTypes GetBandTypes(NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.GsmBandCapabilityIEI iei) {
            // None is returned when the element is missing or its value is not exactly one byte.
            // The byte is cast without checking that it is a defined enum value.
            NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.GsmBandTypes bandTypes = NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.GsmBandTypes.None;
            NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControlIE ie = this.GetIE(((byte)(iei)));
            if ((ie != null)) {
                if ((ie.GetValue().Length == 1)) {
                    bandTypes = ((NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.GsmBandTypes)(ie.GetValue()[0]));
                }
            }
            return bandTypes;
        }
        
        private NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.Gsm900BandType GetGsm900BandType(NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.GsmBandCapabilityIEI iei) {
            // Undefined is returned when the element is missing or its value is not exactly one
            // byte. The byte is cast without a range check.
            NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.Gsm900BandType bandTypes = NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.Gsm900BandType.Undefined;
            NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControlIE ie = this.GetIE(((byte)(iei)));
            if ((ie != null)) {
                if ((ie.GetValue().Length == 1)) {
                    bandTypes = ((NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.Gsm900BandType)(ie.GetValue()[0]));
                }
            }
            return bandTypes;
        }
    }
}
namespace NORRIRA.Equipment.MIVOTO.TVP.CommonControl {
    using CommonControl = NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl;
    
    
    /// <summary>
    /// Represents the gsm cell bar settings of an UE. Contains properties and methods 
    /// in order to manage the cell bar information elementss.
    /// </summary>
    [System.Serializable()]
    [System.CLSCompliantAttribute(false)]
    public class GsmCellBar : CommonInformationElements {
        // Written: a request of this control's function (its callers build it from the operation alone).
        public GsmCellBar(NORRIRA.Equipment.MIVOTO.TVP.Enums.OperationType operationType)
            : this(new NORRIRA.Equipment.MIVOTO.TVP.CommonControl.CommonControl170(operationType, NORRIRA.Equipment.MIVOTO.TVP.Enums.GASFunctionId.CellBarControl))
        {
        }

        
        /// <summary>
        /// Initializes an instance of the <see cref="GsmCellBar"/> class.
        /// </summary>
        /// <param name="cc">The <see cref="CommonControl"/>.</param>
        public GsmCellBar(CommonControl cc) : 
                base(cc) {
        }
        
        /// <summary>
        /// Gets the current cell bar mode.
        /// </summary>
        /// <value>The cell bar mode.</value>
        public NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.GsmCellBarMode CellBarMode {
            get {
                // Normal is returned when no cell bar element is present or its value is not
                // exactly one byte.
                NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.GsmCellBarMode cellBarMode = NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.GsmCellBarMode.Normal;
                NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControlIE ie = this.GetIE(((byte)(NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.GsmCellBarIEI.CellBarModeIEI)));
                if ((ie != null)) {
                    if ((ie.GetValue().Length == 1)) {
                        // The stored byte is cast without a range check, so an unknown value gives
                        // an undefined enum value.
                        cellBarMode = ((NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.GsmCellBarMode)(ie.GetValue()[0]));
                    }
                }
                return cellBarMode;
            }
        }
        
        /// <summary>
        /// Adds the cell bar mode information element.
        /// </summary>
        /// <param name="cellBarMode">The cell bar mode.</param>
        public void AddCellBarModeIE(NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.GsmCellBarMode cellBarMode) {
            // The mode is stored as one byte, the only length the CellBarMode getter reads back.
            this.AddIE(new NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControlIE(((byte)(NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.GsmCellBarIEI.CellBarModeIEI)), ((byte)(cellBarMode))));
        }
    }
}
namespace NORRIRA.Equipment.MIVOTO.TVP.CommonControl {
    using CommonControl = NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl;
    
    
    /// <summary>
    /// Represents the cell selection settings. Contains properties and methods 
    /// in order to manage the cell selection information elementss.
    /// </summary>
    [System.Serializable()]
    [System.CLSCompliantAttribute(false)]
    public class GsmCellSelection : CommonInformationElements {
        // Written: a request of this control's function (its callers build it from the operation alone).
        public GsmCellSelection(NORRIRA.Equipment.MIVOTO.TVP.Enums.OperationType operationType)
            : this(new NORRIRA.Equipment.MIVOTO.TVP.CommonControl.CommonControl170(operationType, NORRIRA.Equipment.MIVOTO.TVP.Enums.GASFunctionId.CellSelectionControl))
        {
        }

        
        /// <summary>
        /// Initializes an instance of the <see cref="GsmCellSelection"/> class.
        /// </summary>
        /// <param name="cc">The <see cref="CommonControl"/>.</param>
        public GsmCellSelection(CommonControl cc) : 
                base(cc) {
        }
        
        /// <summary>
        /// Gets the allowed arfcn list.
        /// </summary>
        /// <value>The allowed arfcn.</value>
        public System.Collections.ObjectModel.Collection<ushort> AllowedArfcnList {
            get {
                return this.GetArfcnList(NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.GsmCellSelectionIEI.AllowedArfcnList);
            }
        }
        
        /// <summary>
        /// Gets the prevented arfcn list.
        /// </summary>
        /// <value>The prevented arfcn.</value>
        public System.Collections.ObjectModel.Collection<ushort> PreventedArfcnList {
            get {
                return this.GetArfcnList(NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.GsmCellSelectionIEI.PreventedArfcnList);
            }
        }
        
        /// <summary>
        /// Gets the allowed arfcn range list.
        /// </summary>
        /// <value>
        /// The allowed arfcn range list.
        /// </value>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1006:DoNotNestGenericTypesInMemberSignatures")]
        public System.Collections.Generic.IEnumerable<NORRIRA.DataModel.Range<ushort>> AllowedArfcnRange {
            get {
                System.Collections.ObjectModel.Collection<NORRIRA.DataModel.Range<ushort>> range = new System.Collections.ObjectModel.Collection<NORRIRA.DataModel.Range<ushort>>();
                // Every range element with this IEI adds one range. An element whose value does
                // not split into exactly two 16-bit values is skipped.
                foreach (NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControlIE ccIE in this.GetAllIE(((byte)(NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.GsmCellSelectionIEI.AllowedArfcnRange)))) {
                    System.Collections.ObjectModel.Collection<ushort> items = ccIE.GetUInt16();
                    if ((items.Count == 2)) {
                        // Each value passes through ToLittleEndian, matching the ToBigEndian
                        // conversion applied when the range is written.
                        ushort min = NORRIRA.Equipment.EMP.EndianConverter.ToLittleEndian(items[0]);
                        ushort max = NORRIRA.Equipment.EMP.EndianConverter.ToLittleEndian(items[1]);
                        range.Add(new NORRIRA.DataModel.Range<ushort>(min, max));
                    }
                }
                return System.Linq.Enumerable.AsEnumerable(range);
            }
        }
        
        /// <summary>
        /// Adds the allowed arfcn information element by a list of arfcns.
        /// </summary>
        /// <param name="allowedArfcn">The allowed arfcn list.</param>
        public void AddAllowedArfcnIE(System.Collections.ObjectModel.Collection<ushort> allowedArfcn) {
            this.AddAllowedArfcnIE(GsmCellSelection.GetChannelNumbersAsBytes(allowedArfcn));
        }
        
        /// <summary>
        /// Adds the allowed arfcn information element.
        /// </summary>
        /// <param name="allowedArfcn">The allowed arfcn collection.</param>
        public void AddAllowedArfcnIE(NORRIRA.Business.BandChannelCollection allowedArfcn) {
            // Only the descriptors are kept, so the shared descriptor overload applies the same
            // 1900 offset.
            NORRIRA.Business.BandChannelDescriptorCollection bcdc = new NORRIRA.Business.BandChannelDescriptorCollection();
            foreach (NORRIRA.Business.BandChannel bandChannel in allowedArfcn) {
                bcdc.Add(bandChannel.Descriptor);
            }
            this.AddAllowedArfcnIE(bcdc);
        }
        
        /// <summary>
        /// Adds the allowed arfcn information element.
        /// </summary>
        /// <param name="allowedArfcn">The allowed arfcn collection.</param>
        public void AddAllowedArfcnIE(NORRIRA.Business.BandChannelDescriptorCollection allowedArfcn) {
            this.AddAllowedArfcnIE(GsmCellSelection.GetBandChannelsAsBytes(allowedArfcn));
        }
        
        /// <summary>
        /// Adds the allowed arfcn information element.
        /// </summary>
        /// <param name="allowedArfcn">The allowed arfcn.</param>
        public void AddAllowedArfcnIE(byte[] allowedArfcn) {
            // The length is the byte count, two bytes per channel. The cast to ushort keeps only
            // the low 16 bits of the length.
            this.AddIE(new NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControlIE(((byte)(NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.GsmCellSelectionIEI.AllowedArfcnList)), allowedArfcn, ((ushort)(allowedArfcn.Length))));
        }
        
        /// <summary>
        /// Adds the prevented arfcn information element by a list of arfcns.
        /// </summary>
        /// <param name="preventedArfcn">The prevented arfcn list.</param>
        public void AddPreventedArfcnIE(System.Collections.ObjectModel.Collection<ushort> preventedArfcn) {
            this.AddPreventedArfcnIE(GsmCellSelection.GetChannelNumbersAsBytes(preventedArfcn));
        }
        
        /// <summary>
        /// Adds the prevented arfcn information element.
        /// </summary>
        /// <param name="preventedArfcn">The prevented arfcn collection.</param>
        public void AddPreventedArfcnIE(NORRIRA.Business.BandChannelCollection preventedArfcn) {
            // Only the descriptors are kept, so the shared descriptor overload applies the same
            // 1900 offset.
            NORRIRA.Business.BandChannelDescriptorCollection bcdc = new NORRIRA.Business.BandChannelDescriptorCollection();
            foreach (NORRIRA.Business.BandChannel bandChannel in preventedArfcn) {
                bcdc.Add(bandChannel.Descriptor);
            }
            this.AddPreventedArfcnIE(bcdc);
        }
        
        /// <summary>
        /// Adds the prevented arfcn information element.
        /// </summary>
        /// <param name="preventedArfcn">The prevented arfcn collection.</param>
        public void AddPreventedArfcnIE(NORRIRA.Business.BandChannelDescriptorCollection preventedArfcn) {
            this.AddPreventedArfcnIE(GsmCellSelection.GetBandChannelsAsBytes(preventedArfcn));
        }
        
        /// <summary>
        /// Adds the prevented arfcn information element.
        /// </summary>
        /// <param name="preventedArfcn">The prevented arfcn.</param>
        public void AddPreventedArfcnIE(byte[] preventedArfcn) {
            this.AddIE(new NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControlIE(((byte)(NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.GsmCellSelectionIEI.PreventedArfcnList)), preventedArfcn, ((ushort)(preventedArfcn.Length))));
        }
        
        /// <summary>
        /// Adds the allowed arfcn range information element.
        /// </summary>
        /// <param name="allowedRange">The allowed range.</param>
        public void AddAllowedArfcnRangeIE(NORRIRA.DataModel.Range<ushort> allowedRange) {
            // A null range adds nothing and raises no error.
            if ((allowedRange != null)) {
                // The range takes four bytes: Min in bytes 0 and 1, Max in bytes 2 and 3. Each
                // value is converted with ToBigEndian first. AllowedArfcnRange reads the values
                // back in the same order.
                byte[] arfcnBytes = new byte[4];
                System.BitConverter.GetBytes(EndianConverter.ToBigEndian(allowedRange.Min)).CopyTo(arfcnBytes, 0);
                System.BitConverter.GetBytes(EndianConverter.ToBigEndian(allowedRange.Max)).CopyTo(arfcnBytes, 2);
                this.AddIE(new NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControlIE(((byte)(NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.GsmCellSelectionIEI.AllowedArfcnRange)), arfcnBytes, ((byte)(arfcnBytes.Length))));
            }
        }
        
        /// <summary>
        /// Determines whether two arfcn lists are equal.
        /// First list is a collection of SelectableItem containing a band channel. since the internal ids for GSM and 
        /// GSM1900 is the same regardless on UTRA, these channels must be converted to the internal identity. (the
        /// converted identiy is sent to binary if this list is just one, otherwise a new id is created for each arfcn).
        /// In order to convert the channels, a new list is created where the values are converted.
        /// </summary>
        /// <param name="arfcn1">The arfcn1.</param>
        /// <param name="arfcn2">The arfcn2.</param>
        /// <returns><c>true</c> if two arfcn lists are equal; otherwise, <c>false</c>.</returns>
        public static bool IsEqualArfcnLists(NORRIRA.Business.BandChannelDescriptorCollection arfcn1, System.Collections.ObjectModel.Collection<ushort> arfcn2) {
            bool equal = false;
            System.Collections.ObjectModel.Collection<ushort> arfcn1Mod = new System.Collections.ObjectModel.Collection<ushort>();
            foreach (NORRIRA.Configuration.SelectableItem<NORRIRA.Business.BandChannelDescriptor> channel in arfcn1) {
                if ((channel.Item.BandDescriptor.Identity == NORRIRA.Business.Gsm.Band1900.Descriptor.Identity)) {
                    // This uses the same 1024 offset as GetBandChannelsAsBytes. The descriptor
                    // list is compared in the form the device reports. For example, 1900 channel
                    // 600 is compared as 1624.
                    arfcn1Mod.Add(((ushort)((channel.Item.ChannelNumber + 1024))));
                }
                else {
                    arfcn1Mod.Add(((ushort)(channel.Item.ChannelNumber)));
                }
            }
            // The lists are equal when their counts match and every value of the first list occurs
            // in the second. Order is ignored. Duplicates are only counted, not matched pairwise,
            // so {1, 1, 2} and {1, 2, 2} compare as equal. Two empty lists are equal.
            if ((arfcn1Mod.Count == arfcn2.Count)) {
                equal = true;
                foreach (ushort cc in arfcn1Mod) {
                    if ((arfcn2.Contains(cc) == false)) {
                        equal = false;
                        break;
                    }
                }
            }
            return equal;
        }
        
        /// <summary>
        /// Gets the type of the current cell selection.
        /// </summary>
        /// <returns>The current cell selection type.</returns>
        public NORRIRA.Domain.Addition.CellSelectionType GetCurrentCellSelectionType() {
            // A prevented list takes priority. It is reported even when allowed channels or ranges
            // are also present.
            System.Collections.ObjectModel.Collection<ushort> prevented = this.PreventedArfcnList;
            if ((prevented.Count > 0)) {
                return NORRIRA.Domain.Addition.CellSelectionType.Prevented;
            }
            else {
                System.Collections.ObjectModel.Collection<ushort> allowed = this.AllowedArfcnList;
                System.Collections.Generic.IEnumerable<NORRIRA.DataModel.Range<ushort>> allowedRange = this.AllowedArfcnRange;
                // Either an allowed channel list or at least one allowed range counts as Locked.
                // Only when both are empty is the state Unlocked.
                if ((allowed.Count > 0)) {
                    return NORRIRA.Domain.Addition.CellSelectionType.Locked;
                }
                else {
                    if ((System.Linq.Enumerable.Count(allowedRange) > 0)) {
                        return NORRIRA.Domain.Addition.CellSelectionType.Locked;
                    }
                    else {
                        return NORRIRA.Domain.Addition.CellSelectionType.Unlocked;
                    }
                }
            }
        }
        
        /// <summary>
        /// Tries to get the current cell selection.
        /// </summary>
        /// <returns>The current cell selection information elements.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public NORRIRA.Domain.Addition.LockInformation GetCurrentCellSelection() {
            // Returns null when nothing is prevented and there are no allowed channels or ranges.
            NORRIRA.Domain.Addition.LockInformation cellSelectionInfo = null;
            System.Collections.ObjectModel.Collection<ushort> prevented = this.PreventedArfcnList;
            // As in GetCurrentCellSelectionType, prevented channels take priority over allowed
            // ones.
            if ((prevented.Count > 0)) {
                System.Collections.Generic.List<NORRIRA.Domain.Addition.CellSelection> ignoredCells = new System.Collections.Generic.List<NORRIRA.Domain.Addition.CellSelection>();
                foreach (ushort cc in prevented) {
                    // Each stored number still carries the 1900 offset, so FindChannel is called
                    // with isGsm true to remove it.
                    NORRIRA.Business.BandChannel bandChannel = GsmCellSelection.FindChannel(NORRIRA.Business.Gsm.AllBands, cc, true);
                    System.Collections.Generic.List<ushort> cellList = new System.Collections.Generic.List<ushort>(new ushort[1] {
                                0});
                    if ((bandChannel != null)) {
                        NORRIRA.Domain.Addition.CellSelection cellSelection = new NORRIRA.Domain.Addition.CellSelection(bandChannel.Descriptor, cellList);
                        ignoredCells.Add(cellSelection);
                    }
                }
                if ((ignoredCells.Count > 0)) {
                    cellSelectionInfo = new NORRIRA.Domain.Addition.LockInformation(NORRIRA.Domain.Addition.CellSelectionType.Prevented, NORRIRA.Business.Gsm.TechnologyDescriptor, new System.Collections.Generic.List<NORRIRA.Domain.Addition.CellRangeSelection>(), ignoredCells, false);
                }
            }
            else {
                System.Collections.ObjectModel.Collection<ushort> allowedArfcn = this.AllowedArfcnList;
                if (((allowedArfcn.Count > 0) 
                            || (System.Linq.Enumerable.Count(this.AllowedArfcnRange) > 0))) {
                    System.Collections.Generic.List<NORRIRA.Domain.Addition.CellSelection> onlyCells = new System.Collections.Generic.List<NORRIRA.Domain.Addition.CellSelection>();
                    foreach (ushort cc in allowedArfcn) {
                        NORRIRA.Business.BandChannel bandChannel = GsmCellSelection.FindChannel(NORRIRA.Business.Gsm.AllBands, cc, true);
                        System.Collections.Generic.List<ushort> cellList = new System.Collections.Generic.List<ushort>(new ushort[1] {
                                    0});
                        if ((bandChannel != null)) {
                            NORRIRA.Domain.Addition.CellSelection cellSelection = new NORRIRA.Domain.Addition.CellSelection(bandChannel.Descriptor, cellList);
                            onlyCells.Add(cellSelection);
                        }
                    }
                    System.Collections.Generic.IEnumerable<NORRIRA.DataModel.Range<ushort>> allowedRange = this.AllowedArfcnRange;
                    System.Collections.Generic.List<NORRIRA.Domain.Addition.CellRangeSelection> rangeSelectionList = new System.Collections.Generic.List<NORRIRA.Domain.Addition.CellRangeSelection>();
                    foreach (NORRIRA.DataModel.Range<ushort> range in allowedRange) {
                        NORRIRA.Business.BandChannel min = GsmCellSelection.FindChannel(NORRIRA.Business.Gsm.AllBands, range.Min, true);
                        NORRIRA.Business.BandChannel max = GsmCellSelection.FindChannel(NORRIRA.Business.Gsm.AllBands, range.Max, true);
                        // A range is skipped when either end cannot be resolved to a channel, so
                        // no range is kept with a missing end.
                        if (((min != null) 
                                    && (max != null))) {
                            NORRIRA.Domain.Addition.CellRangeSelection rangeSelection = new NORRIRA.Domain.Addition.CellRangeSelection(min.Descriptor, max.Descriptor);
                            rangeSelectionList.Add(rangeSelection);
                        }
                    }
                    // A locked result is built only when at least one channel or range was
                    // resolved.
                    if (((onlyCells.Count > 0) 
                                || (rangeSelectionList.Count > 0))) {
                        cellSelectionInfo = new NORRIRA.Domain.Addition.LockInformation(NORRIRA.Domain.Addition.CellSelectionType.Locked, NORRIRA.Business.Gsm.TechnologyDescriptor, rangeSelectionList, onlyCells, false);
                    }
                }
            }
            return cellSelectionInfo;
        }
        
        /// <summary>
        /// Resolves a channel number to one band channel across all bands. The result depends on
        /// how many matches are found. No match gives null. One match is returned as is. Two
        /// matches with isGsm true are settled by choose1900. More than two give the first match.
        /// Two matches with isGsm false also leave the result null.
        /// </summary>
        private static NORRIRA.Business.BandChannel FindChannel(NORRIRA.Business.BandCollection bands, int channelNumber, bool isGsm) {
            NORRIRA.Business.BandChannel bandChannel = null;
            bool choose1900 = false;
            if ((isGsm == true)) {
                // Channel numbers above 1023 carry the offset of 1024 that GetBandChannelsAsBytes
                // and IsEqualArfcnLists add for GSM 1900 channels. The offset is removed here and
                // the 1900 band is preferred later. For example, 1536 is searched as channel 512
                // with choose1900 set. The offset is only handled when isGsm is true.
                if ((channelNumber > 1023)) {
                    channelNumber = (channelNumber - 1024);
                    choose1900 = true;
                }
            }
            System.Collections.Generic.List<NORRIRA.Business.BandChannel> bandChannels = new System.Collections.Generic.List<NORRIRA.Business.BandChannel>();
            // Each band adds at most one match from Channels and one from AdditionalChannels. The
            // match count therefore grows with the number of bands that share the number, not with
            // duplicates inside a band.
            foreach (NORRIRA.Business.Band band in bands) {
                System.Collections.Generic.IEnumerable<NORRIRA.Business.BandChannel> lista = System.Linq.Enumerable.Where(band.Channels, ch => ch.Descriptor.ChannelNumber == channelNumber);
                if ((System.Linq.Enumerable.Count(lista) > 0)) {
                    bandChannels.Add(System.Linq.Enumerable.First(lista));
                }
                System.Collections.Generic.IEnumerable<NORRIRA.Business.BandChannel> listb = System.Linq.Enumerable.Where(band.AdditionalChannels, ch => ch.Descriptor.ChannelNumber == channelNumber);
                if ((System.Linq.Enumerable.Count(listb) > 0)) {
                    bandChannels.Add(System.Linq.Enumerable.First(listb));
                }
            }
            if ((System.Linq.Enumerable.Count(bandChannels) == 1)) {
                bandChannel = System.Linq.Enumerable.First(bandChannels);
            }
            else {
                if (((System.Linq.Enumerable.Count(bandChannels) == 2) 
                            && isGsm)) {
                    // Two matches usually mean the number exists in both 1800 and 1900. The offset
                    // decides which one is meant: 512 picks 1800 and 1536 picks 1900. If neither
                    // match belongs to the preferred band, the first match is used.
                    bandChannel = System.Linq.Enumerable.FirstOrDefault(bandChannels, bandchannel => bandchannel.BandDescriptor.Equals(choose1900 ? NORRIRA.Business.Gsm.Band1900.Descriptor : NORRIRA.Business.Gsm.Band1800.Descriptor));
                    if ((bandChannel == null)) {
                        bandChannel = System.Linq.Enumerable.First(bandChannels);
                    }
                }
                else {
                    if ((System.Linq.Enumerable.Count(bandChannels) > 2)) {
                        bandChannel = System.Linq.Enumerable.First(bandChannels);
                    }
                }
            }
            return bandChannel;
        }
        
        private static byte[] GetBandChannelsAsBytes(NORRIRA.Business.BandChannelDescriptorCollection collection) {
            System.Collections.Generic.List<byte> channels = new System.Collections.Generic.List<byte>();
            foreach (NORRIRA.Configuration.SelectableItem<NORRIRA.Business.BandChannelDescriptor> channel in collection) {
                if ((channel.Item.BandDescriptor.Identity == NORRIRA.Business.Gsm.Band1900.Descriptor.Identity)) {
                    // A GSM 1900 channel is stored as its number plus 1024, so it stays distinct
                    // from an 1800 channel with the same number. For example, 1900 channel 512 is
                    // written as 1536, i.e. 0x0600, as two bytes. FindChannel reverses this
                    // offset.
                    channels.AddRange(System.BitConverter.GetBytes(EndianConverter.ToBigEndian(((ushort)((channel.Item.ChannelNumber + 1024))))));
                }
                else {
                    channels.AddRange(System.BitConverter.GetBytes(EndianConverter.ToBigEndian(((ushort)(channel.Item.ChannelNumber)))));
                }
            }
            return channels.ToArray();
        }
        
        /// <summary>
        /// Values are written exactly as given, with no 1024 offset. A GSM 1900 channel passed here
        /// must already carry the offset. Each channel takes two bytes, so three channels give six
        /// bytes.
        /// </summary>
        private static byte[] GetChannelNumbersAsBytes(System.Collections.ObjectModel.Collection<ushort> channels) {
            System.Collections.Generic.List<byte> channelList = new System.Collections.Generic.List<byte>();
            foreach (ushort channel in channels) {
                channelList.AddRange(System.BitConverter.GetBytes(EndianConverter.ToBigEndian(channel)));
            }
            return channelList.ToArray();
        }
        
        /// <summary>
        /// Returns a new collection on every call. Changing it does not change the stored element.
        /// </summary>
        private System.Collections.ObjectModel.Collection<ushort> GetArfcnList(NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.GsmCellSelectionIEI iei) {
            System.Collections.ObjectModel.Collection<ushort> arfcnList = new System.Collections.ObjectModel.Collection<ushort>();
            NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControlIE ie = this.GetIE(((byte)(iei)));
            if ((ie != null)) {
                System.Collections.ObjectModel.Collection<ushort> arfcnListTemp = ie.GetUInt16();
                foreach (ushort arfcn in arfcnListTemp) {
                    // Each 16-bit value passes through ToLittleEndian, matching the ToBigEndian
                    // conversion in GetBandChannelsAsBytes and GetChannelNumbersAsBytes. A missing
                    // element gives an empty list, never null.
                    arfcnList.Add(((ushort)(NORRIRA.Equipment.EMP.EndianConverter.ToLittleEndian(arfcn))));
                }
            }
            return arfcnList;
        }
    }
}
