using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

/*
 ***************************************************************************
 * WARNING ! THIS IS A GENERATED FILE. DO NOT MODIFY BY HAND               *
 * -------------------------------------------------                       *
 * Source     : AllIes.cs                                                  *
 ***************************************************************************
 */


namespace NORRIRA.Decoder.Messages.L3
{
        #region IeUL_LogicalChannelMapping_r8 Ie

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_LogicalChannelMapping_r8
    {
        public byte _choice_2 { get; internal set; }
        public IeUL_LogicalChannelMapping_r8.Tagdch_rach_usch Optionaldch_rach_usch { get; internal set; }
        public IeUL_LogicalChannelMapping_r8.Tage_dch Optionale_dch { get; internal set; }
        public IeMAC_LogicalChannelPriority mac_LogicalChannelPriority { get; internal set; }

        /// <summary>
        /// Decode method for IeUL_LogicalChannelMapping_r8
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
             _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); //4-10-a
             switch (_choice_2)
             {
                  case 0: //4-10-b
                      IeUL_LogicalChannelMapping_r8.Tagdch_rach_usch Optionaldch_rach_usch = new IeUL_LogicalChannelMapping_r8.Tagdch_rach_usch();
                      Optionaldch_rach_usch.Decode(frame, cursor, context);
                      this.Optionaldch_rach_usch = Optionaldch_rach_usch;
                      break;
                  case 1: //4-10-b
                      IeUL_LogicalChannelMapping_r8.Tage_dch Optionale_dch = new IeUL_LogicalChannelMapping_r8.Tage_dch();
                      Optionale_dch.Decode(frame, cursor, context);
                      this.Optionale_dch = Optionale_dch;
                      break;
             }
             IeMAC_LogicalChannelPriority mac_LogicalChannelPriority = new IeMAC_LogicalChannelPriority();
             mac_LogicalChannelPriority.Decode(frame, cursor, context);
             this.mac_LogicalChannelPriority = mac_LogicalChannelPriority; //4-10-c
        }

        #region IeUL_LogicalChannelMapping_r8.Tagdch_rach_usch Ie

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagdch_rach_usch
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsdch_rach_usch { get; internal set; }
                public IeUL_TransportChannelType ul_TransportChannelType { get; internal set; }
                public IeLogicalChannelIdentity OptionallogicalChannelIdentity { get; internal set; }
                public byte _choice_4 { get; internal set; }
                public IeUL_LogicalChannelMapping_r8.Tagdch_rach_usch.TagallSizes OptionalallSizes { get; internal set; }
                public IeUL_LogicalChannelMapping_r8.Tagdch_rach_usch.Tagconfigured Optionalconfigured { get; internal set; }
                public IeRLC_SizeExplicitList OptionalexplicitList { get; internal set; }

                /// <summary>
                /// Decode method for IeUL_LogicalChannelMapping_r8.Tagdch_rach_usch
                /// </summary>
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                     IeAsn1OptionalBitmap BitmapOfOptionalFlagsdch_rach_usch = new IeAsn1OptionalBitmap();
                     BitmapOfOptionalFlagsdch_rach_usch.Decode(frame, cursor, context, 1);
                     this.BitmapOfOptionalFlagsdch_rach_usch = BitmapOfOptionalFlagsdch_rach_usch; //4-11-a
                     IeUL_TransportChannelType ul_TransportChannelType = new IeUL_TransportChannelType();
                     ul_TransportChannelType.Decode(frame, cursor, context);
                     this.ul_TransportChannelType = ul_TransportChannelType; //4-11-b
                     if (this.BitmapOfOptionalFlagsdch_rach_usch.BitFlagIsValidAndEnabled(0))
                     {
                          IeLogicalChannelIdentity OptionallogicalChannelIdentity = new IeLogicalChannelIdentity();
                          OptionallogicalChannelIdentity.Decode(frame, cursor, context);
                          this.OptionallogicalChannelIdentity = OptionallogicalChannelIdentity; //4-11-c
                     }
                     _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2); //4-11-e
                     switch (_choice_4)
                     {
                          case 0: 
                          {
                              //4-11-f
                              IeUL_LogicalChannelMapping_r8.Tagdch_rach_usch.TagallSizes OptionalallSizes = new IeUL_LogicalChannelMapping_r8.Tagdch_rach_usch.TagallSizes();
                              OptionalallSizes.Decode(frame, cursor, context);
                              this.OptionalallSizes = OptionalallSizes;
                              //4-11-f
                          }
                          break;
                          case 1: 
                          {
                              //4-11-g
                              IeUL_LogicalChannelMapping_r8.Tagdch_rach_usch.Tagconfigured Optionalconfigured = new IeUL_LogicalChannelMapping_r8.Tagdch_rach_usch.Tagconfigured();
                              Optionalconfigured.Decode(frame, cursor, context);
                              this.Optionalconfigured = Optionalconfigured;
                              //4-11-g
                          }
                          break;
                          case 2: 
                          {
                              //4-11-i
                              IeRLC_SizeExplicitList OptionalexplicitList = new IeRLC_SizeExplicitList();
                              OptionalexplicitList.Decode(frame, cursor, context);
                              this.OptionalexplicitList = OptionalexplicitList;
                              //4-11-i
                          }
                          break;
                     }
                }

                #region IeUL_LogicalChannelMapping_r8.Tagdch_rach_usch.TagallSizes Ie

                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagallSizes
                    {
                        /// <summary>
                        /// Decode method for IeUL_LogicalChannelMapping_r8.Tagdch_rach_usch.TagallSizes
                        /// </summary>
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                        }
                    }

                #endregion
                #region IeUL_LogicalChannelMapping_r8.Tagdch_rach_usch.Tagconfigured Ie

                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class Tagconfigured
                    {
                        /// <summary>
                        /// Decode method for IeUL_LogicalChannelMapping_r8.Tagdch_rach_usch.Tagconfigured
                        /// </summary>
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                        }
                    }

                #endregion
            }

        #endregion
        #region IeUL_LogicalChannelMapping_r8.Tage_dch Ie

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tage_dch
            {
                public IeLogicalChannelIdentity logicalChannelIdentity { get; internal set; }
                public IeE_DCH_MAC_d_FlowIdentity e_DCH_MAC_d_FlowIdentity { get; internal set; }
                public byte _choice_6 { get; internal set; }
                public IeUL_LogicalChannelMapping_r8.Tage_dch.TagfixedSize OptionalfixedSize { get; internal set; }
                public IeRLC_PDU_SizeConstraint OptionalflexibleSize { get; internal set; }
                public byte includeInSchedulingInfo { get; internal set; }

                /// <summary>
                /// Decode method for IeUL_LogicalChannelMapping_r8.Tage_dch
                /// </summary>
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                     IeLogicalChannelIdentity logicalChannelIdentity = new IeLogicalChannelIdentity();
                     logicalChannelIdentity.Decode(frame, cursor, context);
                     this.logicalChannelIdentity = logicalChannelIdentity; //4-12-a
                     IeE_DCH_MAC_d_FlowIdentity e_DCH_MAC_d_FlowIdentity = new IeE_DCH_MAC_d_FlowIdentity();
                     e_DCH_MAC_d_FlowIdentity.Decode(frame, cursor, context);
                     this.e_DCH_MAC_d_FlowIdentity = e_DCH_MAC_d_FlowIdentity; //4-12-b
                     _choice_6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); //4-12-d
                     switch (_choice_6)
                     {
                          case 0: 
                          {
                              //4-12-e
                              IeUL_LogicalChannelMapping_r8.Tage_dch.TagfixedSize OptionalfixedSize = new IeUL_LogicalChannelMapping_r8.Tage_dch.TagfixedSize();
                              OptionalfixedSize.Decode(frame, cursor, context);
                              this.OptionalfixedSize = OptionalfixedSize;
                              //4-12-e
                          }
                          break;
                          case 1: 
                          {
                              //4-12-f
                              IeRLC_PDU_SizeConstraint OptionalflexibleSize = new IeRLC_PDU_SizeConstraint();
                              OptionalflexibleSize.Decode(frame, cursor, context);
                              this.OptionalflexibleSize = OptionalflexibleSize;
                              //4-12-f
                          }
                          break;
                     }
                     this.includeInSchedulingInfo = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); //4-12-h
                }

                #region IeUL_LogicalChannelMapping_r8.Tage_dch.TagfixedSize Ie

                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagfixedSize
                    {
                        public IeDDI ddi { get; internal set; }
                        public IeRLC_PDU_SizeList rlc_PDU_SizeList { get; internal set; }

                        /// <summary>
                        /// Decode method for IeUL_LogicalChannelMapping_r8.Tage_dch.TagfixedSize
                        /// </summary>
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                             IeDDI ddi = new IeDDI();
                             ddi.Decode(frame, cursor, context);
                             this.ddi = ddi; //4-13-a
                             IeRLC_PDU_SizeList rlc_PDU_SizeList = new IeRLC_PDU_SizeList();
                             rlc_PDU_SizeList.Decode(frame, cursor, context);
                             this.rlc_PDU_SizeList = rlc_PDU_SizeList; //4-13-b
                        }
                    }

                #endregion
            }

        #endregion
    }

    #endregion
    #region IeTFCS_IdentityPlain Ie

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTFCS_IdentityPlain
    {
        public byte TFCS_IdentityPlain { get; internal set; }

        /// <summary>
        /// Decode method for IeTFCS_IdentityPlain
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
             this.TFCS_IdentityPlain = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1); //5-101-a
        }
    }

    #endregion
    #region IeD_CPICH_PowerOffset_4x4MIMO Ie

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeD_CPICH_PowerOffset_4x4MIMO
    {
        public sbyte D_CPICH_PowerOffset_4x4MIMO { get; internal set; }

        /// <summary>
        /// Decode method for IeD_CPICH_PowerOffset_4x4MIMO
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
             this.D_CPICH_PowerOffset_4x4MIMO = (sbyte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) - 12); //5-102-a
        }
    }

    #endregion
    #region IeAntenna4_S_CPICH Ie

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAntenna4_S_CPICH
    {
        public IeChannelisationCode256 channelisationCode { get; internal set; }

        /// <summary>
        /// Decode method for IeAntenna4_S_CPICH
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
             IeChannelisationCode256 channelisationCode = new IeChannelisationCode256();
             channelisationCode.Decode(frame, cursor, context);
             this.channelisationCode = channelisationCode; //5-103-a
        }
    }

    #endregion
    #region IeDataBitAssistance Ie

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDataBitAssistance
    {
        public IeGANSS_Signal_Id ganss_signal_id { get; internal set; }
        public ushort _BitStringSize_data_bits { get; internal set; }
        private ReadOnlyCollection<byte> m__BitStringArray_data_bits;
        public ReadOnlyCollection<byte> _BitStringArray_data_bits
        {
            get
            {
                       if (m__BitStringArray_data_bits == null)
                    m__BitStringArray_data_bits = new ReadOnlyCollection<byte>(new List<byte>());
                return m__BitStringArray_data_bits;
            }
            internal set
            {
                m__BitStringArray_data_bits = value;
            }
        }

        /// <summary>
        /// Decode method for IeDataBitAssistance
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
             IeGANSS_Signal_Id ganss_signal_id = new IeGANSS_Signal_Id();
             ganss_signal_id.Decode(frame, cursor, context);
             this.ganss_signal_id = ganss_signal_id; //5-104a-a
             this._BitStringSize_data_bits = (ushort)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10) + 1); //5-104a-b
             int _sizeOfArray_0 = (ulong)_BitStringSize_data_bits > 1024 ? 1024 : _BitStringSize_data_bits;
             List<byte> data_bits = new List<byte>(_sizeOfArray_0);
             for (int _c0 = 0; _c0 < 1024 && _c0 < _BitStringSize_data_bits; _c0++)
             {
                 data_bits.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
             } //5-104a-c
             _BitStringArray_data_bits = new ReadOnlyCollection<byte>(data_bits); //5-104a-d
        }
    }

    #endregion
    #region IePenaltyTime_RSCP Ie

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePenaltyTime_RSCP
    {
        public byte _choice_2 { get; internal set; }
        public IePenaltyTime_RSCP.TagnotUsed OptionalnotUsed { get; internal set; }
        public TemporaryOffset1? Optionalpt10 { get; internal set; }
        public TemporaryOffset1? Optionalpt20 { get; internal set; }
        public TemporaryOffset1? Optionalpt30 { get; internal set; }
        public TemporaryOffset1? Optionalpt40 { get; internal set; }
        public TemporaryOffset1? Optionalpt50 { get; internal set; }
        public TemporaryOffset1? Optionalpt60 { get; internal set; }

        /// <summary>
        /// Decode method for IePenaltyTime_RSCP
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
             _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3); //5-105-a
             switch (_choice_2)
             {
                  case 0: 
                  {
                      //5-105-b
                      IePenaltyTime_RSCP.TagnotUsed OptionalnotUsed = new IePenaltyTime_RSCP.TagnotUsed();
                      OptionalnotUsed.Decode(frame, cursor, context);
                      this.OptionalnotUsed = OptionalnotUsed;
                      //5-105-b
                  }
                  break;
                  case 1: 
                  {
                      //5-105-c
                      int Optionalpt10 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                      this.Optionalpt10 = (TemporaryOffset1?)Optionalpt10;
                      break;
                  }
                  case 2: 
                  {
                      //5-105-d
                      int Optionalpt20 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                      this.Optionalpt20 = (TemporaryOffset1?)Optionalpt20;
                      break;
                  }
                  case 3: 
                  {
                      //5-105-e
                      int Optionalpt30 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                      this.Optionalpt30 = (TemporaryOffset1?)Optionalpt30;
                      break;
                  }
                  case 4: 
                  {
                      //5-105-f
                      int Optionalpt40 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                      this.Optionalpt40 = (TemporaryOffset1?)Optionalpt40;
                      break;
                  }
                  case 5: 
                  {
                      //5-105-g
                      int Optionalpt50 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                      this.Optionalpt50 = (TemporaryOffset1?)Optionalpt50;
                      break;
                  }
                  case 6: 
                  {
                      //5-105-h
                      int Optionalpt60 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                      this.Optionalpt60 = (TemporaryOffset1?)Optionalpt60;
                      break;
                  }
             }
        }

        #region IePenaltyTime_RSCP.TagnotUsed Ie

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagnotUsed
            {
                /// <summary>
                /// Decode method for IePenaltyTime_RSCP.TagnotUsed
                /// </summary>
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }

        #endregion
    }

    #endregion
    #region IeCellInfoListToBeExcluded Ie

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCellInfoListToBeExcluded
    {
        public byte _sequence_1_size { get; internal set; }
        private ReadOnlyCollection<IePrimaryCPICH_Info> m__sequence_1;
        public ReadOnlyCollection<IePrimaryCPICH_Info> _sequence_1
        {
            get
            {
                       if (m__sequence_1 == null)
                    m__sequence_1 = new ReadOnlyCollection<IePrimaryCPICH_Info>(new List<IePrimaryCPICH_Info>());
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }

        /// <summary>
        /// Decode method for IeCellInfoListToBeExcluded
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
             this._sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + 1); //5-106-a
             int _sizeOfArray_0 = (ulong)_sequence_1_size > 64 ? 64 : _sequence_1_size;
             List<IePrimaryCPICH_Info> _sequence_1 = new List<IePrimaryCPICH_Info>(_sizeOfArray_0);
             for (int _c0 = 0; _c0 < 64 && _c0 < _sequence_1_size; _c0++)
             {
                 IePrimaryCPICH_Info _loopElement1 = new IePrimaryCPICH_Info();
                 _loopElement1.Decode(frame, cursor, context);
                 _sequence_1.Add(_loopElement1); //5-106-b
             } //5-106-b
             this._sequence_1 = new ReadOnlyCollection<IePrimaryCPICH_Info>(_sequence_1); //5-106-c
        }
    }

    #endregion
    #region IeLogicalChannelList Ie

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLogicalChannelList
    {
        public byte _choice_2 { get; internal set; }
        public IeLogicalChannelList.TagallSizes OptionalallSizes { get; internal set; }
        public IeLogicalChannelList.Tagconfigured Optionalconfigured { get; internal set; }
        public IeLogicalChannelList.TagexplicitList OptionalexplicitList { get; internal set; }

        /// <summary>
        /// Decode method for IeLogicalChannelList
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
             _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2); //5-108-a
             switch (_choice_2)
             {
                  case 0: 
                  {
                      //5-108-b
                      IeLogicalChannelList.TagallSizes OptionalallSizes = new IeLogicalChannelList.TagallSizes();
                      OptionalallSizes.Decode(frame, cursor, context);
                      this.OptionalallSizes = OptionalallSizes;
                      //5-108-b
                  }
                  break;
                  case 1: 
                  {
                      //5-108-c
                      IeLogicalChannelList.Tagconfigured Optionalconfigured = new IeLogicalChannelList.Tagconfigured();
                      Optionalconfigured.Decode(frame, cursor, context);
                      this.Optionalconfigured = Optionalconfigured;
                      //5-108-c
                  }
                  break;
                  case 2: 
                  {
                      //5-108-d
                      IeLogicalChannelList.TagexplicitList OptionalexplicitList = new IeLogicalChannelList.TagexplicitList();
                      OptionalexplicitList.Decode(frame, cursor, context);
                      this.OptionalexplicitList = OptionalexplicitList;
                      //5-108-d
                  }
                  break;
             }
        }

        #region IeLogicalChannelList.TagallSizes Ie

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagallSizes
            {
                /// <summary>
                /// Decode method for IeLogicalChannelList.TagallSizes
                /// </summary>
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }

        #endregion
        #region IeLogicalChannelList.Tagconfigured Ie

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagconfigured
            {
                /// <summary>
                /// Decode method for IeLogicalChannelList.Tagconfigured
                /// </summary>
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }

        #endregion
        #region IeLogicalChannelList.TagexplicitList Ie

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagexplicitList
            {
                public byte _sequence_1_size { get; internal set; }
                private ReadOnlyCollection<IeLogicalChannelByRB> m__sequence_1;
                public ReadOnlyCollection<IeLogicalChannelByRB> _sequence_1
                {
                    get
                    {
                               if (m__sequence_1 == null)
                            m__sequence_1 = new ReadOnlyCollection<IeLogicalChannelByRB>(new List<IeLogicalChannelByRB>());
                        return m__sequence_1;
                    }
                    internal set
                    {
                        m__sequence_1 = value;
                    }
                }

                /// <summary>
                /// Decode method for IeLogicalChannelList.TagexplicitList
                /// </summary>
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                     this._sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1); //5-110-a
                     int _sizeOfArray_0 = (ulong)_sequence_1_size > 15 ? 15 : _sequence_1_size;
                     List<IeLogicalChannelByRB> _sequence_1 = new List<IeLogicalChannelByRB>(_sizeOfArray_0);
                     for (int _c0 = 0; _c0 < 15 && _c0 < _sequence_1_size; _c0++)
                     {
                         IeLogicalChannelByRB _loopElement1 = new IeLogicalChannelByRB();
                         _loopElement1.Decode(frame, cursor, context);
                         _sequence_1.Add(_loopElement1); //5-110-b
                     } //5-110-b
                     this._sequence_1 = new ReadOnlyCollection<IeLogicalChannelByRB>(_sequence_1); //5-110-c
                }
            }

        #endregion
    }

    #endregion
}
