using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Auto-generated IePrachControlParameters
    /// </summary>
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    #pragma warning disable 1591
    public class IePrachControlParameters
    {
        /// <summary>
        /// Gets the IeRACHControlParameters_AccessControlClasses, which is a custom class
        /// </summary>
        public IeRACHControlParameters_AccessControlClasses ac{get;internal set;}
        
        /// <summary>
        /// Gets the MaxRetrans_Prio1
        /// </summary>
        public byte MaxRetrans_Prio1{get;internal set;}
        
        /// <summary>
        /// Gets the MaxRetrans_Prio2
        /// </summary>
        public byte MaxRetrans_Prio2{get;internal set;}
        
        /// <summary>
        /// Gets the MaxRetrans_Prio3
        /// </summary>
        public byte MaxRetrans_Prio3{get;internal set;}
        
        /// <summary>
        /// Gets the MaxRetrans_Prio4
        /// </summary>
        public byte MaxRetrans_Prio4{get;internal set;}
        
        /// <summary>
        /// Gets the S
        /// </summary>
        public byte S{get;internal set;}
        
        /// <summary>
        /// Gets the TxInt
        /// </summary>
        public byte TxInt{get;internal set;}
        
        /// <summary>
        /// Gets the IePersistenceLevelWrapper, which is a custom class
        /// </summary>
        public IePersistenceLevelWrapper PersisitenceLevel{get;internal set;}
        
        /// <summary>
        /// Decodes the IePrachControlParameters from the specified frame
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeRACHControlParameters_AccessControlClasses iacc = new IeRACHControlParameters_AccessControlClasses();
            iacc.Decode(frame, cursor, context);
            ac = iacc;
            MaxRetrans_Prio1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            MaxRetrans_Prio2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            MaxRetrans_Prio3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            MaxRetrans_Prio4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            S = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            TxInt = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            IePersistenceLevelWrapper ipl = new IePersistenceLevelWrapper();
            ipl.Decode(frame, cursor, context);
            PersisitenceLevel = ipl;
        }
    }
    #pragma warning restore 1591
}
