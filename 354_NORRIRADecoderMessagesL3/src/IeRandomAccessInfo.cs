using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRandomAccessInfo
    {
		public byte RandomAccessData
		{
			get;
			internal set;
		}
		public byte EstablishmentCause
		{
			get;
			internal set;
		}
		public IeRandomAccessInfo_RandomReference OptionalRandomReference
		{
			get;
			internal set;
		}
		public void Decode(
			DataFrame frame, 
			Cursor cursor,
			DecoderContext context)
        {
            this.RandomAccessData = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.BitPosition -= 8;

            if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 3, 5))
			{
				// Estabishmentcause=1
				this.EstablishmentCause = 1;
            	IeRandomAccessInfo_RandomReference pOptionalRandomReference = new IeRandomAccessInfo_RandomReference();
            
				pOptionalRandomReference.Decode( frame, cursor, context, (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));
            
				this.OptionalRandomReference = pOptionalRandomReference;
			}
			else if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 3, 6))
			{
				// Estabishmentcause=2
				this.EstablishmentCause = 2;
            	IeRandomAccessInfo_RandomReference pOptionalRandomReference = new IeRandomAccessInfo_RandomReference();
            
				pOptionalRandomReference.Decode( frame, cursor, context, (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));

				this.OptionalRandomReference = pOptionalRandomReference;
			}
			else if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 6, 26))
			{
				// Estabishmentcause=3
				this.EstablishmentCause = 3;
            	IeRandomAccessInfo_RandomReference pOptionalRandomReference = new IeRandomAccessInfo_RandomReference();
            
				pOptionalRandomReference.Decode( frame, cursor, context, (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));

				this.OptionalRandomReference = pOptionalRandomReference;
			}
			else if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 6, 27))
			{
				// Estabishmentcause=4
				this.EstablishmentCause = 4;
            	IeRandomAccessInfo_RandomReference pOptionalRandomReference = new IeRandomAccessInfo_RandomReference();
            
				pOptionalRandomReference.Decode( frame, cursor, context, (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));

				this.OptionalRandomReference = pOptionalRandomReference;
			}
			else if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 3, 4))
			{
				// Estabishmentcause=5
				this.EstablishmentCause = 5;
            	IeRandomAccessInfo_RandomReference pOptionalRandomReference = new IeRandomAccessInfo_RandomReference();
            
				pOptionalRandomReference.Decode( frame, cursor, context, (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));

				this.OptionalRandomReference = pOptionalRandomReference;
			}
			else if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 2) || DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 3))
			{
				// Estabishmentcause=5
				this.EstablishmentCause = 5;
            	IeRandomAccessInfo_RandomReference pOptionalRandomReference = new IeRandomAccessInfo_RandomReference();
            
				pOptionalRandomReference.Decode( frame, cursor, context, (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));

				this.OptionalRandomReference = pOptionalRandomReference;
			}
			else if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 3, 7))
			{
				// Estabishmentcause=6
				this.EstablishmentCause = 6;
            	IeRandomAccessInfo_RandomReference pOptionalRandomReference = new IeRandomAccessInfo_RandomReference();
            
				pOptionalRandomReference.Decode( frame, cursor, context, (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));

				this.OptionalRandomReference = pOptionalRandomReference;
			}
			else if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 4))
			{
				// Estabishmentcause=7
				this.EstablishmentCause = 7;
            	IeRandomAccessInfo_RandomReference pOptionalRandomReference = new IeRandomAccessInfo_RandomReference();
            	//4bits, None
				pOptionalRandomReference.Decode( frame, cursor, context, (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));

				this.OptionalRandomReference = pOptionalRandomReference;
			}
			else if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 5))
			{
				// Estabishmentcause=8
				this.EstablishmentCause = 8;
            	IeRandomAccessInfo_RandomReference pOptionalRandomReference = new IeRandomAccessInfo_RandomReference();
            	//4bits, None
				pOptionalRandomReference.Decode( frame, cursor, context, (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));

				this.OptionalRandomReference = pOptionalRandomReference;
			}
			else if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 3, 0))
			{
				// Estabishmentcause=9
				this.EstablishmentCause = 9;
            	IeRandomAccessInfo_RandomReference pOptionalRandomReference = new IeRandomAccessInfo_RandomReference();
            
				pOptionalRandomReference.Decode( frame, cursor, context, (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));

				this.OptionalRandomReference = pOptionalRandomReference;
			}
			else if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 5, 14))
			{
				// Estabishmentcause=13
				this.EstablishmentCause = 13;
            	IeRandomAccessInfo_RandomReference pOptionalRandomReference = new IeRandomAccessInfo_RandomReference();
            
				pOptionalRandomReference.Decode( frame, cursor, context, (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));

				this.OptionalRandomReference = pOptionalRandomReference;
			}
			else if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 103))
			{
				// Estabishmentcause=14
				this.EstablishmentCause = 14;
				// OptionalRandomReference is not provided
			}
			else if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 96))
			{
				// Estabishmentcause=15
				this.EstablishmentCause = 15;
            	IeRandomAccessInfo_RandomReference pOptionalRandomReference = new IeRandomAccessInfo_RandomReference();
            
				pOptionalRandomReference.Decode( frame, cursor, context, 0);

				this.OptionalRandomReference = pOptionalRandomReference;
			}
			else if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 98))
			{
				// Estabishmentcause=15
				this.EstablishmentCause = 15;
            	IeRandomAccessInfo_RandomReference pOptionalRandomReference = new IeRandomAccessInfo_RandomReference();
            
				pOptionalRandomReference.Decode( frame, cursor, context, 1);

				this.OptionalRandomReference = pOptionalRandomReference;
			}
			else if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 100))
			{
				// Estabishmentcause=15
				this.EstablishmentCause = 15;
            	IeRandomAccessInfo_RandomReference pOptionalRandomReference = new IeRandomAccessInfo_RandomReference();
            
				pOptionalRandomReference.Decode( frame, cursor, context, 16);

				this.OptionalRandomReference = pOptionalRandomReference;
			}
			else if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 102))
			{
				// Estabishmentcause=15
				this.EstablishmentCause = 15;
            	IeRandomAccessInfo_RandomReference pOptionalRandomReference = new IeRandomAccessInfo_RandomReference();
            
				pOptionalRandomReference.Decode( frame, cursor, context, 17);

				this.OptionalRandomReference = pOptionalRandomReference;
			}
			else if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 5, 12))
			{
				// Estabishmentcause=16
				this.EstablishmentCause = 16;
            	IeRandomAccessInfo_RandomReference pOptionalRandomReference = new IeRandomAccessInfo_RandomReference();
            
				pOptionalRandomReference.Decode( frame, cursor, context, (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));

				this.OptionalRandomReference = pOptionalRandomReference;
			}
			else if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 127))
			{
				// Estabishmentcause=17
				this.EstablishmentCause = 17;
				// OptionalRandomReference is not provided
			}
			else if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 5, 15))
			{
				// Estabishmentcause=12
				this.EstablishmentCause = 12;
            	byte pOptionalRandomReference = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            	if ((pOptionalRandomReference & 4) == 0)
				{
					IeRandomAccessInfo_RandomReference lOptionalRandomReference = new IeRandomAccessInfo_RandomReference();
					lOptionalRandomReference.Decode( frame, cursor, context, (byte)(pOptionalRandomReference & 3));

					this.OptionalRandomReference = lOptionalRandomReference;
				}
				else if ((pOptionalRandomReference & 2) == 0)
				{
					IeRandomAccessInfo_RandomReference lOptionalRandomReference = new IeRandomAccessInfo_RandomReference();
					lOptionalRandomReference.Decode( frame, cursor, context, (byte)((pOptionalRandomReference & 4)/2 + (pOptionalRandomReference & 1)));

					this.OptionalRandomReference = lOptionalRandomReference;
				}
				else if ((pOptionalRandomReference & 1) == 0)
				{
					IeRandomAccessInfo_RandomReference lOptionalRandomReference = new IeRandomAccessInfo_RandomReference();
					lOptionalRandomReference.Decode( frame, cursor, context, (byte)((pOptionalRandomReference & 6)/2));

					this.OptionalRandomReference = lOptionalRandomReference;
				}
			}
			else
			{
				// Estabishmentcause=0
				this.EstablishmentCause = 0;
				// OptionalRandomReference is not provided
			}
        }


    }

}
