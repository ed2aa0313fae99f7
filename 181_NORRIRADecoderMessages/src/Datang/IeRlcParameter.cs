using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Datang
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRlcParameter 
	{

		public byte NumberOfRb 
		{
			get
			{
				return this.m_numberOfRb;
			}
			internal set
			{
				this.m_numberOfRb = value;
			}
		}
		private ReadOnlyCollection<RlcRadioInfoElement> m_rlcRadioInfo;

		public ReadOnlyCollection<RlcRadioInfoElement> RlcRadioInfo 
		{
			get
			{

				if (this.m_rlcRadioInfo == null)
				{
					this.m_rlcRadioInfo = new ReadOnlyCollection<RlcRadioInfoElement>(new List<RlcRadioInfoElement>());
				}	
				return this.m_rlcRadioInfo;
			}
			internal set
			{
				this.m_rlcRadioInfo = value;
			}
		}

		        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.NumberOfRb = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            int initialCapacity = 0;
            if (this.NumberOfRb <= 256)
            {
                initialCapacity = this.NumberOfRb;
            }
            else
            {
                initialCapacity = 256;
            }
            List<RlcRadioInfoElement> listRlcRadioInfoElement = new List<RlcRadioInfoElement>(initialCapacity);
            for (int i = 0; i < NumberOfRb && i < 256; i++)
            {
                RlcRadioInfoElement element = new RlcRadioInfoElement();
                element.Decode(frame, cursor, context);
                listRlcRadioInfoElement.Add(element);
            }
            this.RlcRadioInfo = new ReadOnlyCollection<RlcRadioInfoElement>(listRlcRadioInfoElement);
        }
		private byte m_numberOfRb;

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class RlcRadioInfoElement  
		{

			public byte RbId 
			{
				get
				{
					return this.m_rbId;
				}
				internal set
				{
					this.m_rbId = value;
				}
			}

			public ushort UlRetransRatio 
			{
				get
				{
					return this.m_ulRetransRatio;
				}
				internal set
				{
					this.m_ulRetransRatio = value;
				}
			}

			public ushort UlPduUnackAm 
			{
				get
				{
					return this.m_ulPduUnackAm;
				}
				internal set
				{
					this.m_ulPduUnackAm = value;
				}
			}

			public byte Direction 
			{
				get
				{
					return this.m_direction;
				}
				internal set
				{
					this.m_direction = value;
				}
			}

			public ushort UlRlcThroughputRb 
			{
				get
				{
					return this.m_ulRlcThroughputRb;
				}
				internal set
				{
					this.m_ulRlcThroughputRb = value;
				}
			}

			public ushort DlRlcThroughputRb 
			{
				get
				{
					return this.m_dlRlcThroughputRb;
				}
				internal set
				{
					this.m_dlRlcThroughputRb = value;
				}
			}

           
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.RbId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.UlRetransRatio = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                this.UlPduUnackAm = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                this.Direction = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.UlRlcThroughputRb = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                this.DlRlcThroughputRb = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            }
            private byte m_rbId;
			private ushort m_ulRetransRatio;
			private ushort m_ulPduUnackAm;
			private byte m_direction;
			private ushort m_ulRlcThroughputRb;
			private ushort m_dlRlcThroughputRb;

		}		

	}

    /*
 *        +-------------------------------------------------------------+
 *        | Size                  Type                   Name           |
 *        +-------------------------------------------------------------+
 *        | 2                     octet                  Length         |
 *        +-------------------------------------------------------------+
 *        | Length octet          octet                  byteStream     | <--
 *        |                                                             |
 *        +-------------------------------------------------------------+
 */
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHsPdschTbCrc  
    {

        public ushort NumTb 
		{
			get
			{
				return this.m_numTb;
			}
			internal set
			{
				this.m_numTb = value;
			}
		}
		private ReadOnlyCollection<byte> m_crcResult;

		public ReadOnlyCollection<byte> CrcResult 
		{
			get
			{

				if (this.m_crcResult == null)
				{
					this.m_crcResult = new ReadOnlyCollection<byte>(new List<byte>());
				}	
				return this.m_crcResult;
			}
			internal set
			{
				this.m_crcResult = value;
			}
		}
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            const int MAX_TB = 65536;
            this.NumTb = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            int initlen = (NumTb > MAX_TB) ? MAX_TB : NumTb;
            List<byte> listcrc = new List<byte>(initlen);
            for (int i = 0; i < NumTb && i < MAX_TB; i++)
            {
                listcrc.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }

            this.CrcResult = new ReadOnlyCollection<byte>(listcrc);
        }
        private ushort m_numTb;

	}

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeScell_CarrierRssi
    {
        public IeRssiValue Rssi
        {
            get
            {
                return this.m_rssi;
            }
            internal set
            {
                this.m_rssi = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeRssiValue rssi = new IeRssiValue();
            rssi.Decode(frame, cursor, context);
            this.Rssi = rssi;
        }
        private IeRssiValue m_rssi;

    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHsupaEhichInfo
    {
        public byte EhichNumber
        {
            get
            {
                return this.m_ehichNumber;
            }
            internal set
            {
                this.m_ehichNumber = value;
            }
        }
        private ReadOnlyCollection<IeHsupaEhichInfoItem> m_optionalEhichInformation;

        public ReadOnlyCollection<IeHsupaEhichInfoItem> OptionalEhichInformation
        {
            get
            {
                return this.m_optionalEhichInformation;
            }
            internal set
            {
                this.m_optionalEhichInformation = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.EhichNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.EhichNumber > 200)
            {
                context.AddRangeFaultWarning("EhichNumber", this.EhichNumber, "EhichNumber < 200", cursor.BitPosition-8, cursor.BitPosition-1);
            }
            cursor.Move(24);

            if (this.EhichNumber <= 0)
            {
                return;
            }
            
            int initialCapacity = 0;
            if (this.EhichNumber <= 200)
            {
                initialCapacity = this.EhichNumber;
            }
            else
            {
                initialCapacity = 200;
            }
            
            List<IeHsupaEhichInfoItem> listInfoItem = new List<IeHsupaEhichInfoItem>(initialCapacity);

            for (int i = 0; this.EhichNumber > 0 && i < this.EhichNumber && i<200; i++)
            {
                IeHsupaEhichInfoItem infoItem = new IeHsupaEhichInfoItem();
                infoItem.Decode(frame, cursor, context);
                listInfoItem.Add(infoItem);
            }
            this.OptionalEhichInformation = new ReadOnlyCollection<IeHsupaEhichInfoItem>(listInfoItem);
        }
        private byte m_ehichNumber;

    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUeId
    {
        public IeUeIdStruct Imei
        {
            get
            {
                return this.m_imei;
            }
            internal set
            {
                this.m_imei = value;
            }
        }

        public IeUeIdStruct Imsi
        {
            get
            {
                return this.m_imsi;
            }
            internal set
            {
                this.m_imsi = value;
            }
        }

        public IeUeIdStruct Tmsi
        {
            get
            {
                return this.m_tmsi;
            }
            internal set
            {
                this.m_tmsi = value;
            }
        }

        public IeUeIdStruct Ptmsi
        {
            get
            {
                return this.m_ptmsi;
            }
            internal set
            {
                this.m_ptmsi = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeUeIdStruct struct2 = new IeUeIdStruct();
            struct2.Decode(frame, cursor, context);
            this.Imei = struct2;

            IeUeIdStruct struct3 = new IeUeIdStruct();
            struct3.Decode(frame, cursor, context);
            this.Imsi = struct3;

            IeUeIdStruct struct5 = new IeUeIdStruct();
            struct5.Decode(frame, cursor, context);
            this.Tmsi = struct5;

            IeUeIdStruct struct6 = new IeUeIdStruct();
            struct6.Decode(frame, cursor, context);
            this.Ptmsi = struct6;
        }

        private IeUeIdStruct m_imei;
        private IeUeIdStruct m_imsi;
        private IeUeIdStruct m_tmsi;
        private IeUeIdStruct m_ptmsi;
    }
    
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeScell_SinterSearch  
    {

        public byte SinterSearch 
		{
			get
			{
				return this.m_sinterSearch;
			}
			internal set
			{
				this.m_sinterSearch = value;
			}
		}
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.SinterSearch = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
      private byte m_sinterSearch;

    
        public IeScell_SinterSearch()
        {
        }
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGmmInformation
    {

        public byte RoutingAreaCode
        {
            get
            {
                return this.m_routingAreaCode;
            }
            internal set
            {
                this.m_routingAreaCode = value;
            }
        }

        public byte ELTARIO
        {
            get
            {
                return this.m_eltario;
            }
            internal set
            {
                this.m_eltario = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.RoutingAreaCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            this.ELTARIO = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        private byte m_routingAreaCode;
        private byte m_eltario;

    }
   
}
