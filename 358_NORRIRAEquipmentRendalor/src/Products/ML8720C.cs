using System.Collections.Generic;

namespace NORRIRA.Equipment.Rendalor.Products
{
    using Business;
    using Controller;
    using DataModel;
    using Executers;
    using IdentityRepository;
    using Services;

    internal class ML8720C : ProductBase
    {
        #region Constructors

        public ML8720C()
        {
        }

        #endregion

        #region Products.ProductBase

        /// <summary>
        /// The port name is passed unchanged to a serial port controller.
        /// </summary>
        public override IController CreateController(PortName portName)
        {
            return new SerialPortController(portName);
        }

        public override IEnumerable<ServiceIdentity> GetServices(RendalorChannelBase channel, NORRIRA.Domain.ServiceModel.IServiceFactory factory)
        {
            // Registration is a side effect of GetServices. The executer receives the channel and
            // a fresh technology collection.
            factory.RegisterExecuter<ICpichScanExecuter>(new CpichScanML8720C(channel, Technologies));

            var list = new List<ServiceIdentity> ();
            list.Add (ServiceIdentity.CpichScan);

            return list;
        }

        /// <summary>
        /// Each read builds a new collection, so callers never share one instance.
        /// </summary>
        protected override TechnologyCollection Technologies
        {
            get
            {
                var technologies = new TechnologyCollection();
                var wcdma = new Technology(Wcdma.TechnologyDescriptor);
                wcdma.Add(Wcdma.BandI);
                wcdma.Add(Wcdma.BandIII);

                technologies.Add(wcdma);

                return technologies;
            }
        }
        #endregion
    }
}
