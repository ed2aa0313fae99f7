using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMultipleEUTRAFrequencyBandInfo
    {
        //The following IEs use a presence bitmap (one bit per optional IE, in the order defined by the table below) to indicate whether or not each optional IE is present: 'multipleEUTRAFrequencyBandIndicatorList'.
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {get; internal set;}

        
        public IeMultipleEUTRAFrequencyBandIndicatorList OptionalmultipleEUTRAFrequencyBandIndicatorlist
        {get; internal set;}

        /// <summary>
        /// Decodes the IeMultipleEUTRAFrequencyBandInfo object.
        /// </summary>
        /// <param name="frame">The data frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The decoder context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
            

            //decode IE {name=multipleEUTRAFrequencyBandIndicatorList}
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeMultipleEUTRAFrequencyBandIndicatorList OptionalmultipleEUTRAFrequencyBandIndicatorlist = new IeMultipleEUTRAFrequencyBandIndicatorList();
                OptionalmultipleEUTRAFrequencyBandIndicatorlist.Decode(frame, cursor, context);
                this.OptionalmultipleEUTRAFrequencyBandIndicatorlist = OptionalmultipleEUTRAFrequencyBandIndicatorlist;
                
            }


        }
        
    }
}
