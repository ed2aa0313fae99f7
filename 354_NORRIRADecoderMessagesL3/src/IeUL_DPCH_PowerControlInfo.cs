namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    // IeUL_DPCH_PowerControlInfo
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_DPCH_PowerControlInfo 
    {
        #region Fields

        #endregion

        #region Properties
        public byte _choice_2
        {
            get;
            internal set;
        }

        public IeUL_DPCH_PowerControlInfo.Tagfdd Optionalfdd
        {
            get;
            internal set;
        }

        public IeUL_DPCH_PowerControlInfo.Tagtdd Optionaltdd
        {
            get;
            internal set;
        }

        #endregion

        #region Public methods

        // Method: Decode
        // Description: Reads the type from the given DataFrame.
        // Param cursor: A cursor that specifics where to start reading.
        // Param context: The object context that may be unmodified or updated by the decode process. 
        // Param 'frame': The DataFrame containing the data to be parsed.
               public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
              {
                       var local__choice_2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                       this._choice_2 = local__choice_2;
                  switch(local__choice_2)
                  {
                      default:
                          break;
                      case 0:
                          {
                              {
                                  IeUL_DPCH_PowerControlInfo.Tagfdd local_Optionalfdd = new IeUL_DPCH_PowerControlInfo.Tagfdd();
                                  local_Optionalfdd.Decode(frame, cursor, context);
                                  this.Optionalfdd = local_Optionalfdd; 
                              }
                          }
                          break;
                      case 1:
                          {
                              {
                                  IeUL_DPCH_PowerControlInfo.Tagtdd local_Optionaltdd = new IeUL_DPCH_PowerControlInfo.Tagtdd();
                                  local_Optionaltdd.Decode(frame, cursor, context);
                                  this.Optionaltdd = local_Optionaltdd; 
                              }
                          }
                          break;
                  }
              }
        }

        #endregion
        #region Nested Messages

        // Message_Nested: Tagfdd
        [Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd 
        {
            #region Properties
            public IeDPCCH_PowerOffset dpcch_PowerOffset
            {
                get;
                internal set;
            }

            public IePC_Preamble pc_Preamble
            {
                get;
                internal set;
            }

            public IeSRB_delay sRB_delay
            {
                get;
                internal set;
            }

            public IePowerControlAlgorithm powerControlAlgorithm
            {
                get;
                internal set;
            }

            #endregion

            #region Public methods

            // Method: Decode
            // Description: Reads the type from the given DataFrame.
            // Param cursor: A cursor that specifics where to start reading.
            // Param context: The object context that may be unmodified or updated by the decode process. 
            // Param 'frame': The DataFrame containing the data to be parsed.
                   public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                  {
                      IeDPCCH_PowerOffset local_dpcch_PowerOffset = new IeDPCCH_PowerOffset();
                      local_dpcch_PowerOffset.Decode(frame, cursor, context);
                      this.dpcch_PowerOffset = local_dpcch_PowerOffset; 
                  }
                  {
                      IePC_Preamble local_pc_Preamble = new IePC_Preamble();
                      local_pc_Preamble.Decode(frame, cursor, context);
                      this.pc_Preamble = local_pc_Preamble; 
                  }
                  {
                      IeSRB_delay local_sRB_delay = new IeSRB_delay();
                      local_sRB_delay.Decode(frame, cursor, context);
                      this.sRB_delay = local_sRB_delay; 
                  }
                  {
                      IePowerControlAlgorithm local_powerControlAlgorithm = new IePowerControlAlgorithm();
                      local_powerControlAlgorithm.Decode(frame, cursor, context);
                      this.powerControlAlgorithm = local_powerControlAlgorithm; 
                  }
            }

            #endregion
        }

        // Message_Nested: Tagtdd
        [Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd 
        {
            #region Properties
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd
            {
                get;
                internal set;
            }

            public IeUL_TargetSIR Optionalul_TargetSIR
            {
                get;
                internal set;
            }

            public IeUL_DPCH_PowerControlInfo.Tagtdd.Tagul_OL_PC_Signalling Optionalul_OL_PC_Signalling
            {
                get;
                internal set;
            }

            #endregion

            #region Public methods

            // Method: Decode
            // Description: Reads the type from the given DataFrame.
            // Param cursor: A cursor that specifics where to start reading.
            // Param context: The object context that may be unmodified or updated by the decode process. 
            // Param 'frame': The DataFrame containing the data to be parsed.
                   public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                  {
                      IeAsn1OptionalBitmap local_BitmapOfOptionalFlagstdd = new IeAsn1OptionalBitmap();
                      local_BitmapOfOptionalFlagstdd.Decode(frame, cursor, context, 2);
                      this.BitmapOfOptionalFlagstdd = local_BitmapOfOptionalFlagstdd; 
                  }
                  if(this.BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0))
                  {
                      IeUL_TargetSIR local_Optionalul_TargetSIR = new IeUL_TargetSIR();
                      local_Optionalul_TargetSIR.Decode(frame, cursor, context);
                      this.Optionalul_TargetSIR = local_Optionalul_TargetSIR; 
                  }
                  if(this.BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(1))
                  {
                      IeUL_DPCH_PowerControlInfo.Tagtdd.Tagul_OL_PC_Signalling local_Optionalul_OL_PC_Signalling = new IeUL_DPCH_PowerControlInfo.Tagtdd.Tagul_OL_PC_Signalling();
                      local_Optionalul_OL_PC_Signalling.Decode(frame, cursor, context);
                      this.Optionalul_OL_PC_Signalling = local_Optionalul_OL_PC_Signalling; 
                  }
            }

            #endregion
            #region Nested Messages

            // Message_Nested: Tagul_OL_PC_Signalling
            [Serializable()]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagul_OL_PC_Signalling 
            {
                #region Properties
                public byte _choice_4
                {
                    get;
                    internal set;
                }

                public IeUL_DPCH_PowerControlInfo.Tagtdd.Tagul_OL_PC_Signalling.Tagbroadcast_UL_OL_PC_info Optionalbroadcast_UL_OL_PC_info
                {
                    get;
                    internal set;
                }

                public IeUL_DPCH_PowerControlInfo.Tagtdd.Tagul_OL_PC_Signalling.TagindividuallySignalled OptionalindividuallySignalled
                {
                    get;
                    internal set;
                }

                #endregion

                #region Public methods

                // Method: Decode
                // Description: Reads the type from the given DataFrame.
                // Param cursor: A cursor that specifics where to start reading.
                // Param context: The object context that may be unmodified or updated by the decode process. 
                // Param 'frame': The DataFrame containing the data to be parsed.
                       public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                      {
                           var local__choice_4 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                           this._choice_4 = local__choice_4;
                      switch(local__choice_4)
                      {
                          default:
                              break;
                          case 0:
                              {
                                  {
                                      IeUL_DPCH_PowerControlInfo.Tagtdd.Tagul_OL_PC_Signalling.Tagbroadcast_UL_OL_PC_info local_Optionalbroadcast_UL_OL_PC_info = new IeUL_DPCH_PowerControlInfo.Tagtdd.Tagul_OL_PC_Signalling.Tagbroadcast_UL_OL_PC_info();
                                      local_Optionalbroadcast_UL_OL_PC_info.Decode(frame, cursor, context);
                                      this.Optionalbroadcast_UL_OL_PC_info = local_Optionalbroadcast_UL_OL_PC_info; 
                                  }
                              }
                              break;
                          case 1:
                              {
                                  {
                                      IeUL_DPCH_PowerControlInfo.Tagtdd.Tagul_OL_PC_Signalling.TagindividuallySignalled local_OptionalindividuallySignalled = new IeUL_DPCH_PowerControlInfo.Tagtdd.Tagul_OL_PC_Signalling.TagindividuallySignalled();
                                      local_OptionalindividuallySignalled.Decode(frame, cursor, context);
                                      this.OptionalindividuallySignalled = local_OptionalindividuallySignalled; 
                                  }
                              }
                              break;
                           }
                      }
                }

                #endregion
                #region Nested Messages

                // Message_Nested: Tagbroadcast_UL_OL_PC_info
                [Serializable()]
                [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class Tagbroadcast_UL_OL_PC_info 
                {
                    #region Public methods

                    // Method: Decode
                    // Description: Reads the type from the given DataFrame.
                    // Param cursor: A cursor that specifics where to start reading.
                    // Param context: The object context that may be unmodified or updated by the decode process. 
                    // Param 'frame': The DataFrame containing the data to be parsed.
                           public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                    }

                    #endregion
                }

                // Message_Nested: TagindividuallySignalled
                [Serializable()]
                [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class TagindividuallySignalled 
                {
                    #region Properties
                    public IeIndividualTS_InterferenceList individualTS_InterferenceList
                    {
                        get;
                        internal set;
                    }

                    public IeConstantValueTdd dpch_ConstantValue
                    {
                        get;
                        internal set;
                    }

                    public IePrimaryCCPCH_TX_Power primaryCCPCH_TX_Power
                    {
                        get;
                        internal set;
                    }

                    #endregion

                    #region Public methods

                    // Method: Decode
                    // Description: Reads the type from the given DataFrame.
                    // Param cursor: A cursor that specifics where to start reading.
                    // Param context: The object context that may be unmodified or updated by the decode process. 
                    // Param 'frame': The DataFrame containing the data to be parsed.
                           public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                          {
                              IeIndividualTS_InterferenceList local_individualTS_InterferenceList = new IeIndividualTS_InterferenceList();
                              local_individualTS_InterferenceList.Decode(frame, cursor, context);
                              this.individualTS_InterferenceList = local_individualTS_InterferenceList; 
                          }
                          {
                              IeConstantValueTdd local_dpch_ConstantValue = new IeConstantValueTdd();
                              local_dpch_ConstantValue.Decode(frame, cursor, context);
                              this.dpch_ConstantValue = local_dpch_ConstantValue; 
                          }
                          {
                              IePrimaryCCPCH_TX_Power local_primaryCCPCH_TX_Power = new IePrimaryCCPCH_TX_Power();
                              local_primaryCCPCH_TX_Power.Decode(frame, cursor, context);
                              this.primaryCCPCH_TX_Power = local_primaryCCPCH_TX_Power; 
                          }
                    }

                    #endregion
                }
                #endregion
            }
            #endregion
        }
        #endregion
    }

}
