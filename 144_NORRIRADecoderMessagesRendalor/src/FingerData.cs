/*
 * Holds one finger's delay quantity and RSCP value as a pair. The constructor sets both through
 * the properties' internal setters, and the getters return the stored fields directly with no
 * decoding step.
 */
#region Using Directives

using System;
using System.Xml.Serialization;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.Decoder.Messages.Rendalor
{
    #region FingerData

    /// <summary>
    /// Finger Data.
    /// </summary>
    public class FingerData
    {
        #region Internal members

        /// <summary>
        /// Constructor.
        /// </summary>
        public FingerData(Int16 newFingerDelayQuantity, Double newFingerRscp)
        {
            // Assignments go through the properties; because the setters are internal, only code
            // in this assembly can change the values after construction, and neither value is
            // range-checked.
            FingerDelayQuantity = newFingerDelayQuantity;
            FingerRscp = newFingerRscp;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Gets the finger delay quantity.
        /// </summary>
        public Int16 FingerDelayQuantity
        {
            get { return this.fingerDelayQuantity; }
            internal set { this.fingerDelayQuantity = value; }
        }

        /// <summary>
        /// Gets the finger rscp.
        /// </summary>
        public Double FingerRscp
        {
            get { return this.fingerRscp; }
            internal set { this.fingerRscp = value; }
        }

        #endregion

        #region Field declarations

        Int16 fingerDelayQuantity;
        Double fingerRscp;

        #endregion

    }

    #endregion
}
