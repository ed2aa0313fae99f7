namespace NORRIRA.Decoder.Messages.Norvelio
{
    using System.Collections.Generic;
    using System.Text;
    using System.CodeDom.Compiler;
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;    
    
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTimeslotIscp
    {        
        private byte fh;
        
        private System.Collections.ObjectModel.ReadOnlyCollection<IeTimeslotIscp.TimeslotIscpValuesElement> fi;
        
        #region Properties
        public byte NumTimeslots
        {
            get
            {
                return this.fh;
            }
            internal set
            {
                this.fh = value;
            }
        }
        
        public System.Collections.ObjectModel.ReadOnlyCollection<IeTimeslotIscp.TimeslotIscpValuesElement> OptionalTimeslotIscpValues
        {
            get
            {
                return this.fi;
            }
            internal set
            {
                this.fi = value;
            }
        }
        #endregion
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.NumTimeslots = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (this.NumTimeslots > 0)
            {
                int i2 = this.NumTimeslots > 256 ? 256 : this.NumTimeslots;
                List<IeTimeslotIscp.TimeslotIscpValuesElement> o = 
                    new List<IeTimeslotIscp.TimeslotIscpValuesElement>(i2);

                for (int i = 0; i < 256 && i < NumTimeslots; i++)
                {
                    IeTimeslotIscp.TimeslotIscpValuesElement item = 
                        new IeTimeslotIscp.TimeslotIscpValuesElement();
                    item.Decode(frame, cursor, context);
                    o.Add(item);
                }

                OptionalTimeslotIscpValues = 
                    new System.Collections.ObjectModel.ReadOnlyCollection<IeTimeslotIscp.TimeslotIscpValuesElement>(o);
            }
        }
        
        public IeTimeslotIscp()
        {
        }
        
        [Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TimeslotIscpValuesElement
        {
            
            private byte fj;
            
            private IeIscpValue fk;
            
            #region Properties
            public byte Timeslot
            {
                get
                {
                    return this.fj;
                }
                internal set
                {
                    this.fj = value;
                }
            }
            
            public IeIscpValue Iscp
            {
                get
                {
                    return this.fk;
                }
                internal set
                {
                    this.fk = value;
                }
            }
            #endregion
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.Timeslot = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                IeIscpValue value = new IeIscpValue();
                value.Decode(frame, cursor, context);
                this.Iscp = value;
            }
            
            public TimeslotIscpValuesElement()
            {
            }
        }
    }
}
