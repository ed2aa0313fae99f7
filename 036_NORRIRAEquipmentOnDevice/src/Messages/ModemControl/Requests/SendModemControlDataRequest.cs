namespace NORRIRA.Equipment.OnDevice.Messages.ModemControl.Requests
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The send modem control data request.
    /// </summary>
    [Serializable]
    [System.CLSCompliant(false)]
    public class SendModemControlDataRequest : BaseModemControlRequest
    {
        #region Variables
            #region Request-Specific Request Fields

                #region Modem Service
        
                    /// <summary>
                    /// ModemService-field: Values:
                    /// 0 = Default
                    /// 1 = Mapping HSPA modem (generic AT command request
                    /// 2 = EVDO
                    /// 9 = TDSCDMA (some special AT commands for this modem)
                    /// 10 = CDMA2000
                    ///  </summary>
                    private IntField ModemService;
            
                #endregion Modem Service

                #region PduSizeL
        
                    /// <summary>
                    /// PDUSizeL-field: Mask:
                    /// 0xFF (Length of data in 4 byte blocks)
                    /// </summary>
                    private IntField pduSizeL;
            
                #endregion PduSizeL

                #region Data
        
                    /// <summary>
                    /// Data-field: Mask: 
                    /// 0xFF (Arbitrary data)
                    /// </summary>
                    private ByteArrayField data;

                #endregion Data
            #endregion Request-Specific Request Fields
        #endregion Variables

        #region Properties

            #region External

                /// <summary>
                /// Gets the response identities for the request.
                /// </summary>
                // It stood nowhere: written from its fields (nothing in this part creates it).
                public SendModemControlDataRequest(UInt16 contextId, int modemService, byte[] data)
                    : base(contextId, 0x12, PayloadLength(data))
                {
                    this.ModemService = new IntField(this);
                    this.ModemService.Value = modemService;
                    this.pduSizeL = new IntField(this);
                    this.pduSizeL.Value = data.Length;
                    this.data = new ByteArrayField(data.Length, this);
                    this.data.Value = data;
                }

                public override IList<MessageIdentity> ResponseIdentities
                {
                    get
                    {
                        var retVal = new List<MessageIdentity>();

                        retVal.Add(MessageIdentity.SendModemControlDataPassed);
                        retVal.Add(MessageIdentity.SendModemControlDataFailed);

                        return retVal;
                    }
                }

            #endregion External
        #endregion Properties

        #region Methods
            #region Private
                #region Formatters and Converters

                    #region Calculations

                        /// <summary>
                        /// Calculates Length of Payload.
                        /// </summary>
                        /// <param name="data">
                        /// The data. </param>
                        /// <returns>
                        /// The new length.
                        /// </returns>
                        private static UInt16 PayloadLength(byte[] data)
                        {
                            return (UInt16)(8 + data.Length);
                        }
                    #endregion Calculations
                #endregion Formatters and Converters
            #endregion Private
        #endregion Methods
    }
}
