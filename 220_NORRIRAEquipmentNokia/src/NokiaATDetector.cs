/*
 * Identifies a phone on a serial port by sending a fixed sequence of AT queries and mapping the
 * answers onto an identity and a radio standard. PerformDetect runs as a CCR iterator: it opens
 * the port, turns command echo off, runs AutoDetectEquipment, turns echo back on and closes the
 * port. AutoDetectEquipment sends one query at a time through the AT handler, waits for its single
 * answer on a shared port and stores it in private fields through a result method. When an answer
 * is empty it falls back to another query. UpdateEquipmentDescriptor reads the stored values back
 * out, so until detection finishes it only sees the defaults.
 */
using System.Collections.Generic;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;
using Microsoft.Ccr.Core;
using NORRIRA.DataModel;
using NORRIRA.Core.Synchronization;

namespace NORRIRA.Equipment.Nokia
{
	internal class NokiaATDetector : IDisposableImpl
	{
		#region Private Data

		private IPortLayer m_portLayer;
		private PortName m_portName;
		private NokiaATHandler m_atHandler;

		/// <summary>
		/// Both tables are exact-match string lookups filled once by Initialize. m_identities is
		/// keyed by the bare product code from model identification, and m_standards by the full
		/// model designation including the part after the slash.
		/// </summary>
		private Dictionary<string, Identity> m_identities;
		private Dictionary<string, Standard> m_standards;

		/// <summary>
		/// Result fields start as empty strings rather than null, so UpdateEquipmentDescriptor has
		/// a defined value to copy even when detection never runs or the port fails to open.
		/// </summary>
		private string m_product;
		private string m_imsi;
		private string m_imei;
		private string m_anumber;
		private string m_revision;

        private DeviceInformation m_deviceInformation;

		#endregion

		#region Construction / Destruction

		public NokiaATDetector(DeviceInformation deviceInformation, PortName portName)
		{
			m_product = string.Empty;

			m_imsi = string.Empty;
			m_imei = string.Empty;
			m_anumber = string.Empty;
			m_revision = string.Empty;

            m_deviceInformation = deviceInformation;

			m_portName = portName;

			// These defaults stay in place until AutoDetectEquipment replaces them; if the port
			// cannot be opened they are what callers see.
			Identity = NORRIRA.IdentityRepository.Nokia.Generic;
			Standard = Standard.None;

			// Initialize uses Dictionary.Add, which throws on a repeated key, so any duplicate
			// entry in either table makes this constructor throw.
			Initialize();
		}

		#endregion

		#region Public Methods

		public Identity Identity { get; private set; }

		public Standard Standard { get; private set; }

		//--------------------------------------------------------------------
		public void UpdateEquipmentDescriptor(EquipmentDescriptor equipmentDescriptor)
		{
			// Copies whatever detection has stored so far; called before PerformDetect completes,
			// it writes the generic identity and empty strings. Standard is not copied here and
			// has to be read from the property.
			equipmentDescriptor.ModelIdentity = this.Identity;
			equipmentDescriptor.Revision = this.m_revision;

			equipmentDescriptor.IMSI = this.m_imsi;
			equipmentDescriptor.IMEI = this.m_imei;
			equipmentDescriptor.ANumber = this.m_anumber;
		}

		//--------------------------------------------------------------------
		public IEnumerator<ITask> PerformDetect()
		{
			Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "AT detection started on port {0}", m_portName.Content);

			// Reuses a layer injected through SetPortLayer and otherwise creates a serial layer,
			// so SetPortLayer only takes effect if it is called before PerformDetect.
			m_portLayer = GetPortLayer(m_portName);

			bool open = false;
			// Open runs on a background worker; the iterator resumes only when the worker posts,
			// and only then is the captured open flag read.
			yield return Arbiter.Receive(false,
				BackgroundWorkerRunner.RunAsync<bool>(delegate(bool val) { open = m_portLayer.Open(); }),
				delegate(bool val) { });

