using System;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// class IeRAB_Info_r6
    /// </summary>    
    [SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRAB_Info_r6
    {
        #region Properties
        /// <summary>
        /// Gets or sets field BitmapOfOptionalFlags
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        /// <summary>
        /// Gets or sets field rab_Identity
        /// </summary>
        public IeRAB_Identity rab_Identity { get; internal set; }

        /// <summary>
        /// Gets or sets field mbms_SessionIdentity
        /// </summary>
        public IeMBMS_SessionIdentity Optionalmbms_SessionIdentity { get; internal set; }

        /// <summary>
        /// Gets or sets field cn_DomainIdentity
        /// </summary>
        public CN_DomainIdentity cn_DomainIdentity { get; internal set; }

        /// <summary>
        /// Gets or sets field nas_Synchronisation_Indicator
        /// </summary>
        public IeNAS_Synchronisation_Indicator Optionalnas_Synchronisation_Indicator { get; internal set; }

        /// <summary>
        /// Gets or sets field re_EstablishmentTimer
        /// </summary>
        public Re_EstablishmentTimer re_EstablishmentTimer { get; internal set; }
        #endregion


        #region Method - Decode
        /// <summary>
        /// Method Decode
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap objBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            objBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = objBitmapOfOptionalFlags;

            IeRAB_Identity objrab_Identity = new IeRAB_Identity();
            objrab_Identity.Decode(frame, cursor, context);
            this.rab_Identity = objrab_Identity;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeMBMS_SessionIdentity objmbms_SessionIdentity = new IeMBMS_SessionIdentity();
                objmbms_SessionIdentity.Decode(frame, cursor, context);
                this.Optionalmbms_SessionIdentity = objmbms_SessionIdentity;
            }

            CN_DomainIdentity objcn_DomainIdentity = (CN_DomainIdentity)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.cn_DomainIdentity = objcn_DomainIdentity;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeNAS_Synchronisation_Indicator objnas_Synchronisation_Indicator = new IeNAS_Synchronisation_Indicator();
                objnas_Synchronisation_Indicator.Decode(frame, cursor, context);
                this.Optionalnas_Synchronisation_Indicator = objnas_Synchronisation_Indicator;
            }

            Re_EstablishmentTimer objre_EstablishmentTimer = (Re_EstablishmentTimer)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.re_EstablishmentTimer = objre_EstablishmentTimer;
        }
        #endregion
    }
}
