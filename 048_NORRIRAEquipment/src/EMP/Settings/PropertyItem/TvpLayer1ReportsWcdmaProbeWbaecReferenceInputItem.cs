/*
 * Wraps TvpProbeId.WbaecReferenceInput as an on/off settings item; the base class receives the
 * enabled value and the flags false and false.
 */
using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpLayer1ReportsWcdmaProbeWbaecReferenceInputItem>))]
    public class TvpLayer1ReportsWcdmaProbeWbaecReferenceInputItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Chains with false, so an item created without arguments has this probe switched off.
        /// </summary>
        public TvpLayer1ReportsWcdmaProbeWbaecReferenceInputItem()
            : this(false)
        {
        }

        public TvpLayer1ReportsWcdmaProbeWbaecReferenceInputItem(Boolean enabled)
            : base(enabled, TvpProbeId.WbaecReferenceInput, false, false)
        {
        }
    }
}