			if (open)
			{
				m_atHandler = new NokiaATHandler(m_portLayer);
				// One port is shared by every step. Each command posts one response and the
				// iterator waits for it before sending the next, so each answer is paired with the
				// command that caused it.
				Port<ATResponse> atHandlerResponsePort = new Port<ATResponse>();

				// The responses to echo and TestSystem are received only to keep the sequence;
				// they are not inspected, so a failed reply here does not stop detection.
				m_atHandler.Echo(false, delegate(ATResponse result) { atHandlerResponsePort.Post(result); });
				yield return Arbiter.Receive(false, atHandlerResponsePort, delegate(ATResponse result) { });

				m_atHandler.TestSystem(0, delegate(ATResponse result) { atHandlerResponsePort.Post(result); });
				yield return Arbiter.Receive(false, atHandlerResponsePort, delegate(ATResponse result) { });

				// PerformDetect resumes only after every query in AutoDetectEquipment has been
				// answered.
				yield return new IterativeTask(AutoDetectEquipment);

				// Echo is switched back on while the handler still exists, because the handler is
				// disposed right after.
				m_atHandler.Echo(true, delegate(ATResponse result) { atHandlerResponsePort.Post(result); });
				yield return Arbiter.Receive(false, atHandlerResponsePort, delegate(ATResponse result) { });

				m_atHandler.Dispose();
			}

			// Close runs whether or not Open succeeded.
			m_portLayer.Close();

			Tracer.Write(TraceCategory.Equipment, TraceEventType.Information, "AT detection finished on port {0}", m_portName.Content);
		}

		//--------------------------------------------------------------------
		protected override void OnDispose(bool disposing)
		{
		}

		//--------------------------------------------------------------------
        internal IPortLayer GetPortLayer(PortName portName)
        {
            if (m_portLayer != null)
            {
                return m_portLayer;
            }
            return new SerialPortLayer(portName, BaudRate.Baud480600);
        }

        internal void SetPortLayer(IPortLayer port)
        {
            m_portLayer = port;
        }

		#endregion

		#region Private Methods

        private IEnumerator<ITask> AutoDetectEquipment()
        {
            Port<string> atHandlerResponsePort = new Port<string>();

            m_atHandler.QueryModelIdentification(delegate(string result) { atHandlerResponsePort.Post(result); });
            yield return Arbiter.Receive(false, atHandlerResponsePort, OnModelIdentification);

            // An empty model answer falls back to the product from DeviceInformation. The
            // resulting value must not be null, since TryGetValue in FindIdentity throws on a null
            // key.
            if (string.IsNullOrEmpty(m_product))
            {
                m_product = m_deviceInformation.Product;
            }
            Identity = FindIdentity(m_product);

            m_atHandler.QueryInternationalMobileSubscriberIdentity(delegate(string result) { atHandlerResponsePort.Post(result); });
            yield return Arbiter.Receive(false, atHandlerResponsePort, OnSubscriberIdentity);

            m_atHandler.QueryProductSerialNumberIdentification(delegate(string result) { atHandlerResponsePort.Post(result); });
            yield return Arbiter.Receive(false, atHandlerResponsePort, OnSerialNumber);

            // The identification-information query runs only when the serial-number query left
            // m_imei null or empty; both result methods write the same field.
            if (string.IsNullOrEmpty(m_imei))
            {
                m_atHandler.RequestIdentificationInformation(delegate(string result) { atHandlerResponsePort.Post(result); });
                yield return Arbiter.Receive(false, atHandlerResponsePort, OnIdentificationInformation);
            }

            m_atHandler.QuerySubscriberNumber(delegate(string result) { atHandlerResponsePort.Post(result); });
            yield return Arbiter.Receive(false, atHandlerResponsePort, OnSubscriberNumber);

            m_atHandler.QueryRevisionIdentification(delegate(string result) { atHandlerResponsePort.Post(result); });
            yield return Arbiter.Receive(false, atHandlerResponsePort, OnRevisionIdentification);

            // Revision falls back in two steps, first to the product version and then to the IMEI.
            // With revision "" and product version "" and IMEI "123", m_revision ends as "123"; if
            // the IMEI is empty too, the revision stays empty.
            if (string.IsNullOrEmpty(m_revision))
            {
                m_atHandler.RequestProductVersion(delegate(string result) { atHandlerResponsePort.Post(result); });
                yield return Arbiter.Receive(false, atHandlerResponsePort, OnProductVersion);

                if (string.IsNullOrEmpty(m_revision))
                {
                    m_revision = m_imei;
                }
            }

            // The designation answer is the last step and the only place Standard is set.
            m_atHandler.QueryModelDesignation(delegate(string result) { atHandlerResponsePort.Post(result); });
            yield return Arbiter.Receive(false, atHandlerResponsePort, OnModelDesignation);
        }

