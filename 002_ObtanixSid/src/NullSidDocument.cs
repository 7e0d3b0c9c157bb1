/*
 * Acts as an empty SID document when only an application identifier is known. It reports that
 * identifier and answers the other members with empty, default or disabled values. Each collection
 * getter builds a new empty table on every read, so anything added to a returned table is gone on
 * the next read. Several members throw NotImplementedException instead.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Obtanix.Sid.Descriptors;

namespace Obtanix.Sid
{
	public class NullSidDocument : ISidDocument, IDisposable
	{
		private readonly ApplicationIdentifier _applicationId;

		public NullSidDocument(ApplicationIdentifier applicationId)
		{
			_applicationId = applicationId;
		}

		/// <summary>
		/// Holds no resources, so there is nothing to release.
		/// </summary>
		public void Dispose()
		{
		}

		#region ISidDocument Members

		public string Specification
		{
			// Both Specification and ApplicationDescription are the identifier's text form.
			get { return _applicationId.ToString(); }
		}
		public ApplicationIdentifier Identifier
		{
			get { return _applicationId; }
		}
		public uint? IdentifierAddress
		{
			get { return null; }
		}

		public string ApplicationDescription
		{
			get { return _applicationId.ToString(); }
		}

		public NonVolatileProtocolType NonVolatileProtocol
		{
			get { return NonVolatileProtocolType.None; }
		}
		public XcpApplicationProtocolConfiguration XcpApplicationProtocolConfiguration
		{
			// Returns a fresh configuration on each read, with every timeout at
			// DefaultMillisecondsTimeout as it stands at that moment.
			get { return new XcpApplicationProtocolConfiguration(); }
		}

		public IDictionary ParameterDescriptors
		{
			get { return new Hashtable(); }
		}

		public IDictionary LookupTableDescriptors
		{
			get { return new Hashtable(); }
		}

		public IDictionary ArrayDescriptors
		{
			get { return new Hashtable(); }
		}

		public ISecurityDescriptor SecurityDescriptor
		{
			// Throws on every read; SupportsSecurity below reports false, and GroupDescriptors and
			// SupportsGroups pair the same way.
			get { throw new NotImplementedException(); }
		}

		public bool SupportsSecurity
		{
			get { return false; }
		}

		public IDictionary GroupDescriptors
		{
			get { throw new NotImplementedException(); }
		}

		public bool SupportsGroups
		{
			get { return false; }
		}

		public IDictionary FunctionDescriptors
		{
			get { return new Hashtable(); }
		}
		public IDictionary EventStatusDescriptors
		{
			get { return new Hashtable(); }
		}

		public IDictionary BitVectorEventDescriptors
		{
			get { return new Hashtable(); }
		}

		public IDictionary LogicManagerDescriptors
		{
			get { return new Hashtable(); }
		}

		public Dictionary<ParameterName, StructureParameterDescriptor> StructureParameterDescriptors
		{
			get { return new Dictionary<ParameterName, StructureParameterDescriptor>(); }
		}

		/// <summary>
		/// The non-volatile group members, and IsMostSignificantByteFirst at the end, throw on
		/// every read.
		/// </summary>
		public IFunctionDescriptor NonVolatileGroupSaveFunction
		{
			get { throw new NotImplementedException(); }
		}

		public FunctionDescriptor NonVolatileGroupPrepareFunction
		{
			get { throw new NotImplementedException(); }
		}

		public bool StrictSpecificationCompatibility
		{
			get { return false; }
		}

		/// <summary>
		/// Can settings sets that do not have the same groups be combined
		/// </summary>
		public bool AllowSettingsGroupCombinations
		{
			get { return true; }
		}

		public bool EnforceStrictSettingsConversion
		{
			get { return true; }
		}

		public bool AllowPartialSettingsCreation
		{
			get { return false; }
		}

		public bool AllowSettingsCreationFromDefaultValues
		{
			get { return false; }
		}

		public uint[] NonVolatileGroupIds
		{
			get { throw new NotImplementedException(); }
		}

		public bool IsMostSignificantByteFirst
		{
			get { throw new NotImplementedException(); }
		} 
		#endregion
	}
}
