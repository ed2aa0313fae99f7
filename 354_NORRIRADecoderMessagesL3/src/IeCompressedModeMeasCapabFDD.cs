namespace NORRIRA.Decoder.Messages.L3
{
    #region Using Directives

    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    #endregion
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [SerializableAttribute()]
    public class IeCompressedModeMeasCapabFDD
    {
        #region Properties
        #region Accessors
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
        
        public RadioFrequencyBandFDD? OptionalradioFrequencyBandFDD
        {
            get;
            internal set;
        }
        
        public byte dl_MeasurementsFDD
        {
            get;
            internal set;
        }
        
        public byte ul_MeasurementsFDD
        {
            get;
            internal set;
        }
        #endregion
        #endregion

        #region Methods
        #region Decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlagsl = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlagsl.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlagsl;
            
            if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var OptionalradioFrequencyBandFDDInt = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.OptionalradioFrequencyBandFDD = (RadioFrequencyBandFDD)OptionalradioFrequencyBandFDDInt;
            }
            
            this.dl_MeasurementsFDD = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this.ul_MeasurementsFDD = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
        }
        #endregion
        #endregion
    }
}
