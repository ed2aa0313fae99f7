// The client of the Bing Maps Imagery web service (http://dev.virtualearth.net/webservices/v1/imagery), which the
// project had as a generated service reference that is not in the tree: the members RegionToBingMapUriConverter and
// RequestBase use, as data contracts and a WCF client. Without an endpoint in the program's configuration the client
// cannot be made and the converter shows its "map not available" picture.
using System.Runtime.Serialization;
using System.ServiceModel;

namespace NORRIRA.Windows.RouteNavigatorModule.BingMaps
{
    [DataContract(Name = "Credentials", Namespace = "http://dev.virtualearth.net/webservices/v1/common")]
    internal partial class Credentials
    {
        [DataMember]
        internal string ApplicationId { get; set; }
    }

    [DataContract(Name = "ExecutionOptions", Namespace = "http://dev.virtualearth.net/webservices/v1/common")]
    internal partial class ExecutionOptions
    {
    }

    [DataContract(Name = "UserProfile", Namespace = "http://dev.virtualearth.net/webservices/v1/common")]
    internal partial class UserProfile
    {
    }

    [DataContract(Name = "Location", Namespace = "http://dev.virtualearth.net/webservices/v1/common")]
    internal partial class Location
    {
        [DataMember]
        internal double Latitude { get; set; }

        [DataMember]
        internal double Longitude { get; set; }

        [DataMember]
        internal double Altitude { get; set; }
    }

    [DataContract(Name = "SizeOfint", Namespace = "http://dev.virtualearth.net/webservices/v1/common")]
    internal partial class SizeOfint
    {
        [DataMember]
        internal int Height { get; set; }

        [DataMember]
        internal int Width { get; set; }
    }

    [DataContract(Name = "MapStyle", Namespace = "http://dev.virtualearth.net/webservices/v1/common")]
    internal enum MapStyle
    {
        [EnumMember] Road,
        [EnumMember] Aerial,
        [EnumMember] AerialWithLabels,
    }

    [DataContract(Name = "Pushpin", Namespace = "http://dev.virtualearth.net/webservices/v1/imagery")]
    internal partial class Pushpin
    {
        [DataMember]
        internal Location Location { get; set; }
    }

    [DataContract(Name = "MapUriOptions", Namespace = "http://dev.virtualearth.net/webservices/v1/imagery")]
    internal partial class MapUriOptions
    {
        [DataMember]
        internal SizeOfint ImageSize { get; set; }

        [DataMember]
        internal MapStyle Style { get; set; }
    }

    [DataContract(Name = "ImageryMetadataRequest", Namespace = "http://dev.virtualearth.net/webservices/v1/imagery")]
    internal partial class ImageryMetadataRequest : RequestBase
    {
    }

    [DataContract(Name = "MapUriRequest", Namespace = "http://dev.virtualearth.net/webservices/v1/imagery")]
    internal partial class MapUriRequest : RequestBase
    {
        [DataMember]
        internal Location Center { get; set; }

        [DataMember]
        internal MapUriOptions Options { get; set; }

        [DataMember]
        internal Pushpin[] Pushpins { get; set; }
    }

    [DataContract(Name = "MapUriResponse", Namespace = "http://dev.virtualearth.net/webservices/v1/imagery")]
    internal partial class MapUriResponse
    {
        [DataMember]
        internal string Uri { get; set; }
    }

    [ServiceContract(Namespace = "http://dev.virtualearth.net/webservices/v1/imagery/contracts", ConfigurationName = "BingMaps.IImageryService")]
    internal interface IImageryService
    {
        [OperationContract(Action = "http://dev.virtualearth.net/webservices/v1/imagery/contracts/IImageryService/GetMapUri")]
        MapUriResponse GetMapUri(MapUriRequest request);
    }

    internal partial class ImageryServiceClient : ClientBase<IImageryService>, IImageryService
    {
        public MapUriResponse GetMapUri(MapUriRequest request)
        {
            return Channel.GetMapUri(request);
        }
    }
}
