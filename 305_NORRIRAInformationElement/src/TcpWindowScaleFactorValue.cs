/*
 * Immutable set of window size, scale factor and shift count that backs the TcpWindowScaleFactor
 * event. It converts to a labelled ComplexEventData through the Data property and back through the
 * contract constructor, both using the same label constants. It also supplies ordering, hashing
 * and a multi-line text form.
 */
using System;
using System.Globalization;
using System.Text;
using NORRIRA.Refinement.Contract;
using NORRIRA.Business;

namespace NORRIRA.InformationElement
{
    public sealed class TcpWindowScaleFactorValue : BusinessEntity<TcpWindowScaleFactorValue>
    {
        #region Constants

        /// <summary>
        /// Keys shared by Data and the contract constructor. Renaming one stops the constructor
        /// from finding data written under the old name.
        /// </summary>
        private const string WindowSizeValueLabel = "WindowSizeValue";
        private const string WindowScaleFactorLabel = "WindowScaleFactor";
        private const string ShiftCountLabel = "ShiftCount";

        #endregion

        #region Class Members

        private readonly int windowSizeValue;
        private readonly double windowScaleFactor;
        private readonly int shiftCount;

        #endregion

        #region Methods

        protected override int OnCompareTo(TcpWindowScaleFactorValue other)
        {
            // A null other makes this value compare as greater (+1). Otherwise the three field
            // comparisons are passed as deferred lambdas, in the order size, scale factor, shift
            // count, to the inherited ChainedCompareTo.
            return other == null ? +1 : ChainedCompareTo(() => windowSizeValue.CompareTo(other.windowSizeValue),
                                                     () => windowScaleFactor.CompareTo(other.windowScaleFactor),
                                                     () => shiftCount.CompareTo(other.ShiftCount)
                                                    );
        }

        public override int GetHashCode()
        {
            // XOR of the three field hashes. Equal int fields cancel, so (5, f, 5) and (7, f, 7)
            // get the same hash for any scale factor f.
            return windowSizeValue.GetHashCode()
                   ^ windowScaleFactor.GetHashCode()
                   ^ shiftCount.GetHashCode();
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Stores the arguments exactly as given, with no range checks.
        /// </summary>
        public TcpWindowScaleFactorValue(int windowSizeValue, double windowScaleFactor, int shiftCount)
        {
            this.windowSizeValue = windowSizeValue;
            this.windowScaleFactor = windowScaleFactor;
            this.shiftCount = shiftCount;
        }

        public TcpWindowScaleFactorValue(ComplexEventContract contract)
        {
            ComplexEventData data = contract.Data;
            // Any missing label falls back to zero, so a contract with empty data yields (0, 0,
            // 0).
            this.windowSizeValue = data.GetInt32(WindowSizeValueLabel, 0);
            this.windowScaleFactor = data.GetDouble(WindowScaleFactorLabel, 0d);
            this.shiftCount = data.GetInt32(ShiftCountLabel, 0);
        }

        #endregion

        #region Properties

        /// <summary>
        /// A new set is built on every read, so changes made to the returned data never reach this
        /// entity.
        /// </summary>
        public ComplexEventData Data
        {
            get
            {
                ComplexEventData result = new ComplexEventData();
                result.Add(WindowSizeValueLabel, windowSizeValue);
                result.Add(WindowScaleFactorLabel, windowScaleFactor);
                result.Add(ShiftCountLabel, shiftCount);
                return result;
            }
        }

        #endregion

        #region Methods

        public override string ToString()
        {
            // Each field goes on its own line in invariant culture. For example, (65535, 4.0, 2)
            // gives "WindowSizeValue: 65535", "WindowScaleFactor: 4" and "ShiftCount: 2", each
            // followed by a newline.
            StringBuilder sb = new StringBuilder();

            sb.Append("WindowSizeValue: ");
            sb.AppendLine(this.windowSizeValue.ToString(CultureInfo.InvariantCulture));

            sb.Append("WindowScaleFactor: ");
            sb.AppendLine(this.windowScaleFactor.ToString(CultureInfo.InvariantCulture));

            sb.Append("ShiftCount: ");
            sb.AppendLine(this.shiftCount.ToString(CultureInfo.InvariantCulture));

            return sb.ToString();
        }

        #endregion

        #region Properties

        public int WindowSizeValue { get { return this.windowSizeValue; } }

        public double WindowScaleFactor { get { return this.windowScaleFactor; } }

        public int ShiftCount { get { return this.shiftCount; } }

        #endregion
    }
}
