using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Messages;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Workflow.Runtime;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// ASN.1 Type IeCommonTransChTFS_LCR
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCommonTransChTFS_LCR
    {
   		/// <summary>
        /// ASN.1 Optionaltti5.
        /// </summary>
   		public IeCommonDynamicTF_InfoList Optionaltti5
   		{
   			 get;
   			 internal set;
   		}

   		/// <summary>
        /// ASN.1 Optionaltti10.
        /// </summary>
   		public IeCommonDynamicTF_InfoList Optionaltti10
   		{
   			 get;
   			 internal set;
   		}

   		/// <summary>
        /// ASN.1 Optionaltti20.
        /// </summary>
   		public IeCommonDynamicTF_InfoList Optionaltti20
   		{
   			 get;
   			 internal set;
   		}

   		/// <summary>
        /// ASN.1 Optionaltti40.
        /// </summary>
   		public IeCommonDynamicTF_InfoList Optionaltti40
   		{
   			 get;
   			 internal set;
   		}

   		/// <summary>
        /// ASN.1 Optionaltti80.
        /// </summary>
   		public IeCommonDynamicTF_InfoList Optionaltti80
   		{
   			 get;
   			 internal set;
   		}

   		/// <summary>
        /// ASN.1 Optionaldynamic.
        /// </summary>
   		public IeCommonDynamicTF_InfoList_DynamicTTI Optionaldynamic
   		{
   			 get;
   			 internal set;
   		}

        /// <summary>
        /// ASN.1 :choice_2
        /// </summary>
   		public Byte _choice_2
   		{
   			 get;
   			 internal set;
   		}

   		/// <summary>
        /// ASN.1 semistaticTF_Information.
        /// </summary>
   		public IeSemistaticTF_Information semistaticTF_Information
   		{
   			 get;
   			 internal set;
   		}


        /// <summary>
        /// Method to decode bit stream
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)
                        ;
            switch (_choice_2)
            {
                case 0:
                      {
                        IeCommonDynamicTF_InfoList var_Optionaltti5;
                        var_Optionaltti5 = new IeCommonDynamicTF_InfoList();
                        var_Optionaltti5.Decode(frame, cursor, context);
                        Optionaltti5 = var_Optionaltti5;

                    }
                    break;
                case 1:
                      {
                        IeCommonDynamicTF_InfoList var_Optionaltti10;
                        var_Optionaltti10 = new IeCommonDynamicTF_InfoList();
                        var_Optionaltti10.Decode(frame, cursor, context);
                        Optionaltti10 = var_Optionaltti10;

                    }
                    break;
                case 2:
                      {
                        IeCommonDynamicTF_InfoList var_Optionaltti20;
                        var_Optionaltti20 = new IeCommonDynamicTF_InfoList();
                        var_Optionaltti20.Decode(frame, cursor, context);
                        Optionaltti20 = var_Optionaltti20;

                    }
                    break;
                case 3:
                      {
                        IeCommonDynamicTF_InfoList var_Optionaltti40;
                        var_Optionaltti40 = new IeCommonDynamicTF_InfoList();
                        var_Optionaltti40.Decode(frame, cursor, context);
                        Optionaltti40 = var_Optionaltti40;

                    }
                    break;
                case 4:
                      {
                        IeCommonDynamicTF_InfoList var_Optionaltti80;
                        var_Optionaltti80 = new IeCommonDynamicTF_InfoList();
                        var_Optionaltti80.Decode(frame, cursor, context);
                        Optionaltti80 = var_Optionaltti80;

                    }
                    break;
                case 5:
                      {
                        IeCommonDynamicTF_InfoList_DynamicTTI var_Optionaldynamic;
                        var_Optionaldynamic = new IeCommonDynamicTF_InfoList_DynamicTTI();
                        var_Optionaldynamic.Decode(frame, cursor, context);
                        Optionaldynamic = var_Optionaldynamic;

                    } 
                    break;
            }
            IeSemistaticTF_Information var_semistaticTF_Information;
            var_semistaticTF_Information = new IeSemistaticTF_Information();
            var_semistaticTF_Information.Decode(frame, cursor, context);
            semistaticTF_Information = var_semistaticTF_Information;


        }


    }
    /// <summary>
    /// ASN.1 Type IeSCCPCH_ChannelisationCodeList_VHCR
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSCCPCH_ChannelisationCodeList_VHCR
    {
   		/// <summary>
        /// ASN.1 Collection _sequence_1.
        /// </summary>
   		private System.Collections.ObjectModel.ReadOnlyCollection<SCCPCH_ChannelisationCode_VHCR> m__sequence_1;

        /// <summary>
        /// ASN.1 _sequence_1_size.
        /// </summary>
   		public Byte _sequence_1_size
   		{
   			 get;
   			 internal set;
   		}

   		/// <summary>
        /// ASN.1 Collection _sequence_1.
        /// </summary>
   		public System.Collections.ObjectModel.ReadOnlyCollection<SCCPCH_ChannelisationCode_VHCR> _sequence_1 
   		{ 
   			get 
   	        {
   				if (m__sequence_1 == null)
   				{
   					List<SCCPCH_ChannelisationCode_VHCR> _sequence_1_coll = new List<SCCPCH_ChannelisationCode_VHCR>();
   					m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<SCCPCH_ChannelisationCode_VHCR>(_sequence_1_coll);
   				}
   				return m__sequence_1;
   			}
   			internal set
   			{
   				m__sequence_1 = value;
   			}
   		}


        /// <summary>
        /// Method to decode bit stream
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            int var__sequence_1_size_32 = 32;
            if (_sequence_1_size < 32u)
            {
                var__sequence_1_size_32 = _sequence_1_size;
            }

            List<SCCPCH_ChannelisationCode_VHCR> _sequence_1_coll = new List<SCCPCH_ChannelisationCode_VHCR>(var__sequence_1_size_32);
            for (int i = 0; i < 32 && i < _sequence_1_size; i++)
            {
                int _sequence_1_val = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                _sequence_1_coll.Add((SCCPCH_ChannelisationCode_VHCR) _sequence_1_val);
            }
            _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<SCCPCH_ChannelisationCode_VHCR>(_sequence_1_coll);

        }


    }
    /// <summary>
    /// ASN.1 Type IeGPS_TOW_1msec
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGPS_TOW_1msec
    {
   		/// <summary>
        /// ASN.1 gPS_TOW_1msec
        /// </summary>
   		public System.UInt32 GPS_TOW_1msec 
        {
   			 get;
   			 internal set;
   		}


        /// <summary>
        /// Method to decode bit stream
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            GPS_TOW_1msec =  DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 30);
        }


    }
    /// <summary>
    /// ASN.1 Type IeCellMeasuredResults_v920ext
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCellMeasuredResults_v920ext
    {
   		/// <summary>
        /// ASN.1 BitmapOfOptionalFlags.
        /// </summary>
   		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
   		{
   			 get;
   			 internal set;
   		}

   		/// <summary>
        /// ASN.1 OptionalcsgIdentity.
        /// </summary>
   		public IeCSG_Identity OptionalcsgIdentity
   		{
   			 get;
   			 internal set;
   		}

   		/// <summary>
        /// ASN.1 OptionalcsgMemberIndication.
        /// </summary>
   		public IeDummyIE OptionalcsgMemberIndication
   		{
   			 get;
   			 internal set;
   		}


        /// <summary>
        /// Method to decode bit stream
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap var_BitmapOfOptionalFlags;
            var_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            var_BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = var_BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                 IeCSG_Identity var_OptionalcsgIdentity = new IeCSG_Identity();;
                var_OptionalcsgIdentity.Decode(frame, cursor, context);
                OptionalcsgIdentity = var_OptionalcsgIdentity;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                 IeDummyIE var_OptionalcsgMemberIndication = new IeDummyIE();;
                var_OptionalcsgMemberIndication.Decode(frame, cursor, context);
                OptionalcsgMemberIndication = var_OptionalcsgMemberIndication;
            }


        }


    }
    /// <summary>
    /// ASN.1 Type IeRL_AdditionInfoList
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRL_AdditionInfoList
    {
   		/// <summary>
        /// ASN.1 Collection _sequence_1.
        /// </summary>
   		private System.Collections.ObjectModel.ReadOnlyCollection<IePrimaryCPICH_Info> m__sequence_1;

        /// <summary>
        /// ASN.1 _sequence_1_size.
        /// </summary>
   		public Byte _sequence_1_size
   		{
   			 get;
   			 internal set;
   		}

   		/// <summary>
        /// ASN.1 Collection _sequence_1.
        /// </summary>
   		public System.Collections.ObjectModel.ReadOnlyCollection<IePrimaryCPICH_Info> _sequence_1 
   		{ 
   			get 
   	        {
   				if (m__sequence_1 == null)
   				{
   					List<IePrimaryCPICH_Info> _sequence_1_coll = new List<IePrimaryCPICH_Info>();
   					m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IePrimaryCPICH_Info>(_sequence_1_coll);
   				}
   				return m__sequence_1;
   			}
   			internal set
   			{
   				m__sequence_1 = value;
   			}
   		}


        /// <summary>
        /// Method to decode bit stream
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            int var__sequence_1_size_8 = 8;
            if (_sequence_1_size < 8u)
            {
                var__sequence_1_size_8 = _sequence_1_size;
            }

            List<IePrimaryCPICH_Info> _sequence_1_coll = new List<IePrimaryCPICH_Info>(var__sequence_1_size_8);
            for (int i = 0; i < 8 && i < _sequence_1_size; i++)
            {
                 IePrimaryCPICH_Info _sequence_1_val = new IePrimaryCPICH_Info();;
                _sequence_1_val.Decode(frame, cursor, context);
                _sequence_1_coll.Add(_sequence_1_val);
            }
            _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IePrimaryCPICH_Info>(_sequence_1_coll);

        }


    }
    /// <summary>
    /// ASN.1 Type IeDL_DPCH_InfoPerRL_r7
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_DPCH_InfoPerRL_r7
    {
   		/// <summary>
        /// ASN.1 Optionalfdd.
        /// </summary>
   		public IeDL_DPCH_InfoPerRL_r7.Tagfdd Optionalfdd
   		{
   			 get;
   			 internal set;
   		}

   		/// <summary>
        /// ASN.1 Optionaltdd.
        /// </summary>
   		public IeDL_DPCH_InfoPerRL_r7.Tagtdd Optionaltdd
   		{
   			 get;
   			 internal set;
   		}

        /// <summary>
        /// ASN.1 :choice_2
        /// </summary>
   		public Byte _choice_2
   		{
   			 get;
   			 internal set;
   		}


        /// <summary>
        /// Method to decode bit stream
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)
            ;
            switch (_choice_2)
            {
                case 0:
                      {
                        IeDL_DPCH_InfoPerRL_r7.Tagfdd var_Optionalfdd;
                        var_Optionalfdd = new IeDL_DPCH_InfoPerRL_r7.Tagfdd();
                        var_Optionalfdd.Decode(frame, cursor, context);
                        Optionalfdd = var_Optionalfdd;

                    }
                    break;
                case 1:
                      {
                        IeDL_DPCH_InfoPerRL_r7.Tagtdd var_Optionaltdd;
                        var_Optionaltdd = new IeDL_DPCH_InfoPerRL_r7.Tagtdd();
                        var_Optionaltdd.Decode(frame, cursor, context);
                        Optionaltdd = var_Optionaltdd;

                    } 
                    break;
            }

        }



    /// <summary>
    /// ASN.1 Constructed Type Tagfdd
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Tagfdd
    {
   		/// <summary>
        /// ASN.1 BitmapOfOptionalFlagsfdd.
        /// </summary>
   		public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd
   		{
   			 get;
   			 internal set;
   		}

   		/// <summary>
        /// ASN.1 pCPICH_UsageForChannelEst.
        /// </summary>
   		public PCPICH_UsageForChannelEst pCPICH_UsageForChannelEst
   		{
   			 get;
   			 internal set;
   		}

   		/// <summary>
        /// ASN.1 dpch_FrameOffset.
        /// </summary>
   		public IeDPCH_FrameOffset dpch_FrameOffset
   		{
   			 get;
   			 internal set;
   		}

   		/// <summary>
        /// ASN.1 OptionalsecondaryCPICH_Info.
        /// </summary>
   		public IeSecondaryCPICH_Info OptionalsecondaryCPICH_Info
   		{
   			 get;
   			 internal set;
   		}

   		/// <summary>
        /// ASN.1 dl_ChannelisationCodeList.
        /// </summary>
   		public IeDL_ChannelisationCodeList dl_ChannelisationCodeList
   		{
   			 get;
   			 internal set;
   		}

   		/// <summary>
        /// ASN.1 tpc_CombinationIndex.
        /// </summary>
   		public IeTPC_CombinationIndex tpc_CombinationIndex
   		{
   			 get;
   			 internal set;
   		}

   		/// <summary>
        /// ASN.1 OptionalpowerOffsetTPC_pdpdch.
        /// </summary>
   		public IePowerOffsetTPC_pdpdch OptionalpowerOffsetTPC_pdpdch
   		{
   			 get;
   			 internal set;
   		}

   		/// <summary>
        /// ASN.1 OptionalclosedLoopTimingAdjMode.
        /// </summary>
   		public ClosedLoopTimingAdjMode? OptionalclosedLoopTimingAdjMode
   		{
   			 get;
   			 internal set;
   		}


        /// <summary>
        /// Method to decode bit stream
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap var_BitmapOfOptionalFlagsfdd;
            var_BitmapOfOptionalFlagsfdd = new IeAsn1OptionalBitmap();
            var_BitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlagsfdd = var_BitmapOfOptionalFlagsfdd;
            pCPICH_UsageForChannelEst = (PCPICH_UsageForChannelEst)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            IeDPCH_FrameOffset var_dpch_FrameOffset;
            var_dpch_FrameOffset = new IeDPCH_FrameOffset();
            var_dpch_FrameOffset.Decode(frame, cursor, context);
            dpch_FrameOffset = var_dpch_FrameOffset;
            if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
            {
                 IeSecondaryCPICH_Info var_OptionalsecondaryCPICH_Info = new IeSecondaryCPICH_Info();;
                var_OptionalsecondaryCPICH_Info.Decode(frame, cursor, context);
                OptionalsecondaryCPICH_Info = var_OptionalsecondaryCPICH_Info;
            }
            IeDL_ChannelisationCodeList var_dl_ChannelisationCodeList;
            var_dl_ChannelisationCodeList = new IeDL_ChannelisationCodeList();
            var_dl_ChannelisationCodeList.Decode(frame, cursor, context);
            dl_ChannelisationCodeList = var_dl_ChannelisationCodeList;

            IeTPC_CombinationIndex var_tpc_CombinationIndex;
            var_tpc_CombinationIndex = new IeTPC_CombinationIndex();
            var_tpc_CombinationIndex.Decode(frame, cursor, context);
            tpc_CombinationIndex = var_tpc_CombinationIndex;
            if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1))
            {
                 IePowerOffsetTPC_pdpdch var_OptionalpowerOffsetTPC_pdpdch = new IePowerOffsetTPC_pdpdch();;
                var_OptionalpowerOffsetTPC_pdpdch.Decode(frame, cursor, context);
                OptionalpowerOffsetTPC_pdpdch = var_OptionalpowerOffsetTPC_pdpdch;
            }
            if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(2))
            {
                 int var_OptionalclosedLoopTimingAdjMode = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                OptionalclosedLoopTimingAdjMode =(ClosedLoopTimingAdjMode) var_OptionalclosedLoopTimingAdjMode;
            }


        }


    }
    /// <summary>
    /// ASN.1 Constructed Type Tagtdd
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Tagtdd
    {
   		/// <summary>
        /// ASN.1 BitmapOfOptionalFlagstdd.
        /// </summary>
   		public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd
   		{
   			 get;
   			 internal set;
   		}

   		/// <summary>
        /// ASN.1 Optionaldl_CCTrChListToEstablish.
        /// </summary>
   		public IeDL_CCTrChList_r7 Optionaldl_CCTrChListToEstablish
   		{
   			 get;
   			 internal set;
   		}

   		/// <summary>
        /// ASN.1 Optionaldl_CCTrChListToRemove.
        /// </summary>
   		public IeDL_CCTrChListToRemove Optionaldl_CCTrChListToRemove
   		{
   			 get;
   			 internal set;
   		}


        /// <summary>
        /// Method to decode bit stream
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap var_BitmapOfOptionalFlagstdd;
            var_BitmapOfOptionalFlagstdd = new IeAsn1OptionalBitmap();
            var_BitmapOfOptionalFlagstdd.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlagstdd = var_BitmapOfOptionalFlagstdd;
            if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0))
            {
                 IeDL_CCTrChList_r7 var_Optionaldl_CCTrChListToEstablish = new IeDL_CCTrChList_r7();;
                var_Optionaldl_CCTrChListToEstablish.Decode(frame, cursor, context);
                Optionaldl_CCTrChListToEstablish = var_Optionaldl_CCTrChListToEstablish;
            }
            if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(1))
            {
                 IeDL_CCTrChListToRemove var_Optionaldl_CCTrChListToRemove = new IeDL_CCTrChListToRemove();;
                var_Optionaldl_CCTrChListToRemove.Decode(frame, cursor, context);
                Optionaldl_CCTrChListToRemove = var_Optionaldl_CCTrChListToRemove;
            }


        }


    }

    }
    /// <summary>
    /// ASN.1 Type IeLocationRegistrationAccessClassBarredList
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLocationRegistrationAccessClassBarredList
    {
   		/// <summary>
        /// ASN.1 Collection _sequence_1.
        /// </summary>
   		private System.Collections.ObjectModel.ReadOnlyCollection<AccessClassBarred> m__sequence_1;


   		/// <summary>
        /// ASN.1 Collection _sequence_1.
        /// </summary>
   		public System.Collections.ObjectModel.ReadOnlyCollection<AccessClassBarred> _sequence_1 
   		{ 
   			get 
   	        {
   				if (m__sequence_1 == null)
   				{
   					List<AccessClassBarred> _sequence_1_coll = new List<AccessClassBarred>();
   					m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<AccessClassBarred>(_sequence_1_coll);
   				}
   				return m__sequence_1;
   			}
   			internal set
   			{
   				m__sequence_1 = value;
   			}
   		}


        /// <summary>
        /// Method to decode bit stream
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            List<AccessClassBarred> _sequence_1_coll = new List<AccessClassBarred>(16);
            for (int i = 0; i < 16; i++)
            {
                int _sequence_1_val = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                _sequence_1_coll.Add((AccessClassBarred) _sequence_1_val);
            }
            _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<AccessClassBarred>(_sequence_1_coll);

        }


    }
    /// <summary>
    /// ASN.1 Type IeIndividualTS_Interference
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIndividualTS_Interference
    {
   		/// <summary>
        /// ASN.1 timeslot.
        /// </summary>
   		public IeTimeslotNumber timeslot
   		{
   			 get;
   			 internal set;
   		}

   		/// <summary>
        /// ASN.1 ul_TimeslotInterference.
        /// </summary>
   		public IeTDD_UL_Interference ul_TimeslotInterference
   		{
   			 get;
   			 internal set;
   		}


        /// <summary>
        /// Method to decode bit stream
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTimeslotNumber var_timeslot;
            var_timeslot = new IeTimeslotNumber();
            var_timeslot.Decode(frame, cursor, context);
            timeslot = var_timeslot;

            IeTDD_UL_Interference var_ul_TimeslotInterference;
            var_ul_TimeslotInterference = new IeTDD_UL_Interference();
            var_ul_TimeslotInterference.Decode(frame, cursor, context);
            ul_TimeslotInterference = var_ul_TimeslotInterference;

        }


    }
    /// <summary>
    /// ASN.1 Type IeGANSSMeasurementSignalList
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGANSSMeasurementSignalList
    {
   		/// <summary>
        /// ASN.1 Collection _sequence_1.
        /// </summary>
   		private System.Collections.ObjectModel.ReadOnlyCollection<IeGANSSMeasurementSignalList._sequence_1Element> m__sequence_1;

        /// <summary>
        /// ASN.1 _sequence_1_size.
        /// </summary>
   		public Byte _sequence_1_size
   		{
   			 get;
   			 internal set;
   		}

   		/// <summary>
        /// ASN.1 Collection _sequence_1.
        /// </summary>
   		public System.Collections.ObjectModel.ReadOnlyCollection<IeGANSSMeasurementSignalList._sequence_1Element> _sequence_1 
   		{ 
   			get 
   	        {
   				if (m__sequence_1 == null)
   				{
   					List<IeGANSSMeasurementSignalList._sequence_1Element> _sequence_1_coll = new List<IeGANSSMeasurementSignalList._sequence_1Element>();
   					m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeGANSSMeasurementSignalList._sequence_1Element>(_sequence_1_coll);
   				}
   				return m__sequence_1;
   			}
   			internal set
   			{
   				m__sequence_1 = value;
   			}
   		}


        /// <summary>
        /// Method to decode bit stream
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            int var__sequence_1_size_8 = 8;
            if (_sequence_1_size < 8u)
            {
                var__sequence_1_size_8 = _sequence_1_size;
            }

            List<IeGANSSMeasurementSignalList._sequence_1Element> _sequence_1_coll = new List<IeGANSSMeasurementSignalList._sequence_1Element>(var__sequence_1_size_8);
            for (int i = 0; i < 8 && i < _sequence_1_size; i++)
            {
                 IeGANSSMeasurementSignalList._sequence_1Element _sequence_1_val = new IeGANSSMeasurementSignalList._sequence_1Element();;
                _sequence_1_val.Decode(frame, cursor, context);
                _sequence_1_coll.Add(_sequence_1_val);
            }
            _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeGANSSMeasurementSignalList._sequence_1Element>(_sequence_1_coll);

        }



    /// <summary>
    /// ASN.1 Constructed Type _sequence_1Element
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class _sequence_1Element
    {
   		/// <summary>
        /// ASN.1 BitmapOfOptionalFlags.
        /// </summary>
   		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
   		{
   			 get;
   			 internal set;
   		}

   		/// <summary>
        /// ASN.1 OptionalganssSignalId.
        /// </summary>
   		public IeGANSS_Signal_Id OptionalganssSignalId
   		{
   			 get;
   			 internal set;
   		}

   		/// <summary>
        /// ASN.1 OptionalganssCodePhaseAmbiguity.
        /// </summary>
   		public byte? OptionalganssCodePhaseAmbiguity
   		{
   			 get;
   			 internal set;
   		}

   		/// <summary>
        /// ASN.1 ganssMeasurementParameters.
        /// </summary>
   		public IeGANSSMeasurementParameters ganssMeasurementParameters
   		{
   			 get;
   			 internal set;
   		}


        /// <summary>
        /// Method to decode bit stream
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap var_BitmapOfOptionalFlags;
            var_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            var_BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = var_BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                 IeGANSS_Signal_Id var_OptionalganssSignalId = new IeGANSS_Signal_Id();;
                var_OptionalganssSignalId.Decode(frame, cursor, context);
                OptionalganssSignalId = var_OptionalganssSignalId;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                 byte var_OptionalganssCodePhaseAmbiguity = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                OptionalganssCodePhaseAmbiguity = var_OptionalganssCodePhaseAmbiguity;
            }
            IeGANSSMeasurementParameters var_ganssMeasurementParameters;
            var_ganssMeasurementParameters = new IeGANSSMeasurementParameters();
            var_ganssMeasurementParameters.Decode(frame, cursor, context);
            ganssMeasurementParameters = var_ganssMeasurementParameters;

        }


    }

    }
    /// <summary>
    /// ASN.1 Type IeMaxAvailablePCPCH_Number
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMaxAvailablePCPCH_Number
    {
   		/// <summary>
        /// ASN.1 maxAvailablePCPCH_Number
        /// </summary>
   		public Byte MaxAvailablePCPCH_Number 
        {
   			 get;
   			 internal set;
   		}


        /// <summary>
        /// Method to decode bit stream
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            MaxAvailablePCPCH_Number =(Byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)+1);
        }


    }
    /// <summary>
    /// ASN.1 Type IeNewInterFreqCell_r9
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNewInterFreqCell_r9
    {
   		/// <summary>
        /// ASN.1 BitmapOfOptionalFlags.
        /// </summary>
   		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
   		{
   			 get;
   			 internal set;
   		}

   		/// <summary>
        /// ASN.1 OptionalinterFreqCellID.
        /// </summary>
   		public IeInterFreqCellID OptionalinterFreqCellID
   		{
   			 get;
   			 internal set;
   		}

   		/// <summary>
        /// ASN.1 OptionalfrequencyInfo.
        /// </summary>
   		public IeFrequencyInfo OptionalfrequencyInfo
   		{
   			 get;
   			 internal set;
   		}

   		/// <summary>
        /// ASN.1 cellInfo.
        /// </summary>
   		public IeCellInfo_r9 cellInfo
   		{
   			 get;
   			 internal set;
   		}

        /// <summary>
        /// ASN.1 :choice_2
        /// </summary>
   		public Byte _choice_2
   		{
   			 get;
   			 internal set;
   		}

   		/// <summary>
        /// ASN.1 OptionalnoInfo.
        /// </summary>
   		public IeNewInterFreqCell_r9.TagnoInfo OptionalnoInfo
   		{
   			 get;
   			 internal set;
   		}

   		/// <summary>
        /// ASN.1 OptionalintraSecondaryFreqIndicator.
        /// </summary>
   		public Byte? OptionalintraSecondaryFreqIndicator
   		{
   			 get;
   			 internal set;
   		}


        /// <summary>
        /// Method to decode bit stream
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap var_BitmapOfOptionalFlags;
            var_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            var_BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = var_BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                 IeInterFreqCellID var_OptionalinterFreqCellID = new IeInterFreqCellID();;
                var_OptionalinterFreqCellID.Decode(frame, cursor, context);
                OptionalinterFreqCellID = var_OptionalinterFreqCellID;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                 IeFrequencyInfo var_OptionalfrequencyInfo = new IeFrequencyInfo();;
                var_OptionalfrequencyInfo.Decode(frame, cursor, context);
                OptionalfrequencyInfo = var_OptionalfrequencyInfo;
            }
            IeCellInfo_r9 var_cellInfo;
            var_cellInfo = new IeCellInfo_r9();
            var_cellInfo.Decode(frame, cursor, context);
            cellInfo = var_cellInfo;

            _choice_2 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,1 );
            switch (_choice_2)
            {
                case 0:
                      {
                        IeNewInterFreqCell_r9.TagnoInfo var_OptionalnoInfo;
                        var_OptionalnoInfo = new IeNewInterFreqCell_r9.TagnoInfo();
                        var_OptionalnoInfo.Decode(frame, cursor, context);
                        OptionalnoInfo = var_OptionalnoInfo;


                    }
                    break;
                case 1:
                      {
                        
                          Byte var_OptionalintraSecondaryFreqIndicator = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        OptionalintraSecondaryFreqIndicator = var_OptionalintraSecondaryFreqIndicator;
                    }
                    break;
            }

        }



    /// <summary>
    /// ASN.1 Constructed Type TagnoInfo
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagnoInfo
    {

        /// <summary>
        /// Method to decode bit stream
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        }


    }

    }
    /// <summary>
    /// ASN.1 Type IeNewInterFreqCell_r8
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNewInterFreqCell_r8
    {
   		/// <summary>
        /// ASN.1 BitmapOfOptionalFlags.
        /// </summary>
   		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
   		{
   			 get;
   			 internal set;
   		}

   		/// <summary>
        /// ASN.1 OptionalinterFreqCellID.
        /// </summary>
   		public IeInterFreqCellID OptionalinterFreqCellID
   		{
   			 get;
   			 internal set;
   		}

   		/// <summary>
        /// ASN.1 OptionalfrequencyInfo.
        /// </summary>
   		public IeFrequencyInfo OptionalfrequencyInfo
   		{
   			 get;
   			 internal set;
   		}

   		/// <summary>
        /// ASN.1 cellInfo.
        /// </summary>
   		public IeCellInfo_r4 cellInfo
   		{
   			 get;
   			 internal set;
   		}

        /// <summary>
        /// ASN.1 :choice_2
        /// </summary>
   		public Byte _choice_2
   		{
   			 get;
   			 internal set;
   		}

   		/// <summary>
        /// ASN.1 OptionalnoInfo.
        /// </summary>
   		public IeNewInterFreqCell_r8.TagnoInfo OptionalnoInfo
   		{
   			 get;
   			 internal set;
   		}

   		/// <summary>
        /// ASN.1 OptionalintraSecondaryFreqIndicator.
        /// </summary>
   		public Byte? OptionalintraSecondaryFreqIndicator
   		{
   			 get;
   			 internal set;
   		}


        /// <summary>
        /// Method to decode bit stream
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap var_BitmapOfOptionalFlags;
            var_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            var_BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = var_BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                 IeInterFreqCellID var_OptionalinterFreqCellID = new IeInterFreqCellID();;
                var_OptionalinterFreqCellID.Decode(frame, cursor, context);
                OptionalinterFreqCellID = var_OptionalinterFreqCellID;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                 IeFrequencyInfo var_OptionalfrequencyInfo = new IeFrequencyInfo();;
                var_OptionalfrequencyInfo.Decode(frame, cursor, context);
                OptionalfrequencyInfo = var_OptionalfrequencyInfo;
            }
            IeCellInfo_r4 var_cellInfo;
            var_cellInfo = new IeCellInfo_r4();
            var_cellInfo.Decode(frame, cursor, context);
            cellInfo = var_cellInfo;

            _choice_2 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,1 );
            switch (_choice_2)
            {
                case 0:
                      {
                        IeNewInterFreqCell_r8.TagnoInfo var_OptionalnoInfo;
                        var_OptionalnoInfo = new IeNewInterFreqCell_r8.TagnoInfo();
                        var_OptionalnoInfo.Decode(frame, cursor, context);
                        OptionalnoInfo = var_OptionalnoInfo;


                    }
                    break;
                case 1:
                      {
                        
                          Byte var_OptionalintraSecondaryFreqIndicator = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        OptionalintraSecondaryFreqIndicator = var_OptionalintraSecondaryFreqIndicator;
                    }
                    break;
            }

        }



    /// <summary>
    /// ASN.1 Constructed Type TagnoInfo
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagnoInfo
    {

        /// <summary>
        /// Method to decode bit stream
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        }


    }

    }
    /// <summary>
    /// ASN.1 Type IeNewInterFreqCell_r4
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNewInterFreqCell_r4
    {
   		/// <summary>
        /// ASN.1 BitmapOfOptionalFlags.
        /// </summary>
   		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
   		{
   			 get;
   			 internal set;
   		}

   		/// <summary>
        /// ASN.1 OptionalinterFreqCellID.
        /// </summary>
   		public IeInterFreqCellID OptionalinterFreqCellID
   		{
   			 get;
   			 internal set;
   		}

   		/// <summary>
        /// ASN.1 OptionalfrequencyInfo.
        /// </summary>
   		public IeFrequencyInfo OptionalfrequencyInfo
   		{
   			 get;
   			 internal set;
   		}

   		/// <summary>
        /// ASN.1 cellInfo.
        /// </summary>
   		public IeCellInfo_r4 cellInfo
   		{
   			 get;
   			 internal set;
   		}


        /// <summary>
        /// Method to decode bit stream
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap var_BitmapOfOptionalFlags;
            var_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            var_BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = var_BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                 IeInterFreqCellID var_OptionalinterFreqCellID = new IeInterFreqCellID();;
                var_OptionalinterFreqCellID.Decode(frame, cursor, context);
                OptionalinterFreqCellID = var_OptionalinterFreqCellID;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                 IeFrequencyInfo var_OptionalfrequencyInfo = new IeFrequencyInfo();;
                var_OptionalfrequencyInfo.Decode(frame, cursor, context);
                OptionalfrequencyInfo = var_OptionalfrequencyInfo;
            }
            IeCellInfo_r4 var_cellInfo;
            var_cellInfo = new IeCellInfo_r4();
            var_cellInfo.Decode(frame, cursor, context);
            cellInfo = var_cellInfo;

        }


    }
    /// <summary>
    /// ASN.1 Type IeHorizontalVelocityWithUncertainty
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHorizontalVelocityWithUncertainty
    {
   		/// <summary>
        /// ASN.1 Bearing
        /// </summary>
   		public System.UInt16 bearing 
        {
   			 get;
   			 internal set;
   		}

   		/// <summary>
        /// ASN.1 HorizontalSpeed
        /// </summary>
   		public System.UInt16 horizontalSpeed 
        {
   			 get;
   			 internal set;
   		}

   		/// <summary>
        /// ASN.1 HorizontalSpeedUncertainty
        /// </summary>
   		public Byte horizontalSpeedUncertainty 
        {
   			 get;
   			 internal set;
   		}


        /// <summary>
        /// Method to decode bit stream
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            bearing =(UInt16) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
            horizontalSpeed =(UInt16) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
            horizontalSpeedUncertainty = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }


    }
}
