using System;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;




namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeGANSS_SAT_Info_Almanac_SBASecef
    {
        #region Fields

         private ReadOnlyCollection<byte> __BitStringArray_sbasAlmDataID;
        public ReadOnlyCollection<byte> _BitStringArray_sbasAlmDataID
        {
            get
            {
            if(__BitStringArray_sbasAlmDataID == null)
                __BitStringArray_sbasAlmDataID=new ReadOnlyCollection<byte>(new List<byte>());
                return this.__BitStringArray_sbasAlmDataID;
            }
             internal set { this.__BitStringArray_sbasAlmDataID = value; }
        }

         public byte svID {get; internal set;}

         private ReadOnlyCollection<byte> __BitStringArray_sbasAlmHealth;
        public ReadOnlyCollection<byte> _BitStringArray_sbasAlmHealth
        {
            get
            {
            if(__BitStringArray_sbasAlmHealth == null)
                __BitStringArray_sbasAlmHealth=new ReadOnlyCollection<byte>(new List<byte>());
                return this.__BitStringArray_sbasAlmHealth;
            }
             internal set { this.__BitStringArray_sbasAlmHealth = value; }
        }

         private ReadOnlyCollection<byte> __BitStringArray_sbasAlmXg;
        public ReadOnlyCollection<byte> _BitStringArray_sbasAlmXg
        {
            get
            {
            if(__BitStringArray_sbasAlmXg == null)
                __BitStringArray_sbasAlmXg=new ReadOnlyCollection<byte>(new List<byte>());
                return this.__BitStringArray_sbasAlmXg;
            }
             internal set { this.__BitStringArray_sbasAlmXg = value; }
        }

         private ReadOnlyCollection<byte> __BitStringArray_sbasAlmYg;
        public ReadOnlyCollection<byte> _BitStringArray_sbasAlmYg
        {
            get
            {
            if(__BitStringArray_sbasAlmYg == null)
                __BitStringArray_sbasAlmYg=new ReadOnlyCollection<byte>(new List<byte>());
                return this.__BitStringArray_sbasAlmYg;
            }
             internal set { this.__BitStringArray_sbasAlmYg = value; }
        }

         private ReadOnlyCollection<byte> __BitStringArray_sbasAlmZg;
        public ReadOnlyCollection<byte> _BitStringArray_sbasAlmZg
        {
            get
            {
            if(__BitStringArray_sbasAlmZg == null)
                __BitStringArray_sbasAlmZg=new ReadOnlyCollection<byte>(new List<byte>());
                return this.__BitStringArray_sbasAlmZg;
            }
             internal set { this.__BitStringArray_sbasAlmZg = value; }
        }

         private ReadOnlyCollection<byte> __BitStringArray_sbasAlmXgdot;
        public ReadOnlyCollection<byte> _BitStringArray_sbasAlmXgdot
        {
            get
            {
            if(__BitStringArray_sbasAlmXgdot == null)
                __BitStringArray_sbasAlmXgdot=new ReadOnlyCollection<byte>(new List<byte>());
                return this.__BitStringArray_sbasAlmXgdot;
            }
             internal set { this.__BitStringArray_sbasAlmXgdot = value; }
        }

         private ReadOnlyCollection<byte> __BitStringArray_sbasAlmYgDot;
        public ReadOnlyCollection<byte> _BitStringArray_sbasAlmYgDot
        {
            get
            {
            if(__BitStringArray_sbasAlmYgDot == null)
                __BitStringArray_sbasAlmYgDot=new ReadOnlyCollection<byte>(new List<byte>());
                return this.__BitStringArray_sbasAlmYgDot;
            }
             internal set { this.__BitStringArray_sbasAlmYgDot = value; }
        }

         private ReadOnlyCollection<byte> __BitStringArray_sbasAlmZgDot;
        public ReadOnlyCollection<byte> _BitStringArray_sbasAlmZgDot
        {
            get
            {
            if(__BitStringArray_sbasAlmZgDot == null)
                __BitStringArray_sbasAlmZgDot=new ReadOnlyCollection<byte>(new List<byte>());
                return this.__BitStringArray_sbasAlmZgDot;
            }
             internal set { this.__BitStringArray_sbasAlmZgDot = value; }
        }

         private ReadOnlyCollection<byte> __BitStringArray_sbasAlmTo;
        public ReadOnlyCollection<byte> _BitStringArray_sbasAlmTo
        {
            get
            {
            if(__BitStringArray_sbasAlmTo == null)
                __BitStringArray_sbasAlmTo=new ReadOnlyCollection<byte>(new List<byte>());
                return this.__BitStringArray_sbasAlmTo;
            }
             internal set { this.__BitStringArray_sbasAlmTo = value; }
        }

        #endregion //Fields

        #region Functions

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<byte> __tempBitStringArray_sbasAlmDataID = new List<byte>(2);
            for (int i = 0 ; i < 2 ; i++)
            {
                __tempBitStringArray_sbasAlmDataID.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            this._BitStringArray_sbasAlmDataID = new ReadOnlyCollection<byte>(__tempBitStringArray_sbasAlmDataID);


            this.svID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            List<byte> __tempBitStringArray_sbasAlmHealth = new List<byte>(8);
            for (int i = 0 ; i < 8 ; i++)
            {
                __tempBitStringArray_sbasAlmHealth.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            this._BitStringArray_sbasAlmHealth = new ReadOnlyCollection<byte>(__tempBitStringArray_sbasAlmHealth);


            List<byte> __tempBitStringArray_sbasAlmXg = new List<byte>(15);
            for (int i = 0 ; i < 15 ; i++)
            {
                __tempBitStringArray_sbasAlmXg.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            this._BitStringArray_sbasAlmXg = new ReadOnlyCollection<byte>(__tempBitStringArray_sbasAlmXg);


            List<byte> __tempBitStringArray_sbasAlmYg = new List<byte>(15);
            for (int i = 0 ; i < 15 ; i++)
            {
                __tempBitStringArray_sbasAlmYg.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            this._BitStringArray_sbasAlmYg = new ReadOnlyCollection<byte>(__tempBitStringArray_sbasAlmYg);


            List<byte> __tempBitStringArray_sbasAlmZg = new List<byte>(9);
            for (int i = 0 ; i < 9 ; i++)
            {
                __tempBitStringArray_sbasAlmZg.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            this._BitStringArray_sbasAlmZg = new ReadOnlyCollection<byte>(__tempBitStringArray_sbasAlmZg);


            List<byte> __tempBitStringArray_sbasAlmXgdot = new List<byte>(3);
            for (int i = 0 ; i < 3 ; i++)
            {
                __tempBitStringArray_sbasAlmXgdot.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            this._BitStringArray_sbasAlmXgdot = new ReadOnlyCollection<byte>(__tempBitStringArray_sbasAlmXgdot);


            List<byte> __tempBitStringArray_sbasAlmYgDot = new List<byte>(3);
            for (int i = 0 ; i < 3 ; i++)
            {
                __tempBitStringArray_sbasAlmYgDot.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            this._BitStringArray_sbasAlmYgDot = new ReadOnlyCollection<byte>(__tempBitStringArray_sbasAlmYgDot);


            List<byte> __tempBitStringArray_sbasAlmZgDot = new List<byte>(4);
            for (int i = 0 ; i < 4 ; i++)
            {
                __tempBitStringArray_sbasAlmZgDot.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            this._BitStringArray_sbasAlmZgDot = new ReadOnlyCollection<byte>(__tempBitStringArray_sbasAlmZgDot);


            List<byte> __tempBitStringArray_sbasAlmTo = new List<byte>(11);
            for (int i = 0 ; i < 11 ; i++)
            {
                __tempBitStringArray_sbasAlmTo.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            this._BitStringArray_sbasAlmTo = new ReadOnlyCollection<byte>(__tempBitStringArray_sbasAlmTo);

        }//Decode

        #endregion //Functions
    }
}
