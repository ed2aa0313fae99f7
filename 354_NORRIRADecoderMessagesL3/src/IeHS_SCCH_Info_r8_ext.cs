namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    // IeHS_SCCH_Info_r8_ext
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeHS_SCCH_Info_r8_ext 
    {
        #region Fields

        #endregion

        #region Properties
        public byte _choice_2
        {
            get;
            internal set;
        }

        public IeHS_SCCH_Info_r8_ext.Tagfdd Optionalfdd
        {
            get;
            internal set;
        }

        public IeHS_SCCH_Info_r8_ext.Tagtdd Optionaltdd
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
                                  IeHS_SCCH_Info_r8_ext.Tagfdd local_Optionalfdd = new IeHS_SCCH_Info_r8_ext.Tagfdd();
                                  local_Optionalfdd.Decode(frame, cursor, context);
                                  this.Optionalfdd = local_Optionalfdd; 
                              }
                          }
                          break;
                      case 1:
                          {
                              {
                                  IeHS_SCCH_Info_r8_ext.Tagtdd local_Optionaltdd = new IeHS_SCCH_Info_r8_ext.Tagtdd();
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

        // Message_Nested: Tagtdd
        [Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd 
        {
            #region Properties
            public byte _choice_4
            {
                get;
                internal set;
            }

            public IeHS_SCCH_Info_r8_ext.Tagtdd.Tagtdd384 Optionaltdd384
            {
                get;
                internal set;
            }

            public IeHS_SCCH_Info_r8_ext.Tagtdd.Tagtdd768 Optionaltdd768
            {
                get;
                internal set;
            }

            public IeHS_SCCH_Info_r8_ext.Tagtdd.Tagtdd128 Optionaltdd128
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
                       var local__choice_4 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
                       this._choice_4 = local__choice_4;
                  switch(local__choice_4)
                  {
                      default:
                          break;
                      case 0:
                          {
                              {
                                  IeHS_SCCH_Info_r8_ext.Tagtdd.Tagtdd384 local_Optionaltdd384 = new IeHS_SCCH_Info_r8_ext.Tagtdd.Tagtdd384();
                                  local_Optionaltdd384.Decode(frame, cursor, context);
                                  this.Optionaltdd384 = local_Optionaltdd384; 
                              }
                          }
                          break;
                      case 1:
                          {
                              {
                                  IeHS_SCCH_Info_r8_ext.Tagtdd.Tagtdd768 local_Optionaltdd768 = new IeHS_SCCH_Info_r8_ext.Tagtdd.Tagtdd768();
                                  local_Optionaltdd768.Decode(frame, cursor, context);
                                  this.Optionaltdd768 = local_Optionaltdd768; 
                              }
                          }
                          break;
                      case 2:
                          {
                              {
                                  IeHS_SCCH_Info_r8_ext.Tagtdd.Tagtdd128 local_Optionaltdd128 = new IeHS_SCCH_Info_r8_ext.Tagtdd.Tagtdd128();
                                  local_Optionaltdd128.Decode(frame, cursor, context);
                                  this.Optionaltdd128 = local_Optionaltdd128; 
                              }
                          }
                          break;
                   }
                  }
            }

            #endregion
            #region Nested Messages

            // Message_Nested: Tagtdd384
            [Serializable()]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagtdd384 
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

            // Message_Nested: Tagtdd768
            [Serializable()]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagtdd768 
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

            // Message_Nested: Tagtdd128
            [Serializable()]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagtdd128 
            {
                #region Properties
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128
                {
                    get;
                    internal set;
                }

                public IeHS_SCCH_Info_r8_ext.Tagtdd.Tagtdd128.TaghS_SCCH_tpc_step_size OptionalhS_SCCH_tpc_step_size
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
                          IeAsn1OptionalBitmap local_BitmapOfOptionalFlagstdd128 = new IeAsn1OptionalBitmap();
                          local_BitmapOfOptionalFlagstdd128.Decode(frame, cursor, context, 1);
                          this.BitmapOfOptionalFlagstdd128 = local_BitmapOfOptionalFlagstdd128; 
                      }
                      if(this.BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0))
                      {
                          IeHS_SCCH_Info_r8_ext.Tagtdd.Tagtdd128.TaghS_SCCH_tpc_step_size local_OptionalhS_SCCH_tpc_step_size = new IeHS_SCCH_Info_r8_ext.Tagtdd.Tagtdd128.TaghS_SCCH_tpc_step_size();
                          local_OptionalhS_SCCH_tpc_step_size.Decode(frame, cursor, context);
                          this.OptionalhS_SCCH_tpc_step_size = local_OptionalhS_SCCH_tpc_step_size; 
                      }
                }

                #endregion
                #region Nested Messages

                // Message_Nested: TaghS_SCCH_tpc_step_size
                [Serializable()]
                [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class TaghS_SCCH_tpc_step_size 
                {
                    #region Properties
                    public byte hS_SCCH_tpc_step_size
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
                              var local_hS_SCCH_tpc_step_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
                              this.hS_SCCH_tpc_step_size = local_hS_SCCH_tpc_step_size; 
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
