/*
 * Maps a dictionary of string source properties onto answer-call settings parameters and exposes
 * them as typed properties. The converter's OnToParameters fills the instance it is given by
 * writing each parsed value through the property setters. Those setters store values in the base
 * class under a PropertyKey, with codec enums stored as int. The getters read back through the
 * same keys but mask what is stored: for the default executer the codec reads as None, and the
 * rates read as Default or None, as they also do when no codec is selected. Because the masking
 * happens only on read, stored values are kept and reappear once the executer or codec changes.
 */
using System;
using System.Collections.Generic;
using NORRIRA.ServiceModel.SettingsModel;
using NORRIRA.Domain.ServiceModel;
using System.Globalization;

namespace NORRIRA.Services.SettingsModel
{
    internal class AnswerSettingsConverter : ServiceSettingsConverter<AnswerSettings, AnswerSettingsParameters>
    {
        public AnswerSettingsConverter(IServiceSettingsManager serviceSettingsManager)
            : base(serviceSettingsManager)
        { }

        public override string SourceSettingsType
        {
            get
            {
                return PropertyKey.AnswerSettingSourceType;
            }
        }

        protected override AnswerSettingsParameters OnToParameters(AnswerSettingsParameters set, Dictionary<string, string> sourceProperties)
        {
            // Convert.ToBoolean with the invariant culture accepts "True" or "False" in any letter
            // case and throws FormatException for other text such as "1".
            sourceProperties.SafeUpdateValue(PropertyKey.AnswerSettingLabelOnlyWaitForCall, s=> {set.OnlyWaitForCall = Convert.ToBoolean(s, CultureInfo.InvariantCulture);} );
            // The rate setters do not check the codec, so rates are stored even when Codecs is
            // None.
            sourceProperties.SafeUpdateEnumValue<VoipCodecs>(PropertyKey.AnswerSettingLabelCodecs, (v)=>{set.Codecs = v;} );
            sourceProperties.SafeUpdateEnumValue<VoipCodecRateNarrowband>(PropertyKey.AnswerSettingLabelCodecRatesNarrowband, (v)=>{set.CodecRatesNarrowband = v;} );
            sourceProperties.SafeUpdateEnumValue<VoipCodecRateWideBand>(PropertyKey.AnswerSettingLabelCodecRatesWideBand, (v)=>{set.CodecRatesWideBand = v;} );
            sourceProperties.SafeUpdateEnumValue<VoipCodecRateEvrcB>(PropertyKey.AnswerSettingLabelCodecRatesEvrcB, (v)=>{set.CodecRatesEvrcB = v;} );
            // Returns the same instance it received, now updated.
            return set;
        }
    }

    public class AnswerSettingsParameters : BaseServiceSettingsParameters
    {
        public bool OnlyWaitForCall
        {
            get
            {
                return GetValue<bool, bool>((v) => v, PropertyKey.AnswerSettingLabelOnlyWaitForCall);
            }
            set
            {
                SetValue<bool, bool>(value, (v) => v, PropertyKey.AnswerSettingLabelOnlyWaitForCall);
            }
        }

        public VoipCodecs Codecs
        {
            get
            {
                // Masked on read only: a stored AMRNB still reads as None here, but it is kept for
                // non-default executers.
                if (IsDefaultExecuter)
                    return VoipCodecs.None;
                return GetEnumValue<int, VoipCodecs>(PropertyKey.AnswerSettingLabelCodecs);
            }
            set
            {
                SetValue<VoipCodecs, int>(value, (v)=> (int)v, PropertyKey.AnswerSettingLabelCodecs);
            }
        }

        public bool IsDefaultExecuter
        {
            get
            {
                // String == is an ordinal, case-sensitive comparison, so a label differing only in
                // case is not treated as the default.
                return ExecuterLabel == AnswerSettings.DefaultExecuterLabel;
            }
        }

        public VoipCodecRateNarrowband CodecRatesNarrowband
        {
            get
            {
                // Codecs already reports None for the default executer, so either condition yields
                // Default while the stored rate stays untouched.
                if (IsDefaultExecuter || Codecs == VoipCodecs.None)
                    return VoipCodecRateNarrowband.Default;
                return GetEnumValue<int, VoipCodecRateNarrowband>(PropertyKey.AnswerSettingLabelCodecRatesNarrowband);
            }
            set
            {
                SetValue<VoipCodecRateNarrowband, int>(value, (v) => (int)v, PropertyKey.AnswerSettingLabelCodecRatesNarrowband);
            }
        }

        public bool IsNarrowband
        {
            get
            {
                // Built on the masked Codecs getter, so this is false for the default executer
                // whatever codec is stored.
                return Codecs == VoipCodecs.AMRNB;
            }
        }

        public VoipCodecRateWideBand CodecRatesWideBand
        {
            get
            {
                if (IsDefaultExecuter || Codecs == VoipCodecs.None)
                    return VoipCodecRateWideBand.Default;
                return GetEnumValue<int, VoipCodecRateWideBand>(PropertyKey.AnswerSettingLabelCodecRatesWideBand);
            }
            set
            {
                SetValue<VoipCodecRateWideBand, int>(value, (v) => (int)v, PropertyKey.AnswerSettingLabelCodecRatesWideBand);
            }
        }

        public bool IsWideBand
        {
            get
            {
                return Codecs == VoipCodecs.AMRWB;
            }
        }

        public VoipCodecRateEvrcB CodecRatesEvrcB
        {
            get
            {
                // Unlike the narrowband and wideband rates, the EVRC-B fallback is None rather
                // than Default.
                if (IsDefaultExecuter || Codecs == VoipCodecs.None)
                    return VoipCodecRateEvrcB.None;
                return GetEnumValue<int, VoipCodecRateEvrcB>(PropertyKey.AnswerSettingLabelCodecRatesEvrcB);
            }
            set
            {
                SetValue<VoipCodecRateEvrcB, int>(value, (v) => (int)v, PropertyKey.AnswerSettingLabelCodecRatesEvrcB);
            }
        }

        public bool IsEvrcB
        {
            get
            {
                return Codecs == VoipCodecs.EvrcB;
            }
        }

    }
}
