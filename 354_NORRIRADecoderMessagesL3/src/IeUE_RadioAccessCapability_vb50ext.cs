namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    // IeUE_RadioAccessCapability_vb50ext
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_RadioAccessCapability_vb50ext 
    {
        #region Fields

        #endregion

        #region Properties
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        public IeUE_RadioAccessCapabBandFDDList6 Optionalue_RadioAccessCapabBandFDDList6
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
                  local_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                  this.BitmapOfOptionalFlags = local_BitmapOfOptionalFlags; 
              }
              if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
              {
                  IeUE_RadioAccessCapabBandFDDList6 local_Optionalue_RadioAccessCapabBandFDDList6 = new IeUE_RadioAccessCapabBandFDDList6();
                  local_Optionalue_RadioAccessCapabBandFDDList6.Decode(frame, cursor, context);
                  this.Optionalue_RadioAccessCapabBandFDDList6 = local_Optionalue_RadioAccessCapabBandFDDList6; 
              }
        }

        #endregion
    }

}
