using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_EUTRA_Capability_v9a0_IEsContainer
    {
        #region Fields
        IeAsn1PerSemiConstrainedWholeNumber length_;

        IeUE_EUTRA_Capability_v9a0_IEs ue_EUTRA_Capability_v9a0_IEs_;

        #endregion

        #region Properties
        public IeAsn1PerSemiConstrainedWholeNumber length
        {
            get
            {
                return this.length_;
            }
            internal set
            {
                this.length_ = value;
            }
        }

        public IeUE_EUTRA_Capability_v9a0_IEs ue_EUTRA_Capability_v9a0_IEs
        {
            get
            {
                return this.ue_EUTRA_Capability_v9a0_IEs_;
            }
            internal set
            {
                this.ue_EUTRA_Capability_v9a0_IEs_ = value;
            }
        }
        #endregion

        #region Public Methods
        public void Decode
        (
            DataFrame frame,
            Cursor cursor, 
            DecoderContext context
        )
        {
            IeAsn1PerSemiConstrainedWholeNumber ieLength = new IeAsn1PerSemiConstrainedWholeNumber();
            
			ieLength.Decode(frame, cursor, context);
			this.length=ieLength;

            cursor.PushBitLimit(this.length.value*8);
            try
            {
				IeUE_EUTRA_Capability_v9a0_IEs ieTitue_EUTRA_Capability_v9a0_IEs = new IeUE_EUTRA_Capability_v9a0_IEs();
				ieTitue_EUTRA_Capability_v9a0_IEs.Decode(frame, cursor, context);
				this.ue_EUTRA_Capability_v9a0_IEs = ieTitue_EUTRA_Capability_v9a0_IEs;
			}
        	finally
            {
                cursor.PopBitLimit();
            }
        }
        #endregion
    }
}
