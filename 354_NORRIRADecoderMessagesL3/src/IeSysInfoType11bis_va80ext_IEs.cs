namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// <summary>
    ///<para>Information Element: IESysInfoType11bis_va80ext_IEs</para>
    ///<para>Message: SysInfoType11bis_va80ext</para>
    ///<para>Release: Release6</para>
    ///<para>Version: $version$</para>
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]	
    public class IeSysInfoType11bis_va80ext_IEs
    {
        /// <summary>
        /// <para>This IE is not used and shall be ignored by the receiver.</para>
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags 
        { 
            get; 
            internal set; 
        }

        /// <summary>
        /// <para>This IE contains information about the FDD CCFH frequencies that are not the primary FDD frequency of the cell, but are part of the same cluster. This IE has effect only on L1 measurements and signalling. The UE decodes the last received value of this IE, regardless of the current value tag.</para>
        /// </summary>
        public IeMultipleFrequencyInfoListFDD OptionalmultipleFrequencyInfoListFDD 
        { 
            get; 
            internal set; 
        }

        /// <summary>
        /// Method to decode IeSysInfoType11bis_va80ext_IEs PDU
        /// </summary>
        /// <param name="frame">Frame received over the air</param>
        /// <param name="cursor">Cursor holding the present bit position in the frame</param>
        /// <param name="context">Holds the references for plugins and message types</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) 
            {
                IeMultipleFrequencyInfoListFDD multipleFrequencyInfoListFDD = new IeMultipleFrequencyInfoListFDD();
                multipleFrequencyInfoListFDD.Decode(frame, cursor, context);
                this.OptionalmultipleFrequencyInfoListFDD = multipleFrequencyInfoListFDD;
            }
        }
    }
}
