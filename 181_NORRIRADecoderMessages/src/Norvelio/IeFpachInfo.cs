namespace NORRIRA.Decoder.Messages.Norvelio
{
    using System.Text;
    using System.CodeDom.Compiler;
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    
    
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeFpachInfo
    {
        
        private byte ey;
        
        private byte ez;
        
        private ushort fa;
        
        private IeFpachInfoField fb;
        
        private ushort fc;
        
        #region Properties
        public byte FpachTimeslot
        {
            get
            {
                return this.ey;
            }
            internal set
            {
                this.ey = value;
            }
        }
        
        public byte Wt
        {
            get
            {
                return this.ez;
            }
            internal set
            {
                this.ez = value;
            }
        }
        
        public ushort Indicator
        {
            get
            {
                return this.fa;
            }
            internal set
            {
                this.fa = value;
            }
        }
        
        public IeFpachInfoField FpachInfoField
        {
            get
            {
                return this.fb;
            }
            internal set
            {
                this.fb = value;
            }
        }
        
        public ushort SubSfn
        {
            get
            {
                return this.fc;
            }
            internal set
            {
                this.fc = value;
            }
        }
        #endregion
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.FpachTimeslot = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            this.Wt = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            this.Indicator = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

            var value = new IeFpachInfoField();
            value.Decode(frame, cursor, context);
            this.FpachInfoField = value;

            this.SubSfn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
        
        public IeFpachInfo()
        {
        }
    }
}
