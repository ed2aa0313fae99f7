/*
 * Stages and sends the GSM serving-system frequency band and TCH frequency band information
 * elements, and defines singleton descriptors and value classes that turn GSM band, channel mode,
 * channel type and hopping values into text or integers. A derived composer calls the IfChanged or
 * OutOfContext methods while composing, and each call leaves at most one pending element in a
 * private field. OnFinalCompose2 then records each pending element as the latest one, sends it and
 * clears the field. The staging calls must therefore come before OnFinalCompose2 in the same
 * cycle, and within a cycle only the last staging call for a band counts.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.Globalization;
using System.Collections.Generic;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    #region FrequencyBandComposer

    /// <summary>
    /// Each band element goes through two phases: staging into a pending field, then sending in the
    /// final compose step. The Latest properties remember what was last sent, so the next staging
    /// call can skip unchanged values.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.GsmServingSystemFrequencyBand)]
    [ComposesInformationElement(InformationElementIdentity.GsmServingSystemFrequencyBandTch)]
    [ComposerDependency(MessageIdentity.GsmLayer3Cell)]
    public abstract class FrequencyBandComposer : Composer
    {
        #region Private Fields

        /// <summary>
        /// Pending band element for the current cycle; null means no band element is sent at the
        /// end of the cycle.
        /// </summary>
        private FrequencyBand frequencyBandToSend;
        /// <summary>
        /// Pending TCH band element, kept apart from the band field so the two elements change and
        /// send independently.
        /// </summary>
        private FrequencyBandTch frequencyBandTchToSend;

        #endregion

        #region Protected and Private Methods

        #region OnCompose

        /// <summary>
        /// Latest is assigned before Send so that the next IfChanged call compares against the
        /// element just sent. Clearing the pending field afterwards stops the same element from
        /// being sent again next cycle. The producerInput argument is not read here.
        /// </summary>
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            if (frequencyBandToSend != null)
            {
                this.LatestFrequencyBand = frequencyBandToSend;
                Send(LatestFrequencyBand);
                frequencyBandToSend = null;
            }

            // Checked separately from the band above, so a cycle may send only one of the two
            // elements, both, or neither.
            if (frequencyBandTchToSend != null)
            {
                this.LatestFrequencyBandTch = frequencyBandTchToSend;
                Send(LatestFrequencyBandTch);
                frequencyBandTchToSend = null;
            }
        }

        #endregion

        #region Compose subportions

        /// <summary>
        /// The pending field is cleared first, so a call that finds no change also cancels anything
        /// staged earlier in the same cycle. A new element is staged when nothing has been sent
        /// yet, when the last element sent was out of context, or when CompareTo reports a
        /// different band. For example, if the latest element holds band A in context, passing A
        /// stages nothing and passing B stages a new element. This method is virtual, so derived
        /// composers may change the rule.
        /// </summary>
        protected virtual void CreateFrequencyBandIfChanged(UtcTime utcTime, PairedBand value)
        {
            frequencyBandToSend = null;

            if ((LatestFrequencyBand == null) ||
                (LatestFrequencyBand.InContext == false) ||
                (LatestFrequencyBand.Value.CompareTo(value) != 0))
            {
                this.CreateFrequencyBand(utcTime, value);
            }
        }

        /// <summary>
        /// An out-of-context element is staged only if the last element sent was in context.
        /// Repeated calls therefore yield one such element, and if nothing was ever sent they yield
        /// none. The element is built with the constructor that takes no band value.
        /// </summary>
        protected void CreateFrequencyBandOutOfContext(UtcTime utcTime)
        {
            frequencyBandToSend = null;
            if ((LatestFrequencyBand != null) &&
                (LatestFrequencyBand.InContext == true))
            {
                frequencyBandToSend = new FrequencyBand(utcTime, this.ProviderInstanceIdentity);
            }
        }

        /// <summary>
        /// Same change rule as the band variant, applied to the TCH element and its own latest
        /// value. Unlike the band variant, this method is not virtual.
        /// </summary>
        protected void CreateFrequencyBandTchIfChanged(UtcTime utcTime, PairedBand value)
        {
            frequencyBandTchToSend = null;
            if ((LatestFrequencyBandTch == null) ||
                (LatestFrequencyBandTch.InContext == false) ||
                (LatestFrequencyBandTch.Value.CompareTo(value) != 0))
            {
                this.CreateFrequencyBandTch(utcTime, value);
            }
        }

        /// <summary>
        /// Same rule as CreateFrequencyBandOutOfContext, applied to the TCH element. A band that is
        /// already out of context produces no further element.
        /// </summary>
        protected void CreateFrequencyBandTchOutOfContext(UtcTime utcTime)
        {
            frequencyBandTchToSend = null;
            if ((LatestFrequencyBandTch != null) &&
                (LatestFrequencyBandTch.InContext == true))
            {
                frequencyBandTchToSend = new FrequencyBandTch(utcTime, this.ProviderInstanceIdentity);
            }
        }

        #region Private Methods

        /// <summary>
        /// Builds the pending element with a band value and stamps it with this composer's provider
        /// instance identity.
        /// </summary>
        private void CreateFrequencyBand(UtcTime utcTime, PairedBand value)
        {
            frequencyBandToSend = new FrequencyBand(utcTime, this.ProviderInstanceIdentity, value);
        }

        private void CreateFrequencyBandTch(UtcTime utcTime, PairedBand value)
        {
            frequencyBandTchToSend = new FrequencyBandTch(utcTime, this.ProviderInstanceIdentity, value);
        }

        #endregion

        #endregion

        #endregion

        #region Properties

        /// <summary>
        /// Last band element handed to Send, or null before the first send. Only OnFinalCompose2
        /// sets it, through the private setter.
        /// </summary>
        protected FrequencyBand LatestFrequencyBand { get; private set; }

        protected FrequencyBandTch LatestFrequencyBandTch { get; private set; }

        #endregion
    }

    #endregion
    #region GsmServingSystemFrequencyBand

    [SinglePropertyAccessor(PropertyAccessorType.Property)]
    [MiscCategory(MiscCategory.Simple)]
    [Description(InformationElementIdentity.GsmServingSystemFrequencyBand)]
    [RadioTechnology(RadioTechnology.GSM)]
    [ContractType(typeof(InformationElementContract<string[]>))]
    public sealed partial class FrequencyBandDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        #region One and only instance

        /// <summary>
        /// Created once, when the type is initialized, and shared through Instance.
        /// </summary>
        private static readonly FrequencyBandDescriptor OneAndOnlyInstance = new FrequencyBandDescriptor();

        [SuppressMessage("Microsoft.Design", "CA1000", Justification = "NIF")]
        public static FrequencyBandDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// The plain cast throws InvalidCastException if the contract is not an
        /// InformationElementContract of string arrays, the type named in the ContractType
        /// attribute.
        /// </summary>
        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new FrequencyBand((InformationElementContract<string[]>)informationElementContract);
        }

        #endregion
    }

    #endregion

    #region GsmServingSystemFrequencyBandTch

    public sealed partial class FrequencyBandTch : Refinement.InformationElement.InformationElement<FrequencyBandTch, PairedBand>
    {
        /// <summary>
        /// Formats the band through PairedBand's own ToString when the element is valid, and
        /// returns an empty string otherwise. The key and unit arguments are not used.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? Value.ToString() : string.Empty;
        }
    }

    [SinglePropertyAccessor(PropertyAccessorType.Property)]
    [MiscCategory(MiscCategory.Simple)]
    [Description(InformationElementIdentity.GsmServingSystemFrequencyBandTch)]
    [RadioTechnology(RadioTechnology.GSM)]
    public sealed partial class FrequencyBandTchDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        #region One and only instance

        private static readonly FrequencyBandTchDescriptor OneAndOnlyInstance = new FrequencyBandTchDescriptor();

        [SuppressMessage("Microsoft.Design", "CA1000", Justification = "NIF")]
        public static FrequencyBandTchDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        #endregion
    }

    #endregion
    #region GsmChannelMode

    public sealed partial class GsmChannelMode : Refinement.InformationElement.InformationElement<GsmChannelMode, Int16>
    {
        #region ChannelModeToString

        /// <summary>
        /// Display names for channel modes. Several modes share one label, for example both 9.6
        /// data variants map to "GSM 9.6 Data" and four modes map to "GSM-DATA".
        /// </summary>
        private static readonly Dictionary<GsmChannelModeValue, string> ChannelModeToString;

        /// <summary>
        /// Runs once before first use. Dictionary.Add throws on a repeated key, so each enum member
        /// may be listed only once here.
        /// </summary>
        static GsmChannelMode()
        {
            ChannelModeToString = new Dictionary<GsmChannelModeValue, String>();
            ChannelModeToString.Add(GsmChannelModeValue.GsmChannelModeGsmSpeechV1, "GSM-FR");
            ChannelModeToString.Add(GsmChannelModeValue.GsmChannelModeGsmSpeechV3, "GSM-AMR");
            ChannelModeToString.Add(GsmChannelModeValue.GsmChannelModeSpeechData, "GSM Speech+Data");
            ChannelModeToString.Add(GsmChannelModeValue.GsmChannelModeGsmDataV1, "GSM-DATA");
            ChannelModeToString.Add(GsmChannelModeValue.GsmChannelModeGsmDataV3, "GSM-DATA AMR");
            ChannelModeToString.Add(GsmChannelModeValue.GsmChannelMode96CSData, "GSM 9.6 Data");
            ChannelModeToString.Add(GsmChannelModeValue.GsmChannelMode48CSData, "GSM 4.8 Data");
            ChannelModeToString.Add(GsmChannelModeValue.GsmChannelMode96V110Data, "GSM 9.6 Data");
            ChannelModeToString.Add(GsmChannelModeValue.GsmChannelMode48V110Data, "GSM 4.8 Data");
            ChannelModeToString.Add(GsmChannelModeValue.GsmChannelMode24V110Data, "GSM 2.4 Data");
            ChannelModeToString.Add(GsmChannelModeValue.GsmChannelMode32V110Data, "GSM 3.2 Data");
            ChannelModeToString.Add(GsmChannelModeValue.GsmChannelModeGsmDataV4, "GSM-DATA");
            ChannelModeToString.Add(GsmChannelModeValue.GsmChannelMode144TransparentData, "GSM 14.4 Data");
            ChannelModeToString.Add(GsmChannelModeValue.GsmChannelModeV110V14400Data, "GSM-DATA");
            ChannelModeToString.Add(GsmChannelModeValue.GsmChannelMode144NonTransparentData, "GSM 14.4 Data");
            ChannelModeToString.Add(GsmChannelModeValue.GsmChannelMode29V110Data, "GSM 2.9 Data");
            ChannelModeToString.Add(GsmChannelModeValue.GsmChannelMode43V110Data, "GSM 4.3 Data");
            ChannelModeToString.Add(GsmChannelModeValue.GsmChannelMode144V110Data, "GSM 14.4 Data");
            ChannelModeToString.Add(GsmChannelModeValue.GsmChannelMode288V110Data, "GSM 28.8 Data");
            ChannelModeToString.Add(GsmChannelModeValue.GsmChannelMode144V32Data, "GSM-DATA");
            ChannelModeToString.Add(GsmChannelModeValue.GsmChannelModeNonStandardConfiguration, "Non Standard");
            ChannelModeToString.Add(GsmChannelModeValue.GsmChannelModeReserved, "Reserved");
        }

        #endregion

        /// <summary>
        /// Widens the Int16 value to int when valid, and returns null otherwise.
        /// </summary>
        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid() ? (int?)Value : null; 
        }

        public override string ToString(int key, Unit unit)
        {
            string returnString = string.Empty;
                       
            if(IsValid()) 
            {
                // ChannelModeValue converts any Int16, even one with no named enum member, so this
                // lookup is what decides between a label and the raw number.
                if (ChannelModeToString.ContainsKey(ChannelModeValue))
                {
                    returnString = ChannelModeToString[ChannelModeValue];
                }
                else//Let us cover all possible values
                {
                    // Codes without a table entry are written as plain decimal digits in the
                    // invariant culture, for example an unmapped 42 gives "42".
                    returnString = Value.ToString(CultureInfo.InvariantCulture);
                }
            }
            return returnString;
        }

        /// <summary>
        /// Enum.ToObject does not reject values that have no named member, so this property does
        /// not throw for unlisted codes.
        /// </summary>
        public GsmChannelModeValue ChannelModeValue
        {
            get { return (GsmChannelModeValue)Enum.ToObject(typeof(GsmChannelModeValue), Value); }
        }
    }

    [SinglePropertyAccessor(PropertyAccessorType.LongProperty)]
    [MiscCategory(MiscCategory.Simple)]
    [Description(InformationElementIdentity.GsmChannelMode)]
    [RadioTechnology(RadioTechnology.GSM)]
    public sealed partial class GsmChannelModeDescriptor : ConcreteInformationElementDescriptor<Int16>
    {
        #region One and only instance

        private static readonly GsmChannelModeDescriptor OneAndOnlyInstance = new GsmChannelModeDescriptor();

        [SuppressMessage("Microsoft.Design", "CA1000", Justification = "NIF")]
        public static GsmChannelModeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        #endregion

    }

    #endregion
    #region GsmChannelType

    public sealed partial class GsmChannelType : Refinement.InformationElement.InformationElement<GsmChannelType, Int16>
    {
        #region ChannelModeToString

        /// <summary>
        /// Display names for channel types. Each listed member has its own distinct label.
        /// </summary>
        private static readonly Dictionary<GsmChannelTypeValue, string> ChannelTypeToString;

        /// <summary>
        /// Filled once by the type initializer. A repeated key would make Add throw during type
        /// initialization.
        /// </summary>
        static GsmChannelType()
        {
            ChannelTypeToString = new Dictionary<GsmChannelTypeValue, string>();
            ChannelTypeToString.Add(GsmChannelTypeValue.BcchCombined, "BCCH Combined");
            ChannelTypeToString.Add(GsmChannelTypeValue.TchFullRate, "TCH/F");
            ChannelTypeToString.Add(GsmChannelTypeValue.TchHalfRate, "TCH/H");
            ChannelTypeToString.Add(GsmChannelTypeValue.Unknown, "Unknown");
            ChannelTypeToString.Add(GsmChannelTypeValue.SdcchCombined, "SDCCH/4 Combined");
            ChannelTypeToString.Add(GsmChannelTypeValue.SdcchSubchannel, "SDCCH/8 Subchannel");
            ChannelTypeToString.Add(GsmChannelTypeValue.NotAssigned, "Not Assigned");
            ChannelTypeToString.Add(GsmChannelTypeValue.Reserved, "Reserved");
        }

        #endregion

        public override string ToString(int key, Unit unit)
        {
            // The nested conditional returns an empty string when invalid, the table label when
            // the type is listed, and otherwise the raw Int16 in invariant-culture digits.
            return IsValid() ? ChannelTypeToString.ContainsKey(ChannelTypeValue) ? ChannelTypeToString[ChannelTypeValue] : Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }

        public GsmChannelTypeValue ChannelTypeValue
        {
            // As with ChannelModeValue, any Int16 converts to the enum without an error, including
            // values that match no member.
            get { return (GsmChannelTypeValue)Enum.ToObject(typeof(GsmChannelTypeValue), Value); }
        }
    }

    [SinglePropertyAccessor(PropertyAccessorType.Property)]
    [MiscCategory(MiscCategory.Simple)]
    [Description(InformationElementIdentity.GsmChannelType)]
    [RadioTechnology(RadioTechnology.GSM)]
    public sealed partial class GsmChannelTypeDescriptor : ConcreteInformationElementDescriptor<Int16>
    {
        #region One and only instance

        private static readonly GsmChannelTypeDescriptor OneAndOnlyInstance = new GsmChannelTypeDescriptor();

        [SuppressMessage("Microsoft.Design", "CA1000", Justification = "NIF")]
        public static GsmChannelTypeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        #endregion
    }

    #endregion
    #region GsmHopping

    public sealed partial class GsmHopping : Refinement.InformationElement.InformationElement<GsmHopping, GsmHoppingValue>
    {
        #region IsValid

        /// <summary>
        /// Adds one rule to the base check: a hopping value of None counts as invalid even when the
        /// base check passes.
        /// </summary>
        public override bool IsValid(int key, Unit unit)
        {
            if (base.IsValid(key, unit))
            {
                return Value != GsmHoppingValue.None;
            }
            return false;
        }

        #endregion

        public override int? ToInt32(int key, Unit unit)
        {
            // Casts the enum to its integer value when valid, and returns null otherwise.
            return IsValid() ? (int?)Value : null; 
        }

        public override string ToString(int key, Unit unit)
        {
            // The text comes from ExtendsGsmHoppingValue.StringValue, and an empty string is
            // returned when the element is not valid.
            return IsValid() ? ExtendsGsmHoppingValue.StringValue(Value) : string.Empty;
        }
    }

    #endregion
}
