using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3 {
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCellMeasuredResults_r9{


        /// <summary> bitmapOfOptionalFlags
        /// **Name**:bitmapOfOptionalFlags,**IsSequenceOf**:false,**IsArrayOfComplex**:false
        /// </summary>
        public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        /// <summary> cellIdentity
        /// **Name**:cellIdentity,**IsSequenceOf**:false,**IsArrayOfComplex**:true
        /// </summary>
        public IeCellIdentity OptionalcellIdentity { get; internal set; }

        /// <summary> cellSynchronisationInfo
        /// **Name**:cellSynchronisationInfo,**IsSequenceOf**:false,**IsArrayOfComplex**:true
        /// </summary>
        public IeCellSynchronisationInfo OptionalcellSynchronisationInfo { get; internal set; }

        /// <summary> choice2
        /// **Name**:choice2,**IsSequenceOf**:false,**IsArrayOfComplex**:false
        /// </summary>
        public byte _choice_2 { get; internal set; }

        /// <summary>
        /// **Constraint**:0..1,**Optional**:false,**IsArray**=false,**Choice Check**=choice2==0
        /// </summary>		
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd
        {
            /// <summary> bitmapOfOptionalFlagsfdd
            /// **Name**:bitmapOfOptionalFlagsfdd,**IsSequenceOf**:false,**IsArrayOfComplex**:false
            /// </summary>
            public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }

            /// <summary> primaryCPICH_Info
            /// **Name**:primaryCPICH_Info,**IsSequenceOf**:false,**IsArrayOfComplex**:true
            /// </summary>
            public IePrimaryCPICH_Info primaryCPICH_Info { get; internal set; }

            /// <summary> cpich_Ec_N0
            /// **Name**:cpich_Ec_N0,**IsSequenceOf**:false,**IsArrayOfComplex**:true
            /// </summary>
            public IeCPICH_Ec_N0 Optionalcpich_Ec_N0 { get; internal set; }

            /// <summary> cpich_RSCP
            /// **Name**:cpich_RSCP,**IsSequenceOf**:false,**IsArrayOfComplex**:true
            /// </summary>
            public IeCPICH_RSCP Optionalcpich_RSCP { get; internal set; }

            /// <summary> deltaRSCPPerCell
            /// **Name**:deltaRSCPPerCell,**IsSequenceOf**:false,**IsArrayOfComplex**:true
            /// </summary>
            public IeDeltaRSCPPerCell OptionaldeltaRSCPPerCell { get; internal set; }

            /// <summary> pathloss
            /// **Name**:pathloss,**IsSequenceOf**:false,**IsArrayOfComplex**:true
            /// </summary>
            public IePathloss Optionalpathloss { get; internal set; }
			
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {


            var bitmapOfOptionalFlagsfdd = new SharedUtility.IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagsfdd.Decode(frame, cursor, context,4);
                BitmapOfOptionalFlagsfdd = bitmapOfOptionalFlagsfdd;

            var primaryCPICH_Info = new IePrimaryCPICH_Info();
            primaryCPICH_Info.Decode(frame, cursor, context);
            this.primaryCPICH_Info = primaryCPICH_Info;
                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
                {
                var cpich_Ec_N0 = new IeCPICH_Ec_N0();
                cpich_Ec_N0.Decode(frame, cursor, context);
                Optionalcpich_Ec_N0 = cpich_Ec_N0;
                }


                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1))
                {
                var cpich_RSCP = new IeCPICH_RSCP();
                cpich_RSCP.Decode(frame, cursor, context);
                Optionalcpich_RSCP = cpich_RSCP;
                }


                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(2))
                {
                var deltaRSCPPerCell = new IeDeltaRSCPPerCell();
                deltaRSCPPerCell.Decode(frame, cursor, context);
                OptionaldeltaRSCPPerCell = deltaRSCPPerCell;
                }


                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(3))
                {
                var pathloss = new IePathloss();
                pathloss.Decode(frame, cursor, context);
                Optionalpathloss = pathloss;
                }

            }
			
			}

        /// <summary> fdd
        /// **Name**:fdd,**IsSequenceOf**:false,**IsArrayOfComplex**:false
        /// </summary>
        public Tagfdd Optionalfdd { get; internal set; }

        /// <summary>
        /// **Constraint**:1..1,**Optional**:false,**IsArray**=false,**Choice Check**=choice2==1
        /// </summary>		
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd
        {
            /// <summary> bitmapOfOptionalFlagstdd
            /// **Name**:bitmapOfOptionalFlagstdd,**IsSequenceOf**:false,**IsArrayOfComplex**:false
            /// </summary>
            public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd { get; internal set; }

            /// <summary> cellParametersID
            /// **Name**:cellParametersID,**IsSequenceOf**:false,**IsArrayOfComplex**:true
            /// </summary>
            public IeCellParametersID cellParametersID { get; internal set; }

            /// <summary> proposedTGSN
            /// **Name**:proposedTGSN,**IsSequenceOf**:false,**IsArrayOfComplex**:true
            /// </summary>
            public IeTGSN OptionalproposedTGSN { get; internal set; }

            /// <summary> primaryCCPCH_RSCP
            /// **Name**:primaryCCPCH_RSCP,**IsSequenceOf**:false,**IsArrayOfComplex**:true
            /// </summary>
            public IePrimaryCCPCH_RSCP OptionalprimaryCCPCH_RSCP { get; internal set; }

            /// <summary> pathloss
            /// **Name**:pathloss,**IsSequenceOf**:false,**IsArrayOfComplex**:true
            /// </summary>
            public IePathloss Optionalpathloss { get; internal set; }

            /// <summary> timeslotISCP_List
            /// **Name**:timeslotISCP_List,**IsSequenceOf**:false,**IsArrayOfComplex**:true
            /// </summary>
            public IeTimeslotISCP_List OptionaltimeslotISCP_List { get; internal set; }
			
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {


            var bitmapOfOptionalFlagstdd = new SharedUtility.IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagstdd.Decode(frame, cursor, context,4);
                BitmapOfOptionalFlagstdd = bitmapOfOptionalFlagstdd;

            var cellParametersID = new IeCellParametersID();
            cellParametersID.Decode(frame, cursor, context);
            this.cellParametersID = cellParametersID;
                if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0))
                {
                var proposedTGSN = new IeTGSN();
                proposedTGSN.Decode(frame, cursor, context);
                OptionalproposedTGSN = proposedTGSN;
                }


                if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(1))
                {
                var primaryCCPCH_RSCP = new IePrimaryCCPCH_RSCP();
                primaryCCPCH_RSCP.Decode(frame, cursor, context);
                OptionalprimaryCCPCH_RSCP = primaryCCPCH_RSCP;
                }


                if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(2))
                {
                var pathloss = new IePathloss();
                pathloss.Decode(frame, cursor, context);
                Optionalpathloss = pathloss;
                }


                if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(3))
                {
                var timeslotISCP_List = new IeTimeslotISCP_List();
                timeslotISCP_List.Decode(frame, cursor, context);
                OptionaltimeslotISCP_List = timeslotISCP_List;
                }

            }
			
			}

        /// <summary> tdd
        /// **Name**:tdd,**IsSequenceOf**:false,**IsArrayOfComplex**:false
        /// </summary>
        public Tagtdd Optionaltdd { get; internal set; }
		
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {


            var bitmapOfOptionalFlags = new SharedUtility.IeAsn1OptionalBitmap();
                bitmapOfOptionalFlags.Decode(frame, cursor, context,2);
                BitmapOfOptionalFlags = bitmapOfOptionalFlags;

                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                {
                var cellIdentity = new IeCellIdentity();
                cellIdentity.Decode(frame, cursor, context);
                OptionalcellIdentity = cellIdentity;
                }


                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
                {
                var cellSynchronisationInfo = new IeCellSynchronisationInfo();
                cellSynchronisationInfo.Decode(frame, cursor, context);
                OptionalcellSynchronisationInfo = cellSynchronisationInfo;
                }


            var choice2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this._choice_2 = choice2;
			switch(choice2)
			{
				case 0 :  var fdd = new Tagfdd();
				fdd.Decode(frame, cursor, context);
				Optionalfdd = fdd;
				break;
				case 1 :  var tdd = new Tagtdd();
				tdd.Decode(frame, cursor, context);
				Optionaltdd = tdd;
				break;
			}

        }
			
    }
}
