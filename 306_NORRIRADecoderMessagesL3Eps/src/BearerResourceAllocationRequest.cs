/*
 * Decodes a bearer resource allocation request on top of the EpsSmMessage base decode. After the
 * base fields it skips 4 cursor units and reads three mandatory elements in a fixed order: the
 * linked bearer identity, the traffic flow template and the QoS. It then loops to pick up two
 * optional elements in whichever order they appear. Decoded elements are kept in fields behind
 * properties with internal setters, which DecodeMessage fills.
 */
using System;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	[Serializable]
	[DisplayName("Bearer Resource Allocation Request")]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(new byte[] { 2, 212 }, typeof(EpsSmMessage))]
	[Message(MessageIdentity.EPS_L3_BEARER_RESOURCE_ALLOCATION_REQUEST)]
	public class BearerResourceAllocationRequest : EpsSmMessage
	{
		private IeLinkedEPSBearerIdentity linkedEpsBearer;
		private IeTrafficFlowTemplate trafficFlowAggregate;
		private IeSmEPSQoS requiredTrafficFlowQoS;
		private IeProtocolConfigurationOptions protocolConfigurationOptions;
		private IeDeviceProperties deviceProperties;

		// Identification does not inspect the data: it passes this class's type to
		// DecodedMessage.InternalCreateMessage and leaves the cursor and context unused.
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(BearerResourceAllocationRequest));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new BearerResourceAllocationRequest(identity, data);
		}

		protected BearerResourceAllocationRequest(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		public IeLinkedEPSBearerIdentity LinkedEpsBearer
		{
			get
			{
				return linkedEpsBearer;
			}
			internal set
			{
				linkedEpsBearer = value;
			}
		}

		public IeTrafficFlowTemplate TrafficFlowAggregate
		{
			get
			{
				return trafficFlowAggregate;
			}
			internal set
			{
				trafficFlowAggregate = value;
			}
		}

		public IeSmEPSQoS RequiredTrafficFlowQoS
		{
			get
			{
				return requiredTrafficFlowQoS;
			}
			internal set
			{
				requiredTrafficFlowQoS = value;
			}
		}

		public IeProtocolConfigurationOptions OptionalProtocolConfigOpt
		{
			get
			{
				return protocolConfigurationOptions;
			}
			internal set
			{
				protocolConfigurationOptions = value;
			}
		}

		public IeDeviceProperties OptionalDeviceProperties
		{
			get
			{
				return deviceProperties;
			}
			internal set
			{
				deviceProperties = value;
			}
		}

		protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			// Order matters here. The base decode, this 4-unit skip and the three mandatory
			// elements all read through the same cursor, so dropping or reordering any step shifts
			// where every later element is read from.
			cursor.Move(4);
			IeLinkedEPSBearerIdentity linkedEPSBearerIdentity = new IeLinkedEPSBearerIdentity();
			linkedEPSBearerIdentity.Decode(frame, cursor, context);
			LinkedEpsBearer = linkedEPSBearerIdentity;
			IeTrafficFlowTemplate ieTrafficFlowTemplate = new IeTrafficFlowTemplate();
			ieTrafficFlowTemplate.Decode(frame, cursor, context);
			TrafficFlowAggregate = ieTrafficFlowTemplate;
			IeSmEPSQoS ieSmEPSQoS = new IeSmEPSQoS();
			ieSmEPSQoS.Decode(frame, cursor, context);
			RequiredTrafficFlowQoS = ieSmEPSQoS;
			// Each pass decodes at most one optional element that is still null, and the decoded
			// element is always a new object, so the loop runs at most three passes. For example,
			// device properties (4 bits equal to 12) followed by protocol options (8 bits equal to
			// 39) takes three passes, and the third matches neither and ends the loop. A repeated
			// element or any other value also ends it.
			bool flag = false;
			while (!flag)
			{
				if (OptionalProtocolConfigOpt == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 39u))
				{
					IeProtocolConfigurationOptions ieProtocolConfigurationOptions = new IeProtocolConfigurationOptions();
					ieProtocolConfigurationOptions.Decode(frame, cursor, context);
					OptionalProtocolConfigOpt = ieProtocolConfigurationOptions;
				}
				else if (OptionalDeviceProperties == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 12u))
				{
					IeDeviceProperties ieDeviceProperties = new IeDeviceProperties();
					ieDeviceProperties.Decode(frame, cursor, context);
					OptionalDeviceProperties = ieDeviceProperties;
				}
				else
				{
					flag = true;
				}
			}
		}
	}
}
