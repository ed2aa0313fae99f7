//======================================================================================================
//
// IeUE_EUTRA_Capability_v1020_IEs.cs - Auto generated IE class for IE: UE-EUTRA-Capability-v1020-IEs
//
// This is a generated file, ANY IN-PLACE EDITS WILL BE LOST AT THE NEXT RE-GENERATION!
//
//======================================================================================================

using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_EUTRA_Capability_v1020_IEs
    {
        #region Properties

		private Messages.SharedUtility.IeAsn1OptionalBitmap _bitmapOfOptionalFlags;
		public Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get
			{
				return _bitmapOfOptionalFlags;
			}
			internal set
			{
				_bitmapOfOptionalFlags = value;
			}
		}

		private byte? _optionalue_Category_v1020;
		public  byte? Optionalue_Category_v1020
		{
			get
			{
				return _optionalue_Category_v1020;
			}
			internal set
			{
				_optionalue_Category_v1020 = value;
			}
		}
		private IePhyLayerParameters_v1020 _optionalphyLayerParameters_v1020;
		public  IePhyLayerParameters_v1020 OptionalphyLayerParameters_v1020
		{
			get
			{
				return _optionalphyLayerParameters_v1020;
			}
			internal set
			{
				_optionalphyLayerParameters_v1020 = value;
			}
		}
		private IeRF_Parameters_v1020 _optionalrf_Parameters_v1020;
		public  IeRF_Parameters_v1020 Optionalrf_Parameters_v1020
		{
			get
			{
				return _optionalrf_Parameters_v1020;
			}
			internal set
			{
				_optionalrf_Parameters_v1020 = value;
			}
		}
		private IeMeasParameters_v1020 _optionalmeasParameters_v1020;
		public  IeMeasParameters_v1020 OptionalmeasParameters_v1020
		{
			get
			{
				return _optionalmeasParameters_v1020;
			}
			internal set
			{
				_optionalmeasParameters_v1020 = value;
			}
		}
		private IeFeatureGroupIndicatorsRel10 _optionalfeatureGroupIndRel10_r10;
		public  IeFeatureGroupIndicatorsRel10 OptionalfeatureGroupIndRel10_r10
		{
			get
			{
				return _optionalfeatureGroupIndRel10_r10;
			}
			internal set
			{
				_optionalfeatureGroupIndRel10_r10 = value;
			}
		}
		private IeIRAT_ParametersCDMA2000_1XRTT_v1020 _optionalinterRAT_ParametersCDMA2000_v1020;
		public  IeIRAT_ParametersCDMA2000_1XRTT_v1020 OptionalinterRAT_ParametersCDMA2000_v1020
		{
			get
			{
				return _optionalinterRAT_ParametersCDMA2000_v1020;
			}
			internal set
			{
				_optionalinterRAT_ParametersCDMA2000_v1020 = value;
			}
		}
		private IeUE_BasedNetwPerfMeasParameters_r10 _optionalue_BasedNetwPerfMeasParameters_r10;
		public  IeUE_BasedNetwPerfMeasParameters_r10 Optionalue_BasedNetwPerfMeasParameters_r10
		{
			get
			{
				return _optionalue_BasedNetwPerfMeasParameters_r10;
			}
			internal set
			{
				_optionalue_BasedNetwPerfMeasParameters_r10 = value;
			}
		}
		private IeIRAT_ParametersUTRA_TDD_v1020 _optionalinterRAT_ParametersUTRA_TDD_v1020;
		public  IeIRAT_ParametersUTRA_TDD_v1020 OptionalinterRAT_ParametersUTRA_TDD_v1020
		{
			get
			{
				return _optionalinterRAT_ParametersUTRA_TDD_v1020;
			}
			internal set
			{
				_optionalinterRAT_ParametersUTRA_TDD_v1020 = value;
			}
		}
		private IeUE_EUTRA_Capability_v1060_IEs _optionalnonCriticalExtension;
		public  IeUE_EUTRA_Capability_v1060_IEs OptionalnonCriticalExtension
		{
			get
			{
				return _optionalnonCriticalExtension;
			}
			internal set
			{
				_optionalnonCriticalExtension = value;
			}
		}
		
        #endregion

        #region Decode

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
    		Messages.SharedUtility.IeAsn1OptionalBitmap _tempBitmapOfOptionalFlags = new Messages.SharedUtility.IeAsn1OptionalBitmap();
			_tempBitmapOfOptionalFlags.Decode(frame, cursor, context, 9 /* Total number of optional elements */);
			BitmapOfOptionalFlags = _tempBitmapOfOptionalFlags;
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Optionalue_Category_v1020 = (byte) ((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 6);
            }
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
				IePhyLayerParameters_v1020 _tempOptionalphyLayerParameters_v1020 = new IePhyLayerParameters_v1020();
				_tempOptionalphyLayerParameters_v1020.Decode(frame, cursor, context);
				OptionalphyLayerParameters_v1020 = _tempOptionalphyLayerParameters_v1020;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
				IeRF_Parameters_v1020 _tempOptionalrf_Parameters_v1020 = new IeRF_Parameters_v1020();
				_tempOptionalrf_Parameters_v1020.Decode(frame, cursor, context);
				Optionalrf_Parameters_v1020 = _tempOptionalrf_Parameters_v1020;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
				IeMeasParameters_v1020 _tempOptionalmeasParameters_v1020 = new IeMeasParameters_v1020();
				_tempOptionalmeasParameters_v1020.Decode(frame, cursor, context);
				OptionalmeasParameters_v1020 = _tempOptionalmeasParameters_v1020;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
				IeFeatureGroupIndicatorsRel10 _tempOptionalfeatureGroupIndRel10_r10 = new IeFeatureGroupIndicatorsRel10();
				_tempOptionalfeatureGroupIndRel10_r10.Decode(frame, cursor, context);
				OptionalfeatureGroupIndRel10_r10 = _tempOptionalfeatureGroupIndRel10_r10;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
				IeIRAT_ParametersCDMA2000_1XRTT_v1020 _tempOptionalinterRAT_ParametersCDMA2000_v1020 = new IeIRAT_ParametersCDMA2000_1XRTT_v1020();
				_tempOptionalinterRAT_ParametersCDMA2000_v1020.Decode(frame, cursor, context);
				OptionalinterRAT_ParametersCDMA2000_v1020 = _tempOptionalinterRAT_ParametersCDMA2000_v1020;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
				IeUE_BasedNetwPerfMeasParameters_r10 _tempOptionalue_BasedNetwPerfMeasParameters_r10 = new IeUE_BasedNetwPerfMeasParameters_r10();
				_tempOptionalue_BasedNetwPerfMeasParameters_r10.Decode(frame, cursor, context);
				Optionalue_BasedNetwPerfMeasParameters_r10 = _tempOptionalue_BasedNetwPerfMeasParameters_r10;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
				IeIRAT_ParametersUTRA_TDD_v1020 _tempOptionalinterRAT_ParametersUTRA_TDD_v1020 = new IeIRAT_ParametersUTRA_TDD_v1020();
				_tempOptionalinterRAT_ParametersUTRA_TDD_v1020.Decode(frame, cursor, context);
				OptionalinterRAT_ParametersUTRA_TDD_v1020 = _tempOptionalinterRAT_ParametersUTRA_TDD_v1020;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
				IeUE_EUTRA_Capability_v1060_IEs _tempOptionalnonCriticalExtension = new IeUE_EUTRA_Capability_v1060_IEs();
				_tempOptionalnonCriticalExtension.Decode(frame, cursor, context);
				OptionalnonCriticalExtension = _tempOptionalnonCriticalExtension;
            }

        }
        #endregion

    }
}
