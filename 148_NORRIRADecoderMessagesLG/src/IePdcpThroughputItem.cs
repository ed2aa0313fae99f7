using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Messages.LG
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [SerializableAttribute]
    public class IePdcpThroughputItem
    {
        private ValidFlag m_Valid;
        private Nullable<uint> m_OptionalRadioBearerId;
        private Nullable<uint> m_OptionalTotalBytes;

        #region Properties
        
        public ValidFlag Valid 
        { 
            get
            {
                return m_Valid;
            }
            internal set
            {
                
               m_Valid = value; 
            }
        }
        
        public Nullable<uint> OptionalRadioBearerId 
        { 
            get
            {
                return m_OptionalRadioBearerId;
            }
            internal set
            {
                
                m_OptionalRadioBearerId = value; 
            }
        }
        
        public Nullable<uint> OptionalTotalBytes 
        { 
            get
            {
                return m_OptionalTotalBytes;
            }
            internal set
            {
               m_OptionalTotalBytes = value; 
            }
        }
        #endregion
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            cursor.PushBitLimit(96);
            try
            {
                // Valid Decoder
                Valid = (ValidFlag)(DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32));
                
                //Optional Field RadioBearerId
                if(Valid != ValidFlag.Invalid)
                {
                    OptionalRadioBearerId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                    
                    if(OptionalRadioBearerId > 37 && OptionalRadioBearerId != null)
                    {
                        context.AddRangeFaultWarning(LocalizedStrings.ValueMustNotBeGreaterThan, OptionalRadioBearerId, 37, cursor.BitPosition - 32, cursor.BitPosition - 1);
                    }
                }
                //Optional Field TotalBytes
                if(Valid != ValidFlag.Invalid)
                {
                    OptionalTotalBytes = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                }
                
            }
            finally
            {
               cursor.PopBitLimit();
            }
        }
    }
}
