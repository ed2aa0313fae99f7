using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3 {
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRAB_InformationSetup_r8{


        /// <summary> bitmapOfOptionalFlags
        /// **Name**:bitmapOfOptionalFlags,**IsSequenceOf**:false,**IsArrayOfComplex**:false
        /// </summary>
        public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        /// <summary> rab_Info
        /// **Name**:rab_Info,**IsSequenceOf**:false,**IsArrayOfComplex**:true
        /// </summary>
        public IeRAB_Info_r7 rab_Info { get; internal set; }

        /// <summary> cs_HSPA_Information
        /// **Name**:cs_HSPA_Information,**IsSequenceOf**:false,**IsArrayOfComplex**:true
        /// </summary>
        public IeCS_HSPA_Information Optionalcs_HSPA_Information { get; internal set; }

        /// <summary> rab_InfoReplace
        /// **Name**:rab_InfoReplace,**IsSequenceOf**:false,**IsArrayOfComplex**:true
        /// </summary>
        public IeRAB_InfoReplace Optionalrab_InfoReplace { get; internal set; }

        /// <summary> rb_InformationSetupList
        /// **Name**:rb_InformationSetupList,**IsSequenceOf**:false,**IsArrayOfComplex**:true
        /// </summary>
        public IeRB_InformationSetupList_r8 rb_InformationSetupList { get; internal set; }
		
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {


            var bitmapOfOptionalFlags = new SharedUtility.IeAsn1OptionalBitmap();
                bitmapOfOptionalFlags.Decode(frame, cursor, context,2);
                BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            var rab_Info = new IeRAB_Info_r7();
            rab_Info.Decode(frame, cursor, context);
            this.rab_Info = rab_Info;
                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                {
                var cs_HSPA_Information = new IeCS_HSPA_Information();
                cs_HSPA_Information.Decode(frame, cursor, context);
                Optionalcs_HSPA_Information = cs_HSPA_Information;
                }


                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
                {
                var rab_InfoReplace = new IeRAB_InfoReplace();
                rab_InfoReplace.Decode(frame, cursor, context);
                Optionalrab_InfoReplace = rab_InfoReplace;
                }

            var rb_InformationSetupList = new IeRB_InformationSetupList_r8();
            rb_InformationSetupList.Decode(frame, cursor, context);
            this.rb_InformationSetupList = rb_InformationSetupList;

        }
			
    }
}
