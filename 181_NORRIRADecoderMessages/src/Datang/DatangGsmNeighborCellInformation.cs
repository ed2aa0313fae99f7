/*
 * Decodes a message whose body, after the base fields, is one basic-radio-parameters element, and
 * checks the TD neighbor list inside that element. Instances come from IdentifyMessage through
 * DecodedMessage.InternalCreateMessage, or from CreateMessage through the protected constructor.
 * DecodeMessage fills parameters, and ValidTdscdmaMeasurements reads it afterwards.
 */
namespace NORRIRA.Decoder.Messages.Datang
{
    #region using

    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    #endregion

    /// <summary>
    /// GSM Neighbor Cell Information
    /// </summary>
    [MessageAttribute(MessageIdentity.DtIeGsmNeighborCellInformation)]
    [ParentMessageAttribute(132, typeof(DatangBasicRadioParametersIndicationFromUe))]
    [Serializable]
    [DisplayName("GSM Neighbor Cell Information")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class DatangGsmNeighborCellInformation : DatangBasicRadioParametersIndicationFromUe
    {
        /// <summary>
        /// Stays null until DecodeMessage assigns it; ValidTdscdmaMeasurements dereferences
        /// parameters without a null check, so that property must be read only after decoding.
        /// </summary>
        private IeBasicRadioParameters _DatangGsmNeighborCellInformation_parameters;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DatangGsmNeighborCellInformation));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DatangGsmNeighborCellInformation(identity, data);
        }

        protected DatangGsmNeighborCellInformation(MessageIdentity identity, Frame data)
          : base(identity, data)
        {
        }

        public IeBasicRadioParameters parameters
        {
            get { return _DatangGsmNeighborCellInformation_parameters; }
            internal set { _DatangGsmNeighborCellInformation_parameters = value; }
        }

        /// <summary>
        /// The base decoding runs before the element so that both are read in sequence from the
        /// shared cursor, with the inherited ParameterLength as the element's length argument.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeBasicRadioParameters _parameters = new IeBasicRadioParameters();
            _parameters.Decode(frame, cursor, context, this.ParameterLength);
            // The element is stored only once its Decode has returned.
            this.parameters = _parameters;
        }

        /// <summary>
        /// Returns true only when the optional neighbor-cell information is present, its TD
        /// neighbor list is present and non-empty, and no neighbor fails the checks below. A
        /// missing or empty list gives false, not true.
        /// </summary>
        public bool ValidTdscdmaMeasurements
        {
            get
            {
                if ((this.parameters.OptionalGsmNeighborCellInformation != null))
                {
                    System.Collections.ObjectModel.ReadOnlyCollection<IeGsmNeighborCellInformation.TdNeighborsElement> _tdNeighbors;
                    _tdNeighbors = this.parameters.OptionalGsmNeighborCellInformation.OptionalTdNeighbors;
                    if ((_tdNeighbors != null) && (_tdNeighbors.Count > 0))
                    {
                        // A null CellParameterId or Uarfcn passes its check. For example,
                        // neighbors with CellParameterId 40 and 128 return false at the second; a
                        // single neighbor with Uarfcn 10054 and no CellParameterId returns true.
                        foreach (IeGsmNeighborCellInformation.TdNeighborsElement n in _tdNeighbors)
                        {
                            // If any neighbor has an invalid cell parameter Id or UARFCN, then return false
                            if (((n.CellParameterId != null) && (n.CellParameterId.Value > 127))
                              || ((n.Uarfcn != null) && (n.Uarfcn.Value == 65535)))
                            {
                                return false;
                            }
                        }
                        return true;
                    }
                }
                return false;
            }
        }
    }
}
