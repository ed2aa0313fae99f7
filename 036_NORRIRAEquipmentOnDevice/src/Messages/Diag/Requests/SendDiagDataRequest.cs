namespace NORRIRA.Equipment.OnDevice.Messages.Diag.Requests
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The send DIAG data request.
    /// </summary>
    [Serializable]
    [System.CLSCompliant(false)]
    public class SendDiagDataRequest : BaseDiagRequest
    {
        #region Variables

        /// <summary>
        /// The data.
        /// </summary>
        private ByteArrayField data;

        #endregion Variables

        #region Properties
            #region External
                /// <summary>
                /// Gets the response identities for the request.
                /// </summary>
                // It stood nowhere: written from its fields (nothing in this part creates it).
                public SendDiagDataRequest(UInt16 contextId, byte[] data)
                    : base(contextId, 0x12, PayloadLength(data))
                {
                    this.data = new ByteArrayField(data.Length, this);
                    this.data.Value = data;
                }

                public override IList<MessageIdentity> ResponseIdentities
                {
                    get
                    {
                        return new List<MessageIdentity>
                        {
                            MessageIdentity.DIAGDataPassedRequest,
                            MessageIdentity.DIAGDataFailedRequest
                        };
                    }
                }
            #endregion External
        #endregion Properties

        #region Methods
            #region Private
                #region Formatters and Converters
                    #region Calculations
                        /// <summary>
                        /// Calculates length of Payload.
                        /// </summary>
                        /// <param name="data">
                        /// The data. 
                        /// </param>
                        /// <returns>
                        /// The new length.
                        /// </returns>
                        private static UInt16 PayloadLength(byte[] data)
                        {
                            return (UInt16)(data.Length);
                        }
                    #endregion Calculations
                #endregion Formatters and Converters
            #endregion Private
        #endregion Methods
    }
}
