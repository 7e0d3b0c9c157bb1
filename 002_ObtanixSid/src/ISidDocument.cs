namespace Obtanix.Sid
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    using Descriptors;

    /// <summary>
    /// Describes how the SID file is structured and provides access to the descriptors
    /// within the SID file.
    /// </summary>
    public interface ISidDocument : IDisposable
    {
        #region Properties
        /// <summary> Returns the xml output schema version of the SID file
        /// </summary>
        string Specification
        {
            get;
        }

        /// <summary>
        /// Gets the application identifier.
        /// </summary>
        ApplicationIdentifier Identifier
        {
            get;
        }

        /// <summary>
        /// Gets the directory address to the application identifier.
        /// If security is not used, then this value should be put in the settings file.
        /// </summary>
        uint? IdentifierAddress
        {
            get;
        }

        /// <summary>
        /// Gets the description of the application control strategy.
        /// </summary>
        string ApplicationDescription
        {
            get;
        }

        /// <summary>
        /// Indicates how the this protocol supports non-volatile memory. This feature is only supported by contemporary
        /// controls that use the latest communication protocols such as Servlink.  Legacy controls and communication
        /// protocols like Genisys 3.6,  do not support this paradigm.
        /// </summary>
        NonVolatileProtocolType NonVolatileProtocol
        {
            get;
        }

        /// <summary>
        /// Gets a dictionary of parameter descriptors stored by the display name of the parameter.
        /// </summary>
        System.Collections.IDictionary ParameterDescriptors
        {
            get;
        }

        /// <summary>
        /// Gets a dictionary of lookup tables stored by the display name of the lookup table.
        /// </summary>
        System.Collections.IDictionary LookupTableDescriptors
        {
            get;
        }

        /// <summary>
        /// Gets a dictionary of arrays stored by the display name of the lookup table.
        /// </summary>
        System.Collections.IDictionary ArrayDescriptors
        {
            get;
        }

        /// <summary>
        /// Gets the security descriptor that contains security information about validating 
        /// the users level when a write-able message is invoke in the NLU.
        /// </summary>
        ISecurityDescriptor SecurityDescriptor
        {
            get;
        }

        /// <summary>
        /// Determines if the parameters (values) within this SID file require the user to have
        /// permission (by setting thier security level high enough) before value can be changed
        /// in the NLU.
        /// </summary>
        bool SupportsSecurity
        {
            get;
        }

        /// <summary>
        /// Gets a dictionary of groups stored by the group number in ascending order.
        /// </summary>
        IDictionary GroupDescriptors
        {
            get;
        }

        /// <summary>
        /// Determines if this protocol supports groups, which allows support group parameters in settings
        /// files.
        /// </summary>
        bool SupportsGroups
        {
            get;
        }

        /// <summary>
        /// Gets a dictionary of function descriptors stored by the function name.
        /// </summary>
        IDictionary FunctionDescriptors
        {
            get;
        }

        /// <summary>
        /// Gets a dictionary of discrete event status descriptors stored by the discrete event name.
        /// </summary>
        IDictionary EventStatusDescriptors
        {
            get;
        }

        /// <summary>
        /// Gets a dictionary of bit vector event descriptors stored by the bit vector name.
        /// </summary>
        IDictionary BitVectorEventDescriptors
        {
            get;
        }

        /// <summary>
        /// Gets a dictionary of logic manager descriptors stored by the bit vector name.
        /// </summary>
        IDictionary LogicManagerDescriptors
        {
            get;
        }

        /// <summary>
        /// Gets a dictionary of structure parameters descriptors stored by the parameter name.
        /// </summary>
        Dictionary<ParameterName, StructureParameterDescriptor> StructureParameterDescriptors
        {
            get;
        }

        IFunctionDescriptor NonVolatileGroupSaveFunction
        {
            get;
        }

        FunctionDescriptor NonVolatileGroupPrepareFunction
        {
            get;
        }

        /// <summary>
        /// Gets a value indicating if this SID file should adhere strictly to the SID file Specification,
        /// or if it's okay to break some rules and laxly follow the spec to allow some cutting edge
        /// control strategies to be support in CPT components.
        /// </summary>
        bool StrictSpecificationCompatibility
        {
            get;
        }

        /// <summary>
        /// Gets a value indicating if this SID file supports creating a setting file with just a subset
        /// of parameters found in the SID file.
        /// </summary>
        bool AllowPartialSettingsCreation
        {
            get;
        }

        /// <summary>
        /// Gets a value indicating if this SID file supports creating a setting file with combination
        /// of group parameters and single parameters.
        /// </summary>
        bool AllowSettingsGroupCombinations
        {
            get;
        }

        /// <summary>
        /// Gets a value indicating if this SID file enforces strategy if strict settings
        /// conversion comparison of the source (setting document) SID to the destination sid
        /// (CPT) is required. When false, it allows for more minor revision and controller subtype
        /// level of setting documents converting to CPTs.
        /// </summary>
        bool EnforceStrictSettingsConversion
        {
            get;
        }

        /// <summary>
        /// Gets a value indicating if this SID file supports creating a setting file with default values.
        /// This value is a sort of derived property from AllowPartialSettingsCreation & StrictSpecificationCompatibility.
        /// Since it only need be true if both AllowPartialSettingsCreation & StrictSpecificationCompatibility are false.
        /// </summary>
        bool AllowSettingsCreationFromDefaultValues
        {
            // Implementations are expected to return true only when both
            // AllowPartialSettingsCreation and StrictSpecificationCompatibility are false.
            get;
        }

        /// <summary>
        /// Gets the nonvolatile group ids supported in this document
        /// </summary>
        uint[] NonVolatileGroupIds
        {
            // Each parameter's NonVolatileGroupId is expected to be one of these values.
            get;
        }

        /// <summary>
        /// Returns true if this document is for an application that uses big-endian,
        /// i.e. is most significant byte first.
        /// </summary>
        bool IsMostSignificantByteFirst
        {
            get;
        }

        XcpApplicationProtocolConfiguration XcpApplicationProtocolConfiguration
        {
            get;
        }
        #endregion Properties

    }
}
