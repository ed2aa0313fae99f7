/*
 * Abstract base for relative packet delay descriptors. Values are doubles in milliseconds only,
 * allowed from -500 to 500 and shown green over that whole range.
 */
namespace NORRIRA.InformationElement
{
    using System.Windows.Media;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;

    using NORRIRA.Refinement.Utility;
    #region RtpRelativePacketDelayDescriptorBase

    [MiscCategory(MiscCategory.Mobile)]
    [MeasurementCategory(MeasurementCategory.All)]
    public    abstract  class RtpRelativePacketDelayDescriptorBase  : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Relative delay can be negative, so the bounds are symmetric around zero.
        /// </summary>
        private const double UpperLimit = 500;
        private const double LowerLimit = -500;
        protected RtpRelativePacketDelayDescriptorBase(string longDescription) : base(longDescription)
        {

        }


        /// <summary>
        /// Sealed, so subclasses cannot add units: milliseconds is the only unit, marked preferred
        /// and convert-to.
        /// </summary>
        protected sealed override void OnAddUnits()
        {
             this.Add(Unit.MilliSecond, RtpRelativePacketDelayDescriptorBase.LowerLimit, RtpRelativePacketDelayDescriptorBase.UpperLimit, UnitOptions.Preferred | UnitOptions.ConvertTo);            
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
           // The value range repeats the unit bounds, so the whole allowed span is shown green.
           unitDescriptor.ValueRange.Set(RtpRelativePacketDelayDescriptorBase.LowerLimit, RtpRelativePacketDelayDescriptorBase.UpperLimit, Colors.Green);
        }
    }
    #endregion
}
