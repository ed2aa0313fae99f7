using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    ///  
    /// <para>Line Number: 35, Tanker[50464-CSFB_22BAKC_WCG2_1]TSPEC_A.3_GSM.BlkRR.A30700.GSM255/GSM_RR/SysInfo9.tspec</para>
    ///  
    /// </summary>
    [global::System.Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeNonGsmMessage {
        
        #region Unconstrained
        /// <summary>
        ///  
        /// Pd
        /// <para>
        /// Possible behaviors:
        /// - Value of ${CONTENT} shall be lower than ?"7"
        /// </para>
        ///  
        /// </summary>
        public byte pd { get; internal set; }
        
        /// <summary>
        ///  
        /// Length
        /// <para>
        /// Possible behaviors:
        /// - constrained length (byte container)
        /// </para>
        ///  
        /// </summary>
        public byte length { get; internal set; }
        
        /// <summary>
        ///  
        /// Container
        /// <para>
        /// Possible behaviors:
        /// - Element is present in all frames
        /// - Element container of fixed length (byte) is available for all cases
        /// </para>
        ///  
        /// </summary>
        public IeHexString_8bit Optionalcontainer { get; internal set; }
        
        /// <summary>
        ///  
        /// Maximum remaining bytes in SI9 that can hold this IE
        /// <para>
        /// Possible behaviors:
        /// - Total length of IE shall be less than maximum remaining bytes in SI9 that can hold this IE
        /// </para>
        ///  
        /// </summary>
        public IeHexString_8bit OptionalpartialContainer { get; internal set; }
        #endregion
        
        #region Public Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            pd = (byte)frame.Data.ToUInt32BigEndian(cursor, 3); // [AttributeLength: 3]
            length = (byte)frame.Data.ToUInt32BigEndian(cursor, 5); // [AttributeLength: 5]
            if(length <= cursor.BitsLeft/8)
            {
                var containerValue = new IeHexString_8bit();
                containerValue.Decode(frame, cursor, context, (int)length);
                Optionalcontainer = containerValue;
            }
            else
            {
                var partialContainerValue = new IeHexString_8bit();
                partialContainerValue.Decode(frame, cursor, context, (int)(cursor.BitsLeft/8));
                OptionalpartialContainer = partialContainerValue;
            }
        }
        #endregion Public Methods
    }
}
