namespace NORRIRA.Equipment.OnDevice.Messages.ModemControl.Requests
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The modem control disconnect request.
    /// </summary>
    [Serializable]
    [System.CLSCompliant(false)]
    public class ModemControlDisconnectRequest : BaseModemControlRequest
    {
        #region Variables
            #region Request-Specific Request Fields

                #region Modem Service
        
                    /// <summary>
                    /// ModemService-field: Values:
                    /// 0 = Default
                    /// 1 = WCDMA
                    /// 2 = HSPA
                    /// 3 = EVDO
                    /// 4 = HSPA+
                    /// 5 = LTE 
                    /// </summary>
                    private IntField ModemService;
            
                #endregion Modem Service
            #endregion Request-Specific Request Fields
        #endregion Variables

        #region Properties

            #region External

                /// <summary>
                /// Gets the response identities for the request.
                /// </summary>
                // It stood nowhere: written from its fields (nothing in this part creates it).
                public ModemControlDisconnectRequest(UInt16 contextId, int modemService)
                    : base(contextId, 0x11, PayloadLength())
                {
                    this.ModemService = new IntField(this);
                    this.ModemService.Value = modemService;
                }

                public override IList<MessageIdentity> ResponseIdentities
                {
                    get
                    {
                        return new List<MessageIdentity>
                        {
                            MessageIdentity.DisconnectFromModemPassed,
                            MessageIdentity.DisconnectFromModemFailed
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
        /// <returns>
        /// The new length.
        /// </returns>
        private static UInt16 PayloadLength()
        {
            return 4;
        }
        #endregion Calculations
        #endregion Formatters and Converters        
        #endregion Private
        #endregion Methods
    }
}
