/*
 * Describes the GSM T3212 timer as a single int, with MinuteTimer as the default unit and GsmTimer
 * allowed for automatic conversion. OnConvertUnit converts in two steps: ConvertToRaw turns the
 * source value into minutes, then ConvertFromRaw turns minutes into the target unit. If either
 * helper throws ArgumentException for a unit it does not handle, OnConvertUnit returns false with
 * newValue 0. GsmTimer values are multiplied by 6 going to minutes and divided by 6 with
 * truncation coming back. For example, 10 GsmTimer becomes 60 minutes and 65 minutes becomes 10
 * GsmTimer. Every prepared unit gets the range 0..255 shown in green.
 */
namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using IdentityRepository;
    using Refinement.Contract;
    using Refinement.InformationElement;
    using System;
    using System.Globalization;
    using System.Windows.Media;

    //**************************************************************************************************************
 /// <summary>
 /// Describes the GSM T3212 timer.
 /// </summary>
 /// <remarks>
 /// Value Unit Conversion:
 ///   MinuteTimer = GsmTimer * 6
 /// </remarks>
 //**************************************************************************************************************
    [Description(InformationElementIdentity.GsmT3212)]
    [SinglePropertyAccessor(PropertyAccessorType.Int)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MiscCategory(MiscCategory.Snapshot)]
    public sealed partial class GsmT3212Descriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Built once at type initialization; Instance always returns this object.
        /// </summary>
        private static readonly GsmT3212Descriptor OneAndOnlyInstance = new GsmT3212Descriptor();

        public static GsmT3212Descriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            Add(Unit.MinuteTimer, UnitOptions.IsDefault);
            Add(Unit.GsmTimer, UnitOptions.AllowAutomaticConversion);
        }

        protected override bool OnConvertUnit(int sourceValue, Unit sourceUnit, Unit newUnit, out int newValue)
        {
            // These defaults make sure the out parameter is assigned, so a false result always
            // carries 0.
            bool success = false;
            newValue = 0;

            // Only ArgumentException is caught, which is what both helpers throw for an unknown
            // unit; any other exception propagates to the caller.
            try
            {
                int rawValue = ConvertToRaw(sourceValue, sourceUnit);
                newValue = ConvertFromRaw(rawValue, newUnit);
                success = true;
            }
            catch (ArgumentException)
            {
            }
            return success;
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Every unit this descriptor prepares gets the same 0..255 range and green color.
            unitDescriptor.ValueRange.Set(0, 255, Colors.Green);
        }

        #region Private Helper Methods
        /// <summary>
        /// Only MinuteTimer and GsmTimer are accepted; any other unit throws ArgumentException.
        /// </summary>
        private static int ConvertToRaw( int value, Unit unit )
        {
            switch( unit )
            {
                case Unit.GsmTimer:
                    // GsmTimer to minutes: 5 becomes 30.
                    return value * 6;

                case Unit.MinuteTimer:
                    return value;

                default:
                    throw new ArgumentException( string.Format(CultureInfo.InvariantCulture, 
                                                               "Unsupported Unit {0}",
                                                               unit ) );
            }
        }

        private static int ConvertFromRaw( int value, Unit unit )
        {
            switch( unit )
            {
                case Unit.MinuteTimer:
                    return value;

                case Unit.GsmTimer:
                    // Integer division truncates, so 59 minutes gives 9 and the remainder is lost;
                    // a round trip from minutes is exact only for multiples of 6.
                    return value / 6;

                default:
                    throw new ArgumentException( string.Format(CultureInfo.InvariantCulture, 
                                                               "Unsupported Unit {0}", 
                                                               unit) );
            }
        }
        #endregion
    }
}
