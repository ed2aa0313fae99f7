using System;
using System.CodeDom.Compiler;

using NORRIRA.Core;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.IdentityRepository;

using IeMacSchControlElement = NORRIRA.Decoder.Messages.L3Eps.IeMacSchControlElement;


namespace NORRIRA.Decoder.Messages.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IeMacSchControlElement
	{

        private IeUeContentionResolutionIdentity ak;

        public IeUeContentionResolutionIdentity OptionalUeContentionResolutionIdentity
        {


			get
			{
				return this.ak;
			}


			internal set
			{
				this.ak = value;
			}
		}

        private IeTimingAdvanceCommand al;

        public IeTimingAdvanceCommand OptionalTimingAdvanceCommand
        {


			get
			{
				return this.al;
			}


			internal set
			{
                this.al = value;
			}
		}

        private IeDrxCommand am;

        public IeDrxCommand OptionalDrxCommand
        {


			get
			{
				return this.am;
			}


			internal set
			{
                this.am = value;
			}
		}

        private IePowerHeadroomReport an;

        public IePowerHeadroomReport OptionalPowerHeadroomReport
        {


			get
			{
				return this.an;
			}


			internal set
			{
                this.an = value;
			}
		}

        private IeCrnti ao;

        public IeCrnti OptionalCrnti
        {


			get
			{
                return this.ao;
			}


			internal set
			{
                this.ao = value;
			}
		}

        private IeTruncatedOrShortEvtador ap;

        public IeTruncatedOrShortEvtador OptionalTruncatedEvtador
        {


			get
			{
                return this.ap;
			}


			internal set
			{
                this.ap = value;
			}
		}

        private IeTruncatedOrShortEvtador aq;

        public IeTruncatedOrShortEvtador OptionalShortEvtador
        {


			get
			{
                return this.aq;
			}


			internal set
			{
                this.aq = value;
			}
		}

        private IeLongEvtador ar;

        public IeLongEvtador OptionalLongEvtador
        {


			get
			{
				return this.ar;
			}


			internal set
			{
                this.ar = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, IeMacSchHeader header, int index)
		{
            int i = default(int);

            if (context.Direction == MessageDirection.Downlink)
			{
				i = header.MacSchSubHeaders[index].LCID;

				switch (i)
				{
					case 28:

						OptionalUeContentionResolutionIdentity = new IeUeContentionResolutionIdentity();

						OptionalUeContentionResolutionIdentity.Decode(frame, cursor, context);

						break;

					case 29:

						OptionalTimingAdvanceCommand = new IeTimingAdvanceCommand();

						OptionalTimingAdvanceCommand.Decode(frame, cursor, context);

						break;

					case 30:

						OptionalDrxCommand = new IeDrxCommand();

						OptionalDrxCommand.Decode(frame, cursor, context);

						break;
				}

				return;
			}

			int b;

			b = header.MacSchSubHeaders[index].LCID;

			switch (b)
			{
				case 26:

					OptionalPowerHeadroomReport = new IePowerHeadroomReport();

					OptionalPowerHeadroomReport.Decode(frame, cursor, context);

					break;

				case 27:

					OptionalCrnti = new IeCrnti();

					OptionalCrnti.Decode(frame, cursor, context);

					break;

				case 28:

					OptionalTruncatedEvtador = new IeTruncatedOrShortEvtador();

					OptionalTruncatedEvtador.Decode(frame, cursor, context);

					break;

				case 29:

					OptionalShortEvtador = new IeTruncatedOrShortEvtador();

					OptionalShortEvtador.Decode(frame, cursor, context);

					break;

				case 30:

					OptionalLongEvtador = new IeLongEvtador();

					OptionalLongEvtador.Decode(frame, cursor, context);

					break;
			}
		}

		public IeMacSchControlElement()
		{
		}
	}
}
