using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable][GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUEInformationResponse_v1020_IEs 
    {
        private IeAsn1OptionalBitmap _BitmapOfOptionalFlags;
        private IeLogMeasReport_r10 _OptionallogMeasReport_r10;
        private IeUEInformationResponse_v1130_IEs _OptionalnonCriticalExtension;
    
        /// <summary>
        /// Property _BitmapOfOptionalFlags.
        /// </summary>
        public IeAsn1OptionalBitmap  BitmapOfOptionalFlags
        {
            get 
            {
                return _BitmapOfOptionalFlags;
            }
            internal set
            {
                _BitmapOfOptionalFlags = value;
            }
        }
    
        /// <summary>
        /// Property _OptionallogMeasReport_r10.
        /// </summary>
        public IeLogMeasReport_r10  OptionallogMeasReport_r10
        {
            get 
            {
                return _OptionallogMeasReport_r10;
            }
            internal set
            {
                _OptionallogMeasReport_r10 = value;
            }
        }
    
        /// <summary>
        /// Property _OptionalnonCriticalExtension.
        /// </summary>
        public IeUEInformationResponse_v1130_IEs  OptionalnonCriticalExtension
        {
            get 
            {
                return _OptionalnonCriticalExtension;
            }
            internal set
            {
                _OptionalnonCriticalExtension = value;
            }
        }
    
    
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap l__BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            l__BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = l__BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) 
            {
                IeLogMeasReport_r10 l_OptionallogMeasReport_r10 = new IeLogMeasReport_r10();
                l_OptionallogMeasReport_r10.Decode(frame, cursor, context);
                OptionallogMeasReport_r10 = l_OptionallogMeasReport_r10;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) 
            {
                IeUEInformationResponse_v1130_IEs l_OptionalnonCriticalExtension = new IeUEInformationResponse_v1130_IEs();
                l_OptionalnonCriticalExtension.Decode(frame, cursor, context);
                OptionalnonCriticalExtension = l_OptionalnonCriticalExtension;
            }
        }
    }
}
