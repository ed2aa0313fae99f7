/*
 * Create Date: 2014-07-25T05:22:04.4859921+08:00
 *
 * Generator EMPSL Version : 2.0
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Data
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
    [Serializable]
    public class IeBOOTPOptTS 
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
        [Serializable]
        public class TimeServerElement
        {
            private byte _IP_B1;
            public byte IP_B1
            {
	            get { return _IP_B1; }
	            internal set { _IP_B1 = value; }
            }
            private byte _IP_B2;
            public byte IP_B2
            {
	            get { return _IP_B2; }
	            internal set { _IP_B2 = value; }
            }
            private byte _IP_B3;
            public byte IP_B3
            {
	            get { return _IP_B3; }
	            internal set { _IP_B3 = value; }
            }
            private byte _IP_B4;
            public byte IP_B4
            {
	            get { return _IP_B4; }
	            internal set { _IP_B4 = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.IP_B1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.IP_B2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.IP_B3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.IP_B4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }

         private byte _Length;
        public byte Length
        {
	        get { return _Length; }
	        internal set { _Length = value; }
        }
        private ReadOnlyCollection< IeBOOTPOptTS.TimeServerElement > _TimeServer;
        public ReadOnlyCollection< IeBOOTPOptTS.TimeServerElement > TimeServer
        {
	        get
            {
                if(this._TimeServer == null)
                {
                    this._TimeServer = new ReadOnlyCollection< IeBOOTPOptTS.TimeServerElement >(new List< IeBOOTPOptTS.TimeServerElement > ());
                }
                return _TimeServer;
            }
	        internal set { _TimeServer = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            int initcountTimeServer =  this.Length / 4;
            if (initcountTimeServer > 64)
            {
                initcountTimeServer = (64);
            }
            List<TimeServerElement> tmplist_TimeServer = new List<TimeServerElement>(initcountTimeServer);

            for (int i_TimeServer = (0); i_TimeServer <
                ((64 < (this.Length / 4)) ? (64) : (this.Length / 4)); i_TimeServer++)
            {
                TimeServerElement tmp = new TimeServerElement();
                tmp.Decode(frame, cursor, context);
                tmplist_TimeServer.Add(tmp);
            }

            this.TimeServer = new ReadOnlyCollection<TimeServerElement>(tmplist_TimeServer);
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
    [Serializable]
    public class IeBOOTPOptEnd 
    {
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
    [Serializable]
    public class IeBOOTPOptSS 
    {
        private byte _Length;
        public byte Length
        {
	        get { return _Length; }
	        internal set { _Length = value; }
        }
        private byte _SwasServerAddr_B1;
        public byte SwasServerAddr_B1
        {
	        get { return _SwasServerAddr_B1; }
	        internal set { _SwasServerAddr_B1 = value; }
        }
        private byte _SwasServerAddr_B2;
        public byte SwasServerAddr_B2
        {
	        get { return _SwasServerAddr_B2; }
	        internal set { _SwasServerAddr_B2 = value; }
        }
        private byte _SwasServerAddr_B3;
        public byte SwasServerAddr_B3
        {
	        get { return _SwasServerAddr_B3; }
	        internal set { _SwasServerAddr_B3 = value; }
        }
        private byte _SwasServerAddr_B4;
        public byte SwasServerAddr_B4
        {
	        get { return _SwasServerAddr_B4; }
	        internal set { _SwasServerAddr_B4 = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SwasServerAddr_B1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SwasServerAddr_B2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SwasServerAddr_B3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SwasServerAddr_B4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
    [Serializable]
    public class IeBOOTPOptLPRS
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
        [Serializable]
        public class LPRServerElement
        {
            private byte _IP_B1;
            public byte IP_B1
            {
	            get { return _IP_B1; }
	            internal set { _IP_B1 = value; }
            }
            private byte _IP_B2;
            public byte IP_B2
            {
	            get { return _IP_B2; }
	            internal set { _IP_B2 = value; }
            }
            private byte _IP_B3;
            public byte IP_B3
            {
	            get { return _IP_B3; }
	            internal set { _IP_B3 = value; }
            }
            private byte _IP_B4;
            public byte IP_B4
            {
	            get { return _IP_B4; }
	            internal set { _IP_B4 = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.IP_B1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.IP_B2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.IP_B3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.IP_B4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }

        private byte _Length;
        public byte Length
        {
	        get { return _Length; }
	        internal set { _Length = value; }
        }
        private ReadOnlyCollection< IeBOOTPOptLPRS.LPRServerElement > _LPRServer;
        public ReadOnlyCollection< IeBOOTPOptLPRS.LPRServerElement > LPRServer
        {
	        get
            {
                if(this._LPRServer == null)
                {
                    this._LPRServer = new ReadOnlyCollection< IeBOOTPOptLPRS.LPRServerElement >(new List< IeBOOTPOptLPRS.LPRServerElement > ());
                }
                return _LPRServer;
            }
	        internal set { _LPRServer = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            int initcountLPRServer =  this.Length / 4;
            if (initcountLPRServer > 64)
            {
                initcountLPRServer = (64);
            }
            List<LPRServerElement> tmplist_LPRServer = new List<LPRServerElement>(initcountLPRServer);	

            for (int i_LPRServer = (0); i_LPRServer <
                ((64 < (this.Length / 4)) ? (64) : (this.Length / 4)); i_LPRServer++)
            {
                LPRServerElement tmp = new LPRServerElement();
                tmp.Decode(frame, cursor, context);
                tmplist_LPRServer.Add(tmp);
            }

            this.LPRServer = new ReadOnlyCollection<LPRServerElement>(tmplist_LPRServer);	
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
    [Serializable]
    public class IeSolsarenProtocolOptions 
    {
        private byte _flags;
        public byte flags
        {
	        get { return _flags; }
	        internal set { _flags = value; }
        }
         private ReadOnlyCollection< byte > _OptionalMoreFlags;
        public ReadOnlyCollection< byte > OptionalMoreFlags
        {
	        get { return _OptionalMoreFlags; }
	        internal set { _OptionalMoreFlags = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, UInt32 length)
        {
            cursor.PushBitLimit((int)length * 8);
            try
            {
                this.flags = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (cursor.BitsLeft >= 8)
                {
                    List<byte> tmplist_OptionalMoreFlags = new List<byte>();
                    for (; cursor.BitsLeft >= 8; )
                    {
                        tmplist_OptionalMoreFlags.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                    }
                    this.OptionalMoreFlags = new ReadOnlyCollection<byte>(tmplist_OptionalMoreFlags);
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