        //--------------------------------------------------------------------
        private Identity FindIdentity(string product)
        {
            Identity identity;
            // A product code missing from the table yields the generic identity, the same result
            // as a code that is mapped to it explicitly.
            if (m_identities.TryGetValue(product, out identity))
            {
                return identity;
            }
            return NORRIRA.IdentityRepository.Nokia.Generic;
        }

        //--------------------------------------------------------------------
        private Standard FindStandard(string modelDesignation)
        {
            Standard std;
            // The match is on the whole string: "RM-447/100" gives Europe, while "RM-447/101" is
            // not a key and gives None.
            if (!m_standards.TryGetValue(modelDesignation, out std))
            {
                std = Standard.None; 
            }
            return std;
        }

		//--------------------------------------------------------------------
		private void Initialize()
        {
            // Several codes can map to the same identity, but each key may appear only once, since
            // Add throws on a repeat and the constructor passes the exception on.
            m_identities = new System.Collections.Generic.Dictionary<string, NORRIRA.IdentityRepository.Identity>();
            m_identities.Add("RM-235", NORRIRA.IdentityRepository.Nokia.NokiaN95);
            m_identities.Add("RM-250", NORRIRA.IdentityRepository.Nokia.Nokia6120);
            m_identities.Add("RM-177", NORRIRA.IdentityRepository.Nokia.Nokia6121);
            m_identities.Add("RM-678", NORRIRA.IdentityRepository.Nokia.Generic);
            m_identities.Add("RM-320", NORRIRA.IdentityRepository.Nokia.NokiaN96);
            m_identities.Add("RM-617", NORRIRA.IdentityRepository.Nokia.NokiaN96);
            m_identities.Add("RM-405", NORRIRA.IdentityRepository.Nokia.NokiaN96);
            m_identities.Add("RM-642", NORRIRA.IdentityRepository.Nokia.Nokia6720);
			m_identities.Add("RM-527", NORRIRA.IdentityRepository.Nokia.NokiaC5);
			m_identities.Add("RM-447", NORRIRA.IdentityRepository.Nokia.NokiaC5);
			// RM-447 stood a second time here (as the C7): the second Add threw, so no detector could be made. The first
			// (C5) is kept.
			m_identities.Add("RM-596", NORRIRA.IdentityRepository.Nokia.NokiaC7);

            // Keys combine the product code and the variant suffix in the form returned by the
            // model designation query.
            m_standards = new System.Collections.Generic.Dictionary<string, Standard>();
            m_standards.Add("RM-250/301", Standard.Europe);
            m_standards.Add("RM-678/002", Standard.NorthAmerica);
            m_standards.Add("RM-678/003", Standard.Europe);
            m_standards.Add("RM-617/135", Standard.NorthAmerica);
            m_standards.Add("RM-642/102", Standard.Europe);
			m_standards.Add("RM-527/003", Standard.Europe);
			m_standards.Add("RM-447/100", Standard.Europe);
			m_standards.Add("RM-447/002", Standard.NorthAmerica);
            m_standards.Add("RM-235/xxx", Standard.None);
            m_standards.Add("RM-678/xxx", Standard.None);
			m_standards.Add("RM-342/xxx", Standard.None);
		}

		#endregion

		#region Result Methods

		/// <summary>
		/// Each result method stores the answer unchanged; AutoDetectEquipment decides afterwards
		/// whether a fallback query is needed.
		/// </summary>
		private void OnModelIdentification(string result)
		{
			m_product = result;
		}		

		private void OnSubscriberIdentity(string result)
		{
			m_imsi = result;
		}

		private void OnSerialNumber(string result)
		{
			m_imei = result;
		}

		private void OnIdentificationInformation(string result)
		{
			m_imei = result;
		}

		private void OnSubscriberNumber(string result)
		{
			m_anumber = result;
		}

		private void OnRevisionIdentification(string result)
		{
			m_revision = result;
		}

		private void OnProductVersion(string result)
		{
			m_revision = result;
		}

		private void OnModelDesignation(string result)
		{
			Standard = FindStandard(result);
		}

		#endregion
	}
}
