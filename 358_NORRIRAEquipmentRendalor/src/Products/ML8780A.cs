using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;

namespace NORRIRA.Equipment.Rendalor.Products
{
    using Controller;
    using DataModel;
    using Executers;
    using IdentityRepository;
    using Services;
    using Messages;
    using Messages.UnspecifiedBts;

    internal class ML8780A : ProductBase
    {
        #region Constructors

        public ML8780A()
        {
        }

        #endregion

        #region Products.ProductBase

        public override IController CreateController(PortName portName)
        {
            // The port name is converted to Term and then to String, and that text is given to the
            // USB controller.
            return new UsbPortController((String)(Term)portName);
        }

        public override IEnumerable<ServiceIdentity> GetServices(RendalorChannelBase channel, NORRIRA.Domain.ServiceModel.IServiceFactory factory)
        {
            // Registering the executer happens every time GetServices is called, before the
            // service list is returned.
            factory.RegisterExecuter<ICpichScanExecuter>(new CpichScanML8780A(channel, Technologies));

            var list = new List<ServiceIdentity>();
            list.Add(ServiceIdentity.CpichScan);

            return list;

        }

        protected override NORRIRA.Business.TechnologyCollection Technologies
        {
            get
            {
                var technologies = new NORRIRA.Business.TechnologyCollection();
                var wcdma = new NORRIRA.Business.Technology(NORRIRA.Business.Wcdma.TechnologyDescriptor);
                wcdma.Add(NORRIRA.Business.Wcdma.BandI);
                wcdma.Add(NORRIRA.Business.Wcdma.BandXI);

                technologies.Add(wcdma);

                return technologies;
            }
        }

        #endregion
    }
}
