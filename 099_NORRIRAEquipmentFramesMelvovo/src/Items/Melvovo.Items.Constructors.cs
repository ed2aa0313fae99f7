namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    using System;
    using System.Collections.ObjectModel;
    using NORRIRA.Equipment.Frames.Melvovo.Enums;

    // Constructors of the partial item classes whose Deserialize methods build them from the
    // values read. Each sets the serialize version to 1.0, as the other items do.

    public partial class CellMeasReport
    {
        public CellMeasReport(bool servingValid, AsGenericCellMeasInfo optionalServingMeas, ReadOnlyCollection<AsGenericCellMeasInfo> neighbors)
        {
            this.currentVersion = SerializeVersion.Version_1_0;
            this.ServingValid = servingValid;
            this.OptionalServingMeas = optionalServingMeas;
            this.Neighbors = neighbors;
        }
    }

    public partial class EpsParameterFlowId
    {
        public EpsParameterFlowId(UInt16 epsMediaComponentNumber, UInt16 epsIPFlowNumber)
        {
            this.currentVersion = SerializeVersion.Version_1_0;
            this.EpsMediaComponentNumber = epsMediaComponentNumber;
            this.EpsIPFlowNumber = epsIPFlowNumber;
        }
    }

    public partial class EpsPdnAddress
    {
        public EpsPdnAddress(ReadOnlyCollection<byte> epsIpv4Address, ReadOnlyCollection<byte> epsIpv6Address)
        {
            this.currentVersion = SerializeVersion.Version_1_0;
            this.EpsIpv4Address = epsIpv4Address;
            this.EpsIpv6Address = epsIpv6Address;
        }
    }

    public partial class EpsTaiList
    {
        public EpsTaiList(ReadOnlyCollection<EpsTai> epsTais)
        {
            this.currentVersion = SerializeVersion.Version_1_0;
            this.EpsTais = epsTais;
        }
    }

    public partial class EpsPacketFilter
    {
        public EpsPacketFilter(EpsPacketFilterDirection epsDirection, byte epsId, byte epsEvaluationPrecedence, ReadOnlyCollection<EpsPacketFilterComponent> epsComponentList)
        {
            this.currentVersion = SerializeVersion.Version_1_0;
            this.EpsDirection = epsDirection;
            this.EpsId = epsId;
            this.EpsEvaluationPrecedence = epsEvaluationPrecedence;
            this.EpsComponentList = epsComponentList;
        }
    }

    public partial class UserPlmnDescription
    {
        public UserPlmnDescription()
            : this(null, 0, string.Empty, string.Empty, default(EpsPlmnStatus))
        {
        }
    }
}
