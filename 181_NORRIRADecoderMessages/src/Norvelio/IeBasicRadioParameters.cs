using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Messages.Norvelio
{
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeBasicRadioParameters
{
	private IeTimeslotIscp timeslotIscp;

	public IeTimeslotIscp OptionalTimeslotIscp
	{
		get
		{
			return timeslotIscp;
		}
		internal set
		{
			timeslotIscp = value;
		}
	}

	private IeDpchRscp dpchRscp;

	public IeDpchRscp OptionalDpchRscp
	{
		get
		{
			return dpchRscp;
		}
		internal set
		{
			dpchRscp = value;
		}
	}

	private IeTimingAdvance timingAdvance;

	public IeTimingAdvance OptionalTimingAdvance
	{
		get
		{
			return timingAdvance;
		}
		internal set
		{
			timingAdvance = value;
		}
	}

	private IeTransmittedPower transmittedPower;

	public IeTransmittedPower OptionalTransmittedPower
	{
		get
		{
			return transmittedPower;
		}
		internal set
		{
			transmittedPower = value;
		}
	}

	private IeCctrchSir cctrchSir;

	public IeCctrchSir OptionalCctrchSir
	{
		get
		{
			return cctrchSir;
		}
		internal set
		{
			cctrchSir = value;
		}
	}

	private IeDownlinkTargetSir downlinkTargetSir;

	public IeDownlinkTargetSir OptionalDownlinkTargetSir
	{
		get
		{
			return downlinkTargetSir;
		}
		internal set
		{
			downlinkTargetSir = value;
		}
	}

	private IeBler bler;

	public IeBler OptionalBler
	{
		get
		{
			return bler;
		}
		internal set
		{
			bler = value;
		}
	}

	private IeScell_PccpchRscp scellPccpchRscp;

	public IeScell_PccpchRscp OptionalScell_PccpchRscp
	{
		get
		{
			return scellPccpchRscp;
		}
		internal set
		{
			scellPccpchRscp = value;
		}
	}

	private IeScell_Pathloss scellPathloss;

	public IeScell_Pathloss OptionalScell_Pathloss
	{
		get
		{
			return scellPathloss;
		}
		internal set
		{
			scellPathloss = value;
		}
	}

	private IeScell_CellIdentifier scellCellIdentifier;

	public IeScell_CellIdentifier OptionalScell_CellIdentifier
	{
		get
		{
			return scellCellIdentifier;
		}
		internal set
		{
			scellCellIdentifier = value;
		}
	}

	private IeScell_CellParameterId scellCellParameterId;

	public IeScell_CellParameterId OptionalScell_CellParameterId
	{
		get
		{
			return scellCellParameterId;
		}
		internal set
		{
			scellCellParameterId = value;
		}
	}

	private IeScell_Uarfcn scellUarfcn;

	public IeScell_Uarfcn OptionalScell_Uarfcn
	{
		get
		{
			return scellUarfcn;
		}
		internal set
		{
			scellUarfcn = value;
		}
	}

	private IeScell_UraIdentityList scellUraIdentityList;

	public IeScell_UraIdentityList OptionalScell_UraIdentityList
	{
		get
		{
			return scellUraIdentityList;
		}
		internal set
		{
			scellUraIdentityList = value;
		}
	}

	private IeScell_DrxCoefficient scellDrxCoefficient;

	public IeScell_DrxCoefficient OptionalScell_DrxCoefficient
	{
		get
		{
			return scellDrxCoefficient;
		}
		internal set
		{
			scellDrxCoefficient = value;
		}
	}

	private IeScell_CellBarred scellCellBarred;

	public IeScell_CellBarred OptionalScell_CellBarred
	{
		get
		{
			return scellCellBarred;
		}
		internal set
		{
			scellCellBarred = value;
		}
	}

	private IeScell_SintraSearch scellSintraSearch;

	public IeScell_SintraSearch OptionalScell_SintraSearch
	{
		get
		{
			return scellSintraSearch;
		}
		internal set
		{
			scellSintraSearch = value;
		}
	}

	private IeScell_SinterSearch scellSinterSearch;

	public IeScell_SinterSearch OptionalScell_SinterSearch
	{
		get
		{
			return scellSinterSearch;
		}
		internal set
		{
			scellSinterSearch = value;
		}
	}

	private IeScell_SsearchHcs scellSsearchHcs;

	public IeScell_SsearchHcs OptionalScell_SsearchHcs
	{
		get
		{
			return scellSsearchHcs;
		}
		internal set
		{
			scellSsearchHcs = value;
		}
	}

	private IeScell_Treselections scellTreselections;

	public IeScell_Treselections OptionalScell_Treselections
	{
		get
		{
			return scellTreselections;
		}
		internal set
		{
			scellTreselections = value;
		}
	}

	private IeScell_HcsPrio scellHcsPrio;

	public IeScell_HcsPrio OptionalScell_HcsPrio
	{
		get
		{
			return scellHcsPrio;
		}
		internal set
		{
			scellHcsPrio = value;
		}
	}

	private IeScell_QHysts scellQHysts;

	public IeScell_QHysts OptionalScell_QHysts
	{
		get
		{
			return scellQHysts;
		}
		internal set
		{
			scellQHysts = value;
		}
	}

	private IeScell_Srxlev scellSrxlev;

	public IeScell_Srxlev OptionalScell_Srxlev
	{
		get
		{
			return scellSrxlev;
		}
		internal set
		{
			scellSrxlev = value;
		}
	}

	private IeScell_Rs scellRs;

	public IeScell_Rs OptionalScell_Rs
	{
		get
		{
			return scellRs;
		}
		internal set
		{
			scellRs = value;
		}
	}

	private IeScell_CarrierRssi scellCarrierRssi;

	public IeScell_CarrierRssi OptionalScell_CarrierRssi
	{
		get
		{
			return scellCarrierRssi;
		}
		internal set
		{
			scellCarrierRssi = value;
		}
	}

	private IeScell_Hs scellHs;

	public IeScell_Hs OptionalScell_Hs
	{
		get
		{
			return scellHs;
		}
		internal set
		{
			scellHs = value;
		}
	}

	private IeNeighborCellParameterList neighborCellParameterList;

	public IeNeighborCellParameterList OptionalNeighborCellParameterList
	{
		get
		{
			return neighborCellParameterList;
		}
		internal set
		{
			neighborCellParameterList = value;
		}
	}

	private IeNeighborCellState neighborCellState;

	public IeNeighborCellState OptionalNeighborCellState
	{
		get
		{
			return neighborCellState;
		}
		internal set
		{
			neighborCellState = value;
		}
	}

	private IeDedicatedTrchParameters dedicatedTrchParameters;

	public IeDedicatedTrchParameters OptionalDedicatedTrchParameters
	{
		get
		{
			return dedicatedTrchParameters;
		}
		internal set
		{
			dedicatedTrchParameters = value;
		}
	}

	private IeDedicatedPhychParameters dedicatedPhychParameters;

	public IeDedicatedPhychParameters OptionalDedicatedPhychParameters
	{
		get
		{
			return dedicatedPhychParameters;
		}
		internal set
		{
			dedicatedPhychParameters = value;
		}
	}

	private IeHsdpaCategory hsdpaCategory;

	public IeHsdpaCategory OptionalHsdpaCategory
	{
		get
		{
			return hsdpaCategory;
		}
		internal set
		{
			hsdpaCategory = value;
		}
	}

	private IeHrnti hrnti;

	public IeHrnti OptionalHrnti
	{
		get
		{
			return hrnti;
		}
		internal set
		{
			hrnti = value;
		}
	}

	private IeSinterrat sinterrat;

	public IeSinterrat OptionalSinterrat
	{
		get
		{
			return sinterrat;
		}
		internal set
		{
			sinterrat = value;
		}
	}

	private IeUeId ueId;

	public IeUeId OptionalUeId
	{
		get
		{
			return ueId;
		}
		internal set
		{
			ueId = value;
		}
	}

	private IeHsupaCategory hsupaCategory;

	public IeHsupaCategory OptionalHsupaCategory
	{
		get
		{
			return hsupaCategory;
		}
		internal set
		{
			hsupaCategory = value;
		}
	}

	private IeMmInformation mmInformation;

	public IeMmInformation OptionalMmInformation
	{
		get
		{
			return mmInformation;
		}
		internal set
		{
			mmInformation = value;
		}
	}

	private IeGmmInformation gmmInformation;

	public IeGmmInformation OptionalGmmInformation
	{
		get
		{
			return gmmInformation;
		}
		internal set
		{
			gmmInformation = value;
		}
	}

	private IeRatIndicate ratIndicate;

	public IeRatIndicate OptionalRatIndicate
	{
		get
		{
			return ratIndicate;
		}
		internal set
		{
			ratIndicate = value;
		}
	}

	private IeGsmServingCellSystemInformation gsmServingCellSystemInformation;

	public IeGsmServingCellSystemInformation OptionalGsmServingCellSystemInformation
	{
		get
		{
			return gsmServingCellSystemInformation;
		}
		internal set
		{
			gsmServingCellSystemInformation = value;
		}
	}

	private IeGsmServingCellReselectionSystemInformation gsmServingCellReselectionSystemInformation;

	public IeGsmServingCellReselectionSystemInformation OptionalGsmServingCellReselectionSystemInformation
	{
		get
		{
			return gsmServingCellReselectionSystemInformation;
		}
		internal set
		{
			gsmServingCellReselectionSystemInformation = value;
		}
	}

	private IeGsmServingCellRadioInformation gsmServingCellRadioInformation;

	public IeGsmServingCellRadioInformation OptionalGsmServingCellRadioInformation
	{
		get
		{
			return gsmServingCellRadioInformation;
		}
		internal set
		{
			gsmServingCellRadioInformation = value;
		}
	}

	private IeGsmServingCellDownlinkSignalingCounterValue gsmServingCellDownlinkSignalingCounterValue;

	public IeGsmServingCellDownlinkSignalingCounterValue OptionalGsmServingCellDownlinkSignalingCounterValue
	{
		get
		{
			return gsmServingCellDownlinkSignalingCounterValue;
		}
		internal set
		{
			gsmServingCellDownlinkSignalingCounterValue = value;
		}
	}

	private IeGsmNeighborCellInformation gsmNeighborCellInformation;

	public IeGsmNeighborCellInformation OptionalGsmNeighborCellInformation
	{
		get
		{
			return gsmNeighborCellInformation;
		}
		internal set
		{
			gsmNeighborCellInformation = value;
		}
	}

	private IeGsmMsMultiSlotClass gsmMsMultiSlotClass;

	public IeGsmMsMultiSlotClass OptionalGsmMsMultiSlotClass
	{
		get
		{
			return gsmMsMultiSlotClass;
		}
		internal set
		{
			gsmMsMultiSlotClass = value;
		}
	}

	private IeGsmDedicatedChannelInformation gsmDedicatedChannelInformation;

	public IeGsmDedicatedChannelInformation OptionalGsmDedicatedChannelInformation
	{
		get
		{
			return gsmDedicatedChannelInformation;
		}
		internal set
		{
			gsmDedicatedChannelInformation = value;
		}
	}

	private IeGsmDedicatedMeasurementInformation gsmDedicatedMeasurementInformation;

	public IeGsmDedicatedMeasurementInformation OptionalGsmDedicatedMeasurementInformation
	{
		get
		{
			return gsmDedicatedMeasurementInformation;
		}
		internal set
		{
			gsmDedicatedMeasurementInformation = value;
		}
	}

	private IeGsmServingCellRadioLinkTimeoutCounter gsmServingCellRadioLinkTimeoutCounter;

	public IeGsmServingCellRadioLinkTimeoutCounter OptionalGsmServingCellRadioLinkTimeoutCounter
	{
		get
		{
			return gsmServingCellRadioLinkTimeoutCounter;
		}
		internal set
		{
			gsmServingCellRadioLinkTimeoutCounter = value;
		}
	}

	private IeGsmMsClass gsmMsClass;

	public IeGsmMsClass OptionalGsmMsClass
	{
		get
		{
			return gsmMsClass;
		}
		internal set
		{
			gsmMsClass = value;
		}
	}

	private IeGsmTlli gsmTlli;

	public IeGsmTlli OptionalGsmTlli
	{
		get
		{
			return gsmTlli;
		}
		internal set
		{
			gsmTlli = value;
		}
	}

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort length)
	{
		cursor.PushBitLimit((int)length * 8);
		try
		{
			bool flag = false;
			while (!flag)
			{
				if (OptionalTimeslotIscp == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u))
				{
					IeTimeslotIscp ieTimeslotIscp = new IeTimeslotIscp();
					ieTimeslotIscp.Decode(frame, cursor, context);
					OptionalTimeslotIscp = ieTimeslotIscp;
				}
				else if (OptionalDpchRscp == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2u))
				{
					IeDpchRscp ieDpchRscp = new IeDpchRscp();
					ieDpchRscp.Decode(frame, cursor, context);
					OptionalDpchRscp = ieDpchRscp;
				}
				else if (OptionalTimingAdvance == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3u))
				{
					IeTimingAdvance ieTimingAdvance = new IeTimingAdvance();
					ieTimingAdvance.Decode(frame, cursor, context);
					OptionalTimingAdvance = ieTimingAdvance;
				}
				else if (OptionalTransmittedPower == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4u))
				{
					IeTransmittedPower ieTransmittedPower = new IeTransmittedPower();
					ieTransmittedPower.Decode(frame, cursor, context);
					OptionalTransmittedPower = ieTransmittedPower;
				}
				else if (OptionalCctrchSir == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 5u))
				{
					IeCctrchSir ieCctrchSir = new IeCctrchSir();
					ieCctrchSir.Decode(frame, cursor, context);
					OptionalCctrchSir = ieCctrchSir;
				}
				else if (OptionalDownlinkTargetSir == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 6u))
				{
					IeDownlinkTargetSir ieDownlinkTargetSir = new IeDownlinkTargetSir();
					ieDownlinkTargetSir.Decode(frame, cursor, context);
					OptionalDownlinkTargetSir = ieDownlinkTargetSir;
				}
				else if (OptionalBler == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 7u))
				{
					IeBler ieBler = new IeBler();
					ieBler.Decode(frame, cursor, context);
					OptionalBler = ieBler;
				}
				else if (OptionalScell_PccpchRscp == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 64u))
				{
					IeScell_PccpchRscp ieScell_PccpchRscp = new IeScell_PccpchRscp();
					ieScell_PccpchRscp.Decode(frame, cursor, context);
					OptionalScell_PccpchRscp = ieScell_PccpchRscp;
				}
				else if (OptionalScell_Pathloss == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 65u))
				{
					IeScell_Pathloss ieScell_Pathloss = new IeScell_Pathloss();
					ieScell_Pathloss.Decode(frame, cursor, context);
					OptionalScell_Pathloss = ieScell_Pathloss;
				}
				else if (OptionalScell_CellIdentifier == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 66u))
				{
					IeScell_CellIdentifier ieScell_CellIdentifier = new IeScell_CellIdentifier();
					ieScell_CellIdentifier.Decode(frame, cursor, context);
					OptionalScell_CellIdentifier = ieScell_CellIdentifier;
				}
				else if (OptionalScell_CellParameterId == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 67u))
				{
					IeScell_CellParameterId ieScell_CellParameterId = new IeScell_CellParameterId();
					ieScell_CellParameterId.Decode(frame, cursor, context);
					OptionalScell_CellParameterId = ieScell_CellParameterId;
				}
				else if (OptionalScell_Uarfcn == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 68u))
				{
					IeScell_Uarfcn ieScell_Uarfcn = new IeScell_Uarfcn();
					ieScell_Uarfcn.Decode(frame, cursor, context);
					OptionalScell_Uarfcn = ieScell_Uarfcn;
				}
				else if (OptionalScell_UraIdentityList == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 69u))
				{
					IeScell_UraIdentityList ieScell_UraIdentityList = new IeScell_UraIdentityList();
					ieScell_UraIdentityList.Decode(frame, cursor, context);
					OptionalScell_UraIdentityList = ieScell_UraIdentityList;
				}
				else if (OptionalScell_DrxCoefficient == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 70u))
				{
					IeScell_DrxCoefficient ieScell_DrxCoefficient = new IeScell_DrxCoefficient();
					ieScell_DrxCoefficient.Decode(frame, cursor, context);
					OptionalScell_DrxCoefficient = ieScell_DrxCoefficient;
				}
				else if (OptionalScell_CellBarred == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 71u))
				{
					IeScell_CellBarred ieScell_CellBarred = new IeScell_CellBarred();
					ieScell_CellBarred.Decode(frame, cursor, context);
					OptionalScell_CellBarred = ieScell_CellBarred;
				}
				else if (OptionalScell_SintraSearch == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 72u))
				{
					IeScell_SintraSearch ieScell_SintraSearch = new IeScell_SintraSearch();
					ieScell_SintraSearch.Decode(frame, cursor, context);
					OptionalScell_SintraSearch = ieScell_SintraSearch;
				}
				else if (OptionalScell_SinterSearch == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 73u))
				{
					IeScell_SinterSearch ieScell_SinterSearch = new IeScell_SinterSearch();
					ieScell_SinterSearch.Decode(frame, cursor, context);
					OptionalScell_SinterSearch = ieScell_SinterSearch;
				}
				else if (OptionalScell_SsearchHcs == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 74u))
				{
					IeScell_SsearchHcs ieScell_SsearchHcs = new IeScell_SsearchHcs();
					ieScell_SsearchHcs.Decode(frame, cursor, context);
					OptionalScell_SsearchHcs = ieScell_SsearchHcs;
				}
				else if (OptionalScell_Treselections == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 75u))
				{
					IeScell_Treselections ieScell_Treselections = new IeScell_Treselections();
					ieScell_Treselections.Decode(frame, cursor, context);
					OptionalScell_Treselections = ieScell_Treselections;
				}
				else if (OptionalScell_HcsPrio == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 76u))
				{
					IeScell_HcsPrio ieScell_HcsPrio = new IeScell_HcsPrio();
					ieScell_HcsPrio.Decode(frame, cursor, context);
					OptionalScell_HcsPrio = ieScell_HcsPrio;
				}
				else if (OptionalScell_QHysts == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 77u))
				{
					IeScell_QHysts ieScell_QHysts = new IeScell_QHysts();
					ieScell_QHysts.Decode(frame, cursor, context);
					OptionalScell_QHysts = ieScell_QHysts;
				}
				else if (OptionalScell_Srxlev == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 78u))
				{
					IeScell_Srxlev ieScell_Srxlev = new IeScell_Srxlev();
					ieScell_Srxlev.Decode(frame, cursor, context);
					OptionalScell_Srxlev = ieScell_Srxlev;
				}
				else if (OptionalScell_Rs == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 79u))
				{
					IeScell_Rs ieScell_Rs = new IeScell_Rs();
					ieScell_Rs.Decode(frame, cursor, context);
					OptionalScell_Rs = ieScell_Rs;
				}
				else if (OptionalScell_CarrierRssi == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 80u))
				{
					IeScell_CarrierRssi ieScell_CarrierRssi = new IeScell_CarrierRssi();
					ieScell_CarrierRssi.Decode(frame, cursor, context);
					OptionalScell_CarrierRssi = ieScell_CarrierRssi;
				}
				else if (OptionalScell_Hs == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 81u))
				{
					IeScell_Hs ieScell_Hs = new IeScell_Hs();
					ieScell_Hs.Decode(frame, cursor, context);
					OptionalScell_Hs = ieScell_Hs;
				}
				else if (OptionalNeighborCellParameterList == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 82u))
				{
					IeNeighborCellParameterList ieNeighborCellParameterList = new IeNeighborCellParameterList();
					ieNeighborCellParameterList.Decode(frame, cursor, context);
					OptionalNeighborCellParameterList = ieNeighborCellParameterList;
				}
				else if (OptionalNeighborCellState == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 83u))
				{
					IeNeighborCellState ieNeighborCellState = new IeNeighborCellState();
					ieNeighborCellState.Decode(frame, cursor, context);
					OptionalNeighborCellState = ieNeighborCellState;
				}
				else if (OptionalDedicatedTrchParameters == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 88u))
				{
					IeDedicatedTrchParameters ieDedicatedTrchParameters = new IeDedicatedTrchParameters();
					ieDedicatedTrchParameters.Decode(frame, cursor, context);
					OptionalDedicatedTrchParameters = ieDedicatedTrchParameters;
				}
				else if (OptionalDedicatedPhychParameters == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 89u))
				{
					IeDedicatedPhychParameters ieDedicatedPhychParameters = new IeDedicatedPhychParameters();
					ieDedicatedPhychParameters.Decode(frame, cursor, context);
					OptionalDedicatedPhychParameters = ieDedicatedPhychParameters;
				}
				else if (OptionalHsdpaCategory == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 85u))
				{
					IeHsdpaCategory ieHsdpaCategory = new IeHsdpaCategory();
					ieHsdpaCategory.Decode(frame, cursor, context);
					OptionalHsdpaCategory = ieHsdpaCategory;
				}
				else if (OptionalHrnti == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 86u))
				{
					IeHrnti ieHrnti = new IeHrnti();
					ieHrnti.Decode(frame, cursor, context);
					OptionalHrnti = ieHrnti;
				}
				else if (OptionalSinterrat == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 87u))
				{
					IeSinterrat ieSinterrat = new IeSinterrat();
					ieSinterrat.Decode(frame, cursor, context);
					OptionalSinterrat = ieSinterrat;
				}
				else if (OptionalUeId == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 84u))
				{
					IeUeId ieUeId = new IeUeId();
					ieUeId.Decode(frame, cursor, context);
					OptionalUeId = ieUeId;
				}
				else if (OptionalHsupaCategory == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 90u))
				{
					IeHsupaCategory ieHsupaCategory = new IeHsupaCategory();
					ieHsupaCategory.Decode(frame, cursor, context);
					OptionalHsupaCategory = ieHsupaCategory;
				}
				else if (OptionalMmInformation == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 96u))
				{
					IeMmInformation ieMmInformation = new IeMmInformation();
					ieMmInformation.Decode(frame, cursor, context);
					OptionalMmInformation = ieMmInformation;
				}
				else if (OptionalGmmInformation == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 112u))
				{
					IeGmmInformation ieGmmInformation = new IeGmmInformation();
					ieGmmInformation.Decode(frame, cursor, context);
					OptionalGmmInformation = ieGmmInformation;
				}
				else if (OptionalRatIndicate == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 139u))
				{
					IeRatIndicate ieRatIndicate = new IeRatIndicate();
					ieRatIndicate.Decode(frame, cursor, context);
					OptionalRatIndicate = ieRatIndicate;
				}
				else if (OptionalGsmServingCellSystemInformation == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 128u))
				{
					IeGsmServingCellSystemInformation ieGsmServingCellSystemInformation = new IeGsmServingCellSystemInformation();
					ieGsmServingCellSystemInformation.Decode(frame, cursor, context);
					OptionalGsmServingCellSystemInformation = ieGsmServingCellSystemInformation;
				}
				else if (OptionalGsmServingCellReselectionSystemInformation == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 129u))
				{
					IeGsmServingCellReselectionSystemInformation ieGsmServingCellReselectionSystemInformation = new IeGsmServingCellReselectionSystemInformation();
					ieGsmServingCellReselectionSystemInformation.Decode(frame, cursor, context);
					OptionalGsmServingCellReselectionSystemInformation = ieGsmServingCellReselectionSystemInformation;
				}
				else if (OptionalGsmServingCellRadioInformation == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 130u))
				{
					IeGsmServingCellRadioInformation ieGsmServingCellRadioInformation = new IeGsmServingCellRadioInformation();
					ieGsmServingCellRadioInformation.Decode(frame, cursor, context);
					OptionalGsmServingCellRadioInformation = ieGsmServingCellRadioInformation;
				}
				else if (OptionalGsmServingCellDownlinkSignalingCounterValue == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 131u))
				{
					IeGsmServingCellDownlinkSignalingCounterValue ieGsmServingCellDownlinkSignalingCounterValue = new IeGsmServingCellDownlinkSignalingCounterValue();
					ieGsmServingCellDownlinkSignalingCounterValue.Decode(frame, cursor, context);
					OptionalGsmServingCellDownlinkSignalingCounterValue = ieGsmServingCellDownlinkSignalingCounterValue;
				}
				else if (OptionalGsmNeighborCellInformation == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 132u))
				{
					IeGsmNeighborCellInformation ieGsmNeighborCellInformation = new IeGsmNeighborCellInformation();
					ieGsmNeighborCellInformation.Decode(frame, cursor, context);
					OptionalGsmNeighborCellInformation = ieGsmNeighborCellInformation;
				}
				else if (OptionalGsmMsMultiSlotClass == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 133u))
				{
					IeGsmMsMultiSlotClass ieGsmMsMultiSlotClass = new IeGsmMsMultiSlotClass();
					ieGsmMsMultiSlotClass.Decode(frame, cursor, context);
					OptionalGsmMsMultiSlotClass = ieGsmMsMultiSlotClass;
				}
				else if (OptionalGsmDedicatedChannelInformation == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 134u))
				{
					IeGsmDedicatedChannelInformation ieGsmDedicatedChannelInformation = new IeGsmDedicatedChannelInformation();
					ieGsmDedicatedChannelInformation.Decode(frame, cursor, context);
					OptionalGsmDedicatedChannelInformation = ieGsmDedicatedChannelInformation;
				}
				else if (OptionalGsmDedicatedMeasurementInformation == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 136u))
				{
					IeGsmDedicatedMeasurementInformation ieGsmDedicatedMeasurementInformation = new IeGsmDedicatedMeasurementInformation();
					ieGsmDedicatedMeasurementInformation.Decode(frame, cursor, context);
					OptionalGsmDedicatedMeasurementInformation = ieGsmDedicatedMeasurementInformation;
				}
				else if (OptionalGsmServingCellRadioLinkTimeoutCounter == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 137u))
				{
					IeGsmServingCellRadioLinkTimeoutCounter ieGsmServingCellRadioLinkTimeoutCounter = new IeGsmServingCellRadioLinkTimeoutCounter();
					ieGsmServingCellRadioLinkTimeoutCounter.Decode(frame, cursor, context);
					OptionalGsmServingCellRadioLinkTimeoutCounter = ieGsmServingCellRadioLinkTimeoutCounter;
				}
				else if (OptionalGsmMsClass == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 138u))
				{
					IeGsmMsClass ieGsmMsClass = new IeGsmMsClass();
					ieGsmMsClass.Decode(frame, cursor, context);
					OptionalGsmMsClass = ieGsmMsClass;
				}
				else if (OptionalGsmTlli == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 140u))
				{
					IeGsmTlli ieGsmTlli = new IeGsmTlli();
					ieGsmTlli.Decode(frame, cursor, context);
					OptionalGsmTlli = ieGsmTlli;
				}
				else
				{
					flag = true;
				}
			}
		}
		finally
		{
			cursor.PopBitLimit();
		}
	}
}
}
