using System;
using System.CodeDom.Compiler;
using System.Text;


using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Drt {
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUlMapUlSoundingCmdIe
	{
		private ushort cid;
		private ushort uiuc;
		private ushort extended2Uiuc;
		private ushort length;
		private byte sendSoundingReport;
		private byte soundingRelevance;
		private byte respondNextFrame;
		private ushort incAdditionFeedback;
		private IeUlMapSoundingDataUnion soundingInfo;
		public ushort Cid
		{
			get
			{
				return cid;
			}
			internal set 
            {
				cid = value;
			}
		}
		public ushort Uiuc
		{
			get
			{
				return uiuc;
			}
			internal set 
            {
				uiuc = value;
			}
		}
		public ushort Extended2Uiuc
		{
			get
			{
				return extended2Uiuc;
			}
			internal set 
            {
				extended2Uiuc = value;
			}
		}
		public ushort Length
		{
			get
			{
				return length;
			}
			internal set 
            {
				length = value;
			}
		}
		public byte SendSoundingReport
		{
			get
			{
				return sendSoundingReport;
			}
			internal set 
            {
				sendSoundingReport = value;
			}
		}
		public byte SoundingRelevance
		{
			get
			{
				return soundingRelevance;
			}
			internal set 
            {
				soundingRelevance = value;
			}
		}
		public byte RespondNextFrame
		{
			get
			{
				return respondNextFrame;
			}
			internal set 
            {
				respondNextFrame = value;
			}
		}
		public ushort IncAdditionFeedback
		{
			get
			{
				return incAdditionFeedback;
			}
			internal set 
            {
				incAdditionFeedback = value;
			}
		}
		public IeUlMapSoundingDataUnion SoundingInfo
		{
			get
			{
				return soundingInfo;
			}
			internal set 
            {
				soundingInfo = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Cid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Extended2Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			SendSoundingReport = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			SoundingRelevance = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			RespondNextFrame = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			IncAdditionFeedback = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			IeUlMapSoundingDataUnion ieobj_soundingInfo = new IeUlMapSoundingDataUnion();
			ieobj_soundingInfo.Decode(frame, cursor, context);
			SoundingInfo = ieobj_soundingInfo;
		}
	}
}
