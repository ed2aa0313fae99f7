namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// <summary>
    ///<para>Information Element: IERB_InformationReconfigList_r6</para>
    ///<para>Message: RadioBearerSetup</para>
    ///<para>Release: Release5</para>
    ///<para>Version: $version$</para>
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]	
    public class IeRB_InformationReconfigList_r6
    {
        /// <summary>
        /// <para>BitCount: 5</para>
        /// </summary>
        public byte _sequence_1_size
        {
            get;
            internal set;
        }
        
        public ReadOnlyCollection<IeRB_InformationReconfig_r6> _sequence_1 
        {
            get
            {
                if(this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeRB_InformationReconfig_r6>(new List<IeRB_InformationReconfig_r6>());
                }
                return this.m__sequence_1;
            }
            internal set
            {
                this.m__sequence_1 = value;
            }
        }
        
        private ReadOnlyCollection<IeRB_InformationReconfig_r6> m__sequence_1;

        /// <summary>
        /// Method to decode IeRB_InformationReconfigList_r6 PDU
        /// </summary>
        /// <param name="frame">Frame received over the air</param>
        /// <param name="cursor">Cursor holding the present bit position in the frame</param>
        /// <param name="context">Holds the references for plugins and message types</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            int var__sequence_1_Count;
            if(_sequence_1_size > 32) 
            {
                var__sequence_1_Count = 32;
            }
            else 
            {
                var__sequence_1_Count = _sequence_1_size;
            }
            List<IeRB_InformationReconfig_r6> var__sequence_1 = new List<IeRB_InformationReconfig_r6>(var__sequence_1_Count);
            for(int i = 0; i < System.Math.Min(32, (int)_sequence_1_size); i++)
            {
                IeRB_InformationReconfig_r6 _sequence_1_temp = new IeRB_InformationReconfig_r6();
                _sequence_1_temp.Decode(frame, cursor, context);
                var__sequence_1.Add(_sequence_1_temp);
            }
            _sequence_1 = new ReadOnlyCollection<IeRB_InformationReconfig_r6>(var__sequence_1);
        }
    }
}
