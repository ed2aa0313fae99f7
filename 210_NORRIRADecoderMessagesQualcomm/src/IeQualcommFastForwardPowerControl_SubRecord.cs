using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm;

[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeQualcommFastForwardPowerControl_SubRecord
{
	private ReadOnlyCollection<IeQualcommFastForwardPowerControl_FrameInfo> m_frameInfo;

	private IeForwardDedicatedChannelSetMask m_channelSet;

	private byte m_frameCount;

	public IeForwardDedicatedChannelSetMask channelSet
	{
		get
		{
			return m_channelSet;
		}
		internal set
		{
			m_channelSet = value;
		}
	}

	public byte FrameCount
	{
		get
		{
			return m_frameCount;
		}
		internal set
		{
			m_frameCount = value;
		}
	}

	public ReadOnlyCollection<IeQualcommFastForwardPowerControl_FrameInfo> FrameInfo
	{
		get
		{
			if (m_frameInfo == null)
			{
				m_frameInfo = new ReadOnlyCollection<IeQualcommFastForwardPowerControl_FrameInfo>(new List<IeQualcommFastForwardPowerControl_FrameInfo>());
			}
			return m_frameInfo;
		}
		internal set
		{
			m_frameInfo = value;
		}
	}

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		IeForwardDedicatedChannelSetMask ieForwardDedicatedChannelSetMask = new IeForwardDedicatedChannelSetMask();
		ieForwardDedicatedChannelSetMask.Decode(frame, cursor, context);
		channelSet = ieForwardDedicatedChannelSetMask;
		FrameCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		int num = ((FrameCount <= 256) ? ((int)FrameCount) : 256);
		List<IeQualcommFastForwardPowerControl_FrameInfo> list = new List<IeQualcommFastForwardPowerControl_FrameInfo>(num);
		for (int i = 0; i < 256 && i < FrameCount; i++)
		{
			IeQualcommFastForwardPowerControl_FrameInfo ieQualcommFastForwardPowerControl_FrameInfo = new IeQualcommFastForwardPowerControl_FrameInfo();
			ieQualcommFastForwardPowerControl_FrameInfo.Decode(frame, cursor, context, channelSet.FCH, channelSet.SCH0, channelSet.SCH1, channelSet.DCCH, channelSet.NumScch);
			list.Add(ieQualcommFastForwardPowerControl_FrameInfo);
		}
		FrameInfo = new ReadOnlyCollection<IeQualcommFastForwardPowerControl_FrameInfo>(list);
	}
}
