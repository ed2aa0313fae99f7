using System;
using System.Security.Permissions;

namespace NORRIRA.Equipment.EMP.TVP.CommonControl
{
    /// <summary>
    /// Class responsible how the BLER Target command and its variables.
    /// </summary>
    [SecurityPermission(SecurityAction.InheritanceDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
    [Serializable]
    [System.CLSCompliant(false)]
    public class WcdmaBlerTarget : CommonInformationElements
    {
        // Written: a request of this control's function (its callers build it from the operation alone).
        public WcdmaBlerTarget(NORRIRA.Equipment.MIVOTO.TVP.Enums.OperationType operationType)
            : this(new NORRIRA.Equipment.MIVOTO.TVP.CommonControl.CommonControl170(operationType, NORRIRA.Equipment.MIVOTO.TVP.Enums.WASFunctionId.BlerTargetControl))
        {
        }

        #region Constants
        /// <summary>
        /// Represents the an invalid BLER target value.
        /// </summary>
        public const byte InvalidBlerTarget = 255;
        #endregion Constants

        /// <summary>
        /// Initializes a new instance of the <see cref="WcdmaBlerTarget"/> class.
        /// </summary>
        /// <param name="cc">The CC.</param>
        public WcdmaBlerTarget(CommonControl cc)
            : base(cc)
        {
        }

        /// <summary>
        /// Gets the BLER Target.
        /// </summary>
        /// <value>The BLER Target.</value>
        public byte BlerTarget
        {
            get
            {
                byte blerValue = InvalidBlerTarget;
                CommonControlIE bitMaskIE = this.GetIE(0);
                if (bitMaskIE != null && bitMaskIE.GetValue().Length == 1)
                {
                    blerValue = bitMaskIE.GetValue()[0];
                }

                return blerValue;
            }
        }

        /// <summary>
        /// Adds the BLER target Information element.
        /// </summary>
        /// <param name="blerTarget">The BLER target.</param>
        public void AddBlerTargetIE(string blerTarget)
        {
            this.AddBlerTargetIE(ConvertBlerStringToValue(blerTarget));
        }

        /// <summary>
        /// Adds the BLER target Information element.
        /// </summary>
        /// <param name="blerTarget">The BLER target.</param>
        public void AddBlerTargetIE(byte blerTarget)
        {
            this.AddIE(new CommonControlIE(0x00, blerTarget));
        }

        /// <summary>
        /// Gets the formatted BLER target collection.
        /// </summary>
        /// <param name="selectedValue">The selected value.</param>
        /// <returns>
        /// A valid <see cref="NORRIRA.Configuration.SelectableComparableItemCollection&lt;T&gt;"/> object.
        /// </returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage(
            "Microsoft.Globalization", 
            "CA1303:DoNotPassLiteralsAsLocalizedParameters", 
            MessageId = "NORRIRA.Equipment.EMP.TVP.CommonControl.WcdmaBlerTarget.GetBlerCollection(System.Int32)",
            Justification = "This is what we want to do. Check all locations that use this code. Internal not part of the UI.")]
        public static NORRIRA.Configuration.SelectableComparableItemCollection<string> GetBlerCollection(int selectedValue)
        {
            NORRIRA.Configuration.SelectableComparableItemCollection<string> collection =
                new NORRIRA.Configuration.SelectableComparableItemCollection<string>();
            for (int i = 0; i < 64; i++)
            {
                System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();
                nfi.NumberDecimalDigits = 6;

                string displayString = string.Format(
                        System.Globalization.CultureInfo.InvariantCulture, 
                        "{0} (BLER {1:N}%)", 
                        i, 
                        System.Math.Round(100d * System.Math.Pow(10d, -i / 10d), 6).ToString("N", nfi));

                collection.Add(new NORRIRA.Configuration.SelectableItem<string>(selectedValue == i, displayString));
            }

            return collection;
        }

        public static byte ConvertBlerStringToValue(string blerValue)
        {
            blerValue = blerValue.Remove(blerValue.IndexOf(" (", StringComparison.Ordinal));

            byte blerValueAsByte = 0;
            if (!byte.TryParse(blerValue, out blerValueAsByte))
            {
                blerValueAsByte = InvalidBlerTarget;
            }

            return blerValueAsByte;
        }        
    }
}
