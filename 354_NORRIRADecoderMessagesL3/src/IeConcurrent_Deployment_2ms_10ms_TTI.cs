using System;
using System.CodeDom.Compiler;


using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    #region PER Types
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeConcurrent_Deployment_2ms_10ms_TTI
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public byte _choice_2 { get; internal set; }
        public byte? Optionalfixed_TTI_Selection { get; internal set; }
        public Tagthreshold_based Optionalthreshold_based { get; internal set; }
        public byte concurrent_TTI_Partition_Index { get; internal set; }
        public IeCommonEDCHSystemInfoParamConcurrentTTI OptionalcommonEDCHSystemInfoParamConcurrentTTI { get; internal set; }

        #region Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var BitmapOfOptionalFlagsNewItem = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlagsNewItem.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = BitmapOfOptionalFlagsNewItem;

            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); // (0, 1), IntLen = 1
            switch(_choice_2)
            {
                case 0:
                    var Optionalfixed_TTI_SelectionNewItem = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    Optionalfixed_TTI_Selection = Optionalfixed_TTI_SelectionNewItem;
                    break;
                case 1:
                    var Optionalthreshold_basedNewItem = new Tagthreshold_based();
                    Optionalthreshold_basedNewItem.Decode(frame, cursor, context);
                    Optionalthreshold_based = Optionalthreshold_basedNewItem;
                    break;
            }
            concurrent_TTI_Partition_Index = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var OptionalcommonEDCHSystemInfoParamConcurrentTTINewItem = new IeCommonEDCHSystemInfoParamConcurrentTTI();
                OptionalcommonEDCHSystemInfoParamConcurrentTTINewItem.Decode(frame, cursor, context);
                OptionalcommonEDCHSystemInfoParamConcurrentTTI = OptionalcommonEDCHSystemInfoParamConcurrentTTINewItem;
            }
        }
        #endregion

        #region NestedGeneratedCode
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagthreshold_based
        { // C_SET, COMPLEX_TYPE, Extensible false
            public byte common_E_DCH_TTI_Selection_Thresh { get; internal set; }

            #region Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                common_E_DCH_TTI_Selection_Thresh = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            }
            #endregion
        }
        #endregion


    }
    #endregion
}
