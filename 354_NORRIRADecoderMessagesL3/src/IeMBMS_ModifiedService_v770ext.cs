using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IeMBMS_ModifiedService_v770ext
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMBMS_ModifiedService_v770ext
    {
        /// <summary>
        /// Gets a bitmap of the optional or default fields this IE has.
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeMBSFN_ClusterFrequency_r7 OptionalmbsfnClusterFrequency { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap le_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            le_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = le_BitmapOfOptionalFlags;
    
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeMBSFN_ClusterFrequency_r7 le_OptionalmbsfnClusterFrequency = new IeMBSFN_ClusterFrequency_r7();
                le_OptionalmbsfnClusterFrequency.Decode(frame, cursor, context);
                this.OptionalmbsfnClusterFrequency = le_OptionalmbsfnClusterFrequency;
            }
        }
    } // class IeMBMS_ModifiedService_v770ext
}
