using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMasterInformationBlock_v860ext_IEs
    {
        #region properties

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }    
        public IeExtSIBTypeInfoSchedulingInfo_List2 OptionalextSIBTypeInfoSchedulingInfo_List { get; internal set; }    
        public IeExtGANSS_SIBTypeInfoSchedulingInfoList OptionalextGANSS_SIBTypeInfoSchedulingInfoList { get; internal set; }    
        public IeDummyIE Optionalcsg_Indicator { get; internal set; }    
        #endregion properties

        #region functions
        #region Decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap localBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            localBitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            this.BitmapOfOptionalFlags = localBitmapOfOptionalFlags;              
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) //optional flag for mandatory element: MasterInformationBlock_v860ext_IEs.extSIBTypeInfoSchedulingInfo_List  pos: 0
            {
                IeExtSIBTypeInfoSchedulingInfo_List2 localextSIBTypeInfoSchedulingInfo_List = new IeExtSIBTypeInfoSchedulingInfo_List2();
                localextSIBTypeInfoSchedulingInfo_List.Decode(frame, cursor, context);
                this.OptionalextSIBTypeInfoSchedulingInfo_List = localextSIBTypeInfoSchedulingInfo_List;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) //optional flag for mandatory element: MasterInformationBlock_v860ext_IEs.extGANSS_SIBTypeInfoSchedulingInfoList  pos: 1
            {
                IeExtGANSS_SIBTypeInfoSchedulingInfoList localextGANSS_SIBTypeInfoSchedulingInfoList = new IeExtGANSS_SIBTypeInfoSchedulingInfoList();
                localextGANSS_SIBTypeInfoSchedulingInfoList.Decode(frame, cursor, context);
                this.OptionalextGANSS_SIBTypeInfoSchedulingInfoList = localextGANSS_SIBTypeInfoSchedulingInfoList;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) //optional flag for mandatory element: MasterInformationBlock_v860ext_IEs.csg_Indicator  pos: 2
            {
                IeDummyIE localcsg_Indicator = new IeDummyIE();
                localcsg_Indicator.Decode(frame, cursor, context);
                this.Optionalcsg_Indicator = localcsg_Indicator;
            }

        } 
        #endregion Decode
        #endregion functions
    } //MasterInformationBlock_v860ext_IEs
}
