namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    // IePUSCH_SysInfo
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePUSCH_SysInfo 
    {
        #region Fields

        #endregion

        #region Properties
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        public IePUSCH_Identity pusch_Identity
        {
            get;
            internal set;
        }

        public IePUSCH_Info pusch_Info
        {
            get;
            internal set;
        }

        public IeTransportFormatSet Optionalusch_TFS
        {
            get;
            internal set;
        }

        public IeTFCS Optionalusch_TFCS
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
                  IeAsn1OptionalBitmap local_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                  local_BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
                  this.BitmapOfOptionalFlags = local_BitmapOfOptionalFlags; 
              }
              {
                  IePUSCH_Identity local_pusch_Identity = new IePUSCH_Identity();
                  local_pusch_Identity.Decode(frame, cursor, context);
                  this.pusch_Identity = local_pusch_Identity; 
              }
              {
                  IePUSCH_Info local_pusch_Info = new IePUSCH_Info();
                  local_pusch_Info.Decode(frame, cursor, context);
                  this.pusch_Info = local_pusch_Info; 
              }
              if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
              {
                  IeTransportFormatSet local_Optionalusch_TFS = new IeTransportFormatSet();
                  local_Optionalusch_TFS.Decode(frame, cursor, context);
                  this.Optionalusch_TFS = local_Optionalusch_TFS; 
              }
              if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
              {
                  IeTFCS local_Optionalusch_TFCS = new IeTFCS();
                  local_Optionalusch_TFCS.Decode(frame, cursor, context);
                  this.Optionalusch_TFCS = local_Optionalusch_TFCS; 
              }
        }

        #endregion
    }

}
