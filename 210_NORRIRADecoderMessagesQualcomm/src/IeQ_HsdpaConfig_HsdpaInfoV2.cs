using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using NORRIRA.Business;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeQ_HsdpaConfig_HsdpaInfoV2
    {
       		private IeSaveBitPosition mun;
		 public IeSaveBitPosition startPos
				{ get { return mun; } internal  set { mun = value; } }
			private byte muo;
		 public byte SCCH_Enable_3
				{ get { return muo; } internal  set { muo = value; } }
			private byte mup;
		 public byte SCCH_Enable_2
				{ get { return mup; } internal  set { mup = value; } }
			private byte muq;
		 public byte SCCH_Enable_1
				{ get { return muq; } internal  set { muq = value; } }
			private byte mur;
		 public byte SCCH_Enable_0
				{ get { return mur; } internal  set { mur = value; } }
			private byte mus;
		 public byte HSLCodeOffset
				{ get { return mus; } internal  set { mus = value; } }
			private byte mut;
		 public byte DRMBStorageDir
				{ get { return mut; } internal  set { mut = value; } }
			private byte muu;
		 public byte SixtyFourQAMConfigured
				{ get { return muu; } internal  set { muu = value; } }
			private TagSmallMimoSize muv;
		 public TagSmallMimoSize OptionalSmallMimoSize
				{ get { return muv; } internal  set { muv = value; } }
			private TagBigMimoSize muw;
		 public TagBigMimoSize OptionalBigMimoSize
				{ get { return muw; } internal  set { muw = value; } }
			private byte mux;
		 public byte AckNackTransmit
				{ get { return mux; } internal  set { mux = value; } }
			private byte muy;
		 public byte SCCH_Part1_scrambler_hi
				{ get { return muy; } internal  set { muy = value; } }
			private uint muz;
		 public uint SCCH_Part1_scrambler_lo
				{ get { return muz; } internal  set { muz = value; } }
			private uint mva;
		 public uint HRNTI
				{ get { return mva; } internal  set { mva = value; } }
			private System.Nullable<byte> mvb;
		 public System.Nullable<byte> OptionalSCCH_OVSF_code0
				{ get { return mvb; } internal  set { mvb = value; } }
			private System.Nullable<byte> mvc;
		 public System.Nullable<byte> OptionalSCCH_OVSF_code1
				{ get { return mvc; } internal  set { mvc = value; } }
			private System.Nullable<byte> mvd;
		 public System.Nullable<byte> OptionalSCCH_OVSF_code2
				{ get { return mvd; } internal  set { mvd = value; } }
			private System.Nullable<byte> mve;
		 public System.Nullable<byte> OptionalSCCH_OVSF_code3
				{ get { return mve; } internal  set { mve = value; } }
			private IeSaveBitPosition mvf;
		 public IeSaveBitPosition endPos
				{ get { return mvf; } internal  set { mvf = value; } }
			private IeShowRemainingBits mvg;
		 public IeShowRemainingBits OptionalUndecodedData
				{ get { return mvg; } internal  set { mvg = value; } }

      		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte VersionNumber)
						{
				IeSaveBitPosition startPosition =  new IeSaveBitPosition ();
				startPosition.Decode(frame, cursor, context);
				startPos = startPosition;

			uint packedBits = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
			byte[] packedBytes = new byte[4];
			Cursor packedCursor = new Cursor<byte>(32, true);
			packedBytes[0] = (byte)(packedBits >> 24 & 255u);
			packedBytes[1] = (byte)(packedBits >> 16 & 255u);
			packedBytes[2] = (byte)(packedBits >> 8 & 255u);
			packedBytes[3] = (byte)(packedBits & 255u);
			SCCH_Enable_3 = (byte) DataBitConverter.ToUInt32BigEndian(packedBytes, packedCursor, 1);
			SCCH_Enable_2 = (byte) DataBitConverter.ToUInt32BigEndian(packedBytes, packedCursor, 1);
			SCCH_Enable_1 = (byte) DataBitConverter.ToUInt32BigEndian(packedBytes, packedCursor, 1);
			SCCH_Enable_0 = (byte) DataBitConverter.ToUInt32BigEndian(packedBytes, packedCursor, 1);
			HSLCodeOffset = (byte) DataBitConverter.ToUInt32BigEndian(packedBytes, packedCursor, 4);
			DRMBStorageDir = (byte) DataBitConverter.ToUInt32BigEndian(packedBytes, packedCursor, 1);
			SixtyFourQAMConfigured = (byte) DataBitConverter.ToUInt32BigEndian(packedBytes, packedCursor, 1);
			if (VersionNumber == 2)
			{
				TagSmallMimoSize smallMimoSize =  new TagSmallMimoSize ();
				smallMimoSize.Decode(new DataFrame(packedBytes, packedBytes.Length), packedCursor, context);
				OptionalSmallMimoSize = smallMimoSize;
			}
			else
			{
				TagBigMimoSize bigMimoSize =  new TagBigMimoSize ();
				bigMimoSize.Decode(new DataFrame(packedBytes, packedBytes.Length), packedCursor, context);
				OptionalBigMimoSize = bigMimoSize;
			}
			AckNackTransmit = (byte) DataBitConverter.ToUInt32BigEndian(packedBytes, packedCursor, 3);
			SCCH_Part1_scrambler_hi = DataBitConverter.ToByteBigEndian(packedBytes, packedCursor);
			SCCH_Part1_scrambler_lo = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			HRNTI = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			if (VersionNumber != 7)
			{
				cursor.Move(32);
			}
			if (SCCH_Enable_0 != 0)
			{
				cursor.Move(1);
				OptionalSCCH_OVSF_code0 =(byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
			}
			else
			{
				cursor.Move(8);
			}
			if (SCCH_Enable_1 != 0)
			{
				cursor.Move(1);
				OptionalSCCH_OVSF_code1 =(byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
			}
			else
			{
				cursor.Move(8);
			}
			if (SCCH_Enable_2 != 0)
			{
				cursor.Move(1);
				OptionalSCCH_OVSF_code2 =(byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
			}
			else
			{
				cursor.Move(8);
			}
			if (SCCH_Enable_3 != 0)
			{
				cursor.Move(1);
				OptionalSCCH_OVSF_code3 =(byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
			}
			else
			{
				cursor.Move(8);
			}
IeSaveBitPosition endPosition =  new IeSaveBitPosition ();
endPosition.Decode(frame, cursor, context);
			endPos = endPosition;

 switch(VersionNumber){
case 2:
case 3:
{
				cursor.PushBitLimit(1568 - (endPos.bitPosition - startPos.bitPosition));
				try
				{
				}
				finally
				{
					cursor.PopBitLimit();
				}
				return;
				}
case 4:
case 8:
{
				cursor.PushBitLimit(1120 - (endPos.bitPosition - startPos.bitPosition));
				try
				{
				}
				finally
				{
					cursor.PopBitLimit();
				}
					if (!DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0))
					{
return;
					}
				cursor.Move(88);
				return;
				}
case 7:
{
				cursor.PushBitLimit(640 - (endPos.bitPosition - startPos.bitPosition));
				try
				{
				}
				finally
				{
					cursor.PopBitLimit();
				}
					if (!DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0))
					{
return;
					}
				cursor.Move(88);
				return;
				}
default:
{
IeShowRemainingBits remainingBits =  new IeShowRemainingBits ();
remainingBits.Decode(frame, cursor, context);
			OptionalUndecodedData = remainingBits;
			return;
				}}
						}

public IeQ_HsdpaConfig_HsdpaInfoV2()
		{
}

				[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public class TagSmallMimoSize
			{
				private byte mvh;
		 public byte MimoEnabled
				{ get { return mvh; } internal  set { mvh = value; } }
			private byte mvi;
		 public byte HslEnabled
				{ get { return mvi; } internal  set { mvi = value; } }
			private byte mvj;
		 public byte NumberOfHarqProcesses
				{ get { return mvj; } internal  set { mvj = value; } }
			private byte mvk;
		 public byte TBSTableUsed
				{ get { return mvk; } internal  set { mvk = value; } }

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
			MimoEnabled = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			HslEnabled = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			NumberOfHarqProcesses = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
			TBSTableUsed = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			cursor.Move(3);

						}

public TagSmallMimoSize()
		{
}
}
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public class TagBigMimoSize
			{
				private byte mvl;
		 public byte DchspaEnabled
				{ get { return mvl; } internal  set { mvl = value; } }
			private byte mvm;
		 public byte MimoEnabled
				{ get { return mvm; } internal  set { mvm = value; } }
			private byte mvn;
		 public byte HslEnabled
				{ get { return mvn; } internal  set { mvn = value; } }
			private byte mvo;
		 public byte NumberOfHarqProcesses
				{ get { return mvo; } internal  set { mvo = value; } }
			private byte mvp;
		 public byte TBSTableUsed
				{ get { return mvp; } internal  set { mvp = value; } }

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
			DchspaEnabled = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			MimoEnabled = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			HslEnabled = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			NumberOfHarqProcesses = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
			TBSTableUsed = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			cursor.Move(2);
			return;

						}

public TagBigMimoSize()
		{
}
}
}
}
