/*
 * Parses a SID XML stream, plain or gzip-compressed, into document attributes and descriptor
 * collections. The constructors only open an XmlTextReader. The first read of an attribute
 * property runs ParseSidAttributes, which loads the declaration and the whole root element and
 * then closes the reader. The first read of a descriptor property runs ParseDescriptors once; it
 * walks the root's children and sends each element name to a parser that fills the shared
 * collections. After that, the non-volatile protocol is checked, and parameters and lookup tables
 * with invalid dependencies are dropped. XML, format and overflow errors during parsing are traced
 * and rethrown as FormatException.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections;
using System.IO;
using System.Xml;
using System.Diagnostics;
using System.Collections.Generic;
using Obtanix.Sid.Descriptors;
using Obtanix.Utility;
using System.IO.Compression;
using System.Diagnostics.CodeAnalysis;

namespace Obtanix.Sid
{
    public class SidDocument : ISidDocument, IDisposable
    {
        /// <summary>
        /// These two names are looked up as ParameterName keys in _functionDescriptors by the
        /// non-volatile group properties and by ValidateNonVolatileProtocol.
        /// </summary>
        public const string NonVolatileSaveProtocolFunctionName    = "SaveValues";
        public const string NonVolatilePrepareProtocolFunctionName = "PrepareValues";

        /// <summary>
        /// IsSupportedSchema checks the schema version against this list: "Sid7.xsd" passes, while
        /// "Sid1.xsd" and "Sid20.xsd" fail.
        /// </summary>
        public static readonly int[] SupportedSidVersions = new int[] { 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19 };

        #region SidSchemaPattern
        /// <summary>
        /// The pattern is anchored at both ends and is case-sensitive, so the whole schema string
        /// must be "Sid", then digits, then ".xsd"; "sid7.xsd" or "Sid7.xsd.bak" does not match.
        /// </summary>
        private const string SidSchemaPattern = @"^Sid(?<ver>\d+)\.xsd$";
        #endregion SidSchemaPattern

        #region _lookupTableDescriptors
        /// <summary>
        /// This and the other descriptor collections stay null until ParseContent creates them.
        /// Read them through the public properties, which call ParseDescriptors first.
        /// </summary>
        private Hashtable _lookupTableDescriptors;
        #endregion _lookupTableDescriptors

        #region _arrayDescriptors
        private Hashtable _arrayDescriptors;
        #endregion _arrayDescriptors

        #region _parameterDescriptors
        private Hashtable _parameterDescriptors;
        #endregion _parameterDescriptors

        #region _constantDescriptors
        private Hashtable _constantDescriptors;
        #endregion _constantDescriptors

        #region _enumerationDescriptors
        private Hashtable _enumerationDescriptors;
        #endregion _enumerationDescriptors

        #region _structureDescriptors
        private Dictionary<string, StructureDescriptor> _structureDescriptors = null;
        #endregion _structureDescriptors

        #region _structureParameterDescriptors
        private Dictionary<ParameterName, StructureParameterDescriptor> _structureParameterDescriptors = null;
        #endregion _structureParameterDescriptors

        #region _groupDescriptors
        private Hashtable _groupDescriptors;
        #endregion _groupDescriptors

        #region _functionDescriptors
        private Hashtable _functionDescriptors;
        #endregion _functionDescriptors

        #region _eventStatusDescriptors
        private IDictionary _eventStatusDescriptors;
        #endregion _eventStatusDescriptors

        #region _bitVectorEventDescriptors
        private IDictionary _bitVectorEventDescriptors;
        #endregion _bitVectorEventDescriptors

        #region _logicMgrDescriptors
        private IDictionary _logicMgrDescriptors;
        #endregion _logicMgrDescriptors
        
        #region _sidAttributes
        private SidAttributesDescriptor _sidAttributes = null;
        #endregion _sidAttributes

        #region PublicProperties

        #region SidAttributes
        /// <summary>
        /// The attributes load lazily on first access. ParseSidAttributes reads the first two nodes
        /// of the stream and then closes the reader. The attributes can therefore be read from the
        /// stream only once, and later calls rely on the cached _sidAttributes.
        /// </summary>
        private SidAttributesDescriptor SidAttributes
        {
            get
            {
                if (_sidAttributes == null)
                {
                    ParseSidAttributes();
                }
                return _sidAttributes;
            }
        }
        #endregion SidAttributes

        public string Specification
        {
            get { return SidAttributes.Specification; }
        }

        public ApplicationIdentifier Identifier
        {
            get { return SidAttributes.Identifier; }
        }

        public uint? IdentifierAddress
        {
            get { return SidAttributes.IdentifierAddress; }
        }

        public string SidSchema
        {
            get { return SidAttributes.Schema; }
        }

        public string ApplicationDescription
        {
            get
            {
                // When the file gives no description, the identifier string is returned instead,
                // so the result is non-null whenever an identifier is present.
                if (SidAttributes.ApplicationDescription != null)
                {
                    return SidAttributes.ApplicationDescription;
                }
                return SidAttributes.Identifier.ToString();
            }
        }

        public int HandleSize
        {
            get
            {
                return SidAttributes.HandleSize;
            }
        }

        public bool IsMostSignificantByteFirst
        {
            get
            {
                return SidAttributes.IsMostSignificantByteFirst;
            }
        }

        public bool StrictSpecificationCompatibility
        {
            get { return SidAttributes.StrictSpecificationCompatibility; }
        }

        #region NonVolatileProtocol
        /// <summary>
        /// The setter writes the field directly, but the getter runs ParseDescriptors first. A
        /// value set before parsing is overwritten when the file contains a NonVolatileProtocol
        /// element with a Type attribute.
        /// </summary>
        public NonVolatileProtocolType NonVolatileProtocol
        {
            get
            {
                ParseDescriptors();
                return _nonVolatileProtocol;
            }

            set { _nonVolatileProtocol = value; }
        }
        #endregion NonVolatileProtocol

        #region XcpApplicationProtocolConfiguration
        /// <summary>
        /// The configuration object is created with the document, and CommunicationProperties and
        /// SecurityProtocol-Seed-Key elements fill it in during parsing. The property therefore
        /// returns the same instance whether or not those elements exist.
        /// </summary>
        public XcpApplicationProtocolConfiguration XcpApplicationProtocolConfiguration
        {
            get
            {
                ParseDescriptors();
                return _xcpApplicationProtocolConfiguration;
            }
        }
        #endregion XcpApplicationProtocolConfiguration

        #region AllowSettingsGroupCombinations
        public bool AllowSettingsGroupCombinations
        {
            get
            {
                ParseDescriptors();
                return _allowSettingsGroupCombinations;
            }
        }
        #endregion AllowSettingsGroupCombinations

        #region AllowPartialSettingsCreation
        public bool AllowPartialSettingsCreation
        {
            get
            {
                ParseDescriptors();
                return _allowPartialSettingsCreation;
            }
        }
        #endregion AllowPartialSettingsCreation

        #region EnforceStrictSettingsConversion
        public bool EnforceStrictSettingsConversion
        {
            get
            {
                ParseDescriptors();
                return _enforceStrictSettingsConversion;
            }
        }
        #endregion EnforceStrictSettingsConversion

        #region PreSettingsLoadFunction
        public FunctionDescriptor PreSettingsLoadFunction
        {
            get
            {
                ParseDescriptors();
                return _preSettingsLoadFunction;
            }
        }
        #endregion PreSettingsLoadFunction

        #region PostSettingsLoadFunction
        public FunctionDescriptor PostSettingsLoadFunction
        {
            get
            {
                ParseDescriptors();
                return _postSettingsLoadFunction;
            }
        }
        #endregion PostSettingsLoadFunction

        #region AllowSettingsCreationFromDefaultValues
        /// <summary>
        /// Returns true only when every parameter descriptor and every logic manager descriptor
        /// allows creation from default values. Empty collections give true. Array descriptors are
        /// not checked.
        /// </summary>
        public bool AllowSettingsCreationFromDefaultValues
        {
            get
            {
                ParseDescriptors();
                foreach (ParameterDescriptor paramDesc in ParameterDescriptors.Values)
                {
                    if (!paramDesc.AllowSettingsCreationFromDefaultValues)
                    {
                        return false;
                    }
                }

                foreach (LogicManagerDescriptor logicMgrDesc in LogicManagerDescriptors.Values)
                {
                    if (!logicMgrDesc.AllowSettingsCreationFromDefaultValues)
                    {
                        return false;
                    }
                }
                return true;
            }
        }
        #endregion AllowSettingsCreationFromDefaultValues

        #region LookupTableDescriptors
        public IDictionary LookupTableDescriptors
        {
            get 
            {
                ParseDescriptors();
                return _lookupTableDescriptors;
            }
        }
        #endregion LookupTableDescriptors

        #region ArrayDescriptors
        public IDictionary ArrayDescriptors
        {
            get 
            {
                ParseDescriptors();
                return _arrayDescriptors;
            }
        }
        #endregion ArrayDescriptors

        #region ParameterDescriptors
        public IDictionary ParameterDescriptors
        {
            get 
            {
                ParseDescriptors();
                return _parameterDescriptors;
            }
        }
        #endregion LookupTableDescriptors

        #region ConstantDescriptors
        public IDictionary ConstantDescriptors
        {
            get 
            {
                ParseDescriptors();
                return _constantDescriptors;
            }
        }
        #endregion ConstantDescriptors

        #region SecurityDescriptor
        public ISecurityDescriptor SecurityDescriptor
        {
            get
            {
                ParseDescriptors();
                return _securityDescriptor;
            }
        }

        private ISecurityDescriptor _securityDescriptor = null;
        #endregion SecurityDescriptor

        #region CommandSecurityLevelDescriptors
        /// <summary>
        /// This stays null, not an empty list, when the file has no CommandSecurityLevels element.
        /// </summary>
        public List<CommandSecurityLevelDescriptor> CommandSecurityLevelDescriptors
        {
            get
            {
                ParseDescriptors();
                return _commandSecurityLevelDescriptors;
            }
        }

        private List<CommandSecurityLevelDescriptor> _commandSecurityLevelDescriptors;
        #endregion CommandSecurityLevelDescriptors

        /// <summary>
        /// This reads through the SecurityDescriptor property, so it triggers full parsing. It is
        /// true when at least one SecurityProtocol element was recognised.
        /// </summary>
        public bool SupportsSecurity
        {
            get
            {
                return SecurityDescriptor != null;
            }
        }

        #region GroupDescriptors
        public IDictionary GroupDescriptors
        {
            get
            {
                ParseDescriptors();
                return _groupDescriptors;
            }
        }

        public bool SupportsGroups
        {
            get
            {
                ParseDescriptors();
                // This is false when no Group element was parsed.
                return _groupDescriptors != null && _groupDescriptors.Count > 0;
            }
        }
        #endregion GroupDescriptors

        #region FunctionDescriptors
        public IDictionary FunctionDescriptors
        {
            get
            {
                ParseDescriptors();
                return _functionDescriptors;
            }
        }
        #endregion FunctionDescriptors

        #region EventStatusDescriptors
        public IDictionary EventStatusDescriptors
        {
            get
            {
                ParseDescriptors();
                return _eventStatusDescriptors;
            }
        }
        #endregion EventStatusDescriptors

        #region BitVectorEventDescriptors
        public IDictionary BitVectorEventDescriptors
        {
            get
            {
                ParseDescriptors();
                return _bitVectorEventDescriptors;
            }
        }
        #endregion BitVectorEventDescriptors

        #region NonVolatileGroupSaveFunction
        public IFunctionDescriptor NonVolatileGroupSaveFunction
        {
            get
            {
                ParseDescriptors();
                // The Hashtable indexer gives null for a missing key, and casting null succeeds,
                // so the result is null when the file has no SaveValues function.
                return (IFunctionDescriptor)_functionDescriptors[new ParameterName(NonVolatileSaveProtocolFunctionName)];
            }
        }
        #endregion NonVolatileGroupSaveFunction

        #region NonVolatileGroupPrepareFunction
        public FunctionDescriptor NonVolatileGroupPrepareFunction
        {
            get
            {
                ParseDescriptors();
                // This casts to the concrete FunctionDescriptor, so a PrepareValues entry stored
                // as another IFunctionDescriptor type would throw InvalidCastException. A missing
                // entry gives null.
                return (FunctionDescriptor)_functionDescriptors[new ParameterName(NonVolatilePrepareProtocolFunctionName)];
            }
        }
        #endregion NonVolatileGroupPrepareFunction

        #region StructureParameterDescriptors
        public Dictionary<ParameterName, StructureParameterDescriptor> StructureParameterDescriptors
        {
            get
            {
                ParseDescriptors();
                return _structureParameterDescriptors;
            }
        }
        #endregion StructureParameterDescriptors

        #region NonVolatileGroupIds
        /// <summary>
        /// Collects the distinct non-volatile group ids from parameter and array descriptors, in
        /// first-seen order; ids 3, 1, 3 give [3, 1]. Parsing is triggered through the property
        /// getters. Every array descriptor value must be a ParameterDescriptor, because the foreach
        /// casts to that type.
        /// </summary>
        public uint[] NonVolatileGroupIds
        {
            get
            {
                List<uint> nonVolGroupIds = new List<uint>();
                foreach (ParameterDescriptor paramDesc in ParameterDescriptors.Values)
                {
                    if (!nonVolGroupIds.Contains(paramDesc.NonVolatileGroupId))
                    {
                        nonVolGroupIds.Add(paramDesc.NonVolatileGroupId);
                    }
                }

                foreach (ParameterDescriptor paramDesc in ArrayDescriptors.Values)
                {
                    if (!nonVolGroupIds.Contains(paramDesc.NonVolatileGroupId))
                    {
                        nonVolGroupIds.Add(paramDesc.NonVolatileGroupId);
                    }
                }

                return nonVolGroupIds.ToArray();
            }
        }
        #endregion NonVolatileGroupIds

        #region LogicManagerDescriptors
        public IDictionary LogicManagerDescriptors
        {
            get 
            {
                ParseDescriptors();
                return _logicMgrDescriptors;
            }
        }
        #endregion LogicManagerDescriptors

	    #endregion PublicProperties

        #region Constructor

        /// <summary>
        /// The stream is read lazily when attributes or descriptors are first accessed, not here,
        /// so it must stay open until then. A non-gzip stream must also be seekable, because
        /// GetSidStream resets its Position.
        /// </summary>
        public SidDocument(Stream inStream)
        {
            InitializeXMLReader(inStream);
        }

        public SidDocument(string sidFilePath)
        {
            Stream fileStream = null;
            try
            {
                // On success the reader holds the FileStream and Dispose closes it. The stream is
                // closed here only when setup fails.
                fileStream = new FileStream(sidFilePath, FileMode.Open, FileAccess.Read);
                InitializeXMLReader(fileStream);
            }
            catch (Exception e)
            {
                if (fileStream != null)
                {
                    fileStream.Close();
                }
                throw e;
            }
        }

        #endregion Constructor

        #region Dispose

        public void Dispose()
        {
            // This closes the reader and the stream under it. ParseSidAttributes may already have
            // closed them after the header was read.
            _xmlReader.Close();
        }

        #endregion Dispose

        #region Methods

        /// <summary>
        /// Errors are traced and then surface as a FormatException wrapping the cause.
        /// </summary>
        private void InitializeXMLReader(Stream inStream)
        {
            // Setup errors, such as a non-seekable plain stream, are traced and turned into
            // FormatException with the cause kept as InnerException.
            try
            {
                Stream sidStream = GetSidStream(inStream);
                _xmlReader = new XmlTextReader(sidStream);
                // A null resolver stops the reader from fetching external DTDs or entities named
                // in the document.
                _xmlReader.XmlResolver = null;
                // Dropping whitespace nodes means the two ReadNode calls in ParseSidAttributes
                // land on the declaration and then the root element, with no whitespace nodes
                // between them.
                _xmlReader.WhitespaceHandling = WhitespaceHandling.None;
            }
            catch (Exception e)
            {
                Trace.WriteLine("Error initializing SID document. " + e.Message);
                throw new FormatException("Invalid SID format.", e);
            }
        }

        /// <summary>
        /// Wraps the input in FormattedStream to find its format. It returns a decompressing stream
        /// for gzip data and otherwise returns the original stream rewound to its start. Both
        /// wrappers are closed only if an exception occurs.
        /// </summary>
        private Stream GetSidStream(Stream inStream)
        {
            GZipStream decompressedStream = null;
            FormattedStream formattedStream = null;
            try
            {
                formattedStream = new FormattedStream(inStream);
                decompressedStream = new GZipStream(formattedStream, CompressionMode.Decompress);
                if ((long)formattedStream.FormatType == (long)FormattedStream.StreamFormat.GZip)
                {
                    return decompressedStream;
                }
                else
                {
                    // Rewinding lets the XML reader start at the first byte, whatever
                    // FormattedStream consumed. This needs a seekable stream; otherwise setting
                    // Position throws, and the caller reports it as FormatException.
                    inStream.Position = 0;
                    return inStream;
                }
            }
            catch (Exception e)
            {
                if (decompressedStream != null)
                {
                    decompressedStream.Close();
                }
                if (formattedStream != null)
                {
                    formattedStream.Close();
                }
                throw e;
            }
        }

        /// <summary>
        /// Example: "Sid12.xsd" matches, ver is "12", TryParse gives 12, and 12 is in the list, so
        /// the result is true. A digit run too long for int fails TryParse and returns false.
        /// </summary>
        private bool IsSupportedSchema(string schema)
        {

            Match m = Regex.Match(schema, SidSchemaPattern);
            int schemaVersion;
            if (!m.Success || !int.TryParse(m.Result("${ver}"), out schemaVersion))
            {
                return false;
            }

            return Array.IndexOf<int>(SupportedSidVersions, schemaVersion) >= 0;
        }

        /// <summary>
        /// Reads only the declaration and the root element. Reading the root pulls its whole
        /// subtree into memory, which is why the reader can be closed in finally while ParseContent
        /// later works on _serviceIntDefNode. Errors leave _sidAttributes null and come out of
        /// HandleException as FormatException.
        /// </summary>
        private void ParseSidAttributes()
        {
            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                XmlNode xmlNode = xmlDocument.ReadNode(_xmlReader);
                // The document must begin with an XML declaration; a file that starts straight
                // with an element is rejected.
                if (xmlNode == null || xmlNode.NodeType != XmlNodeType.XmlDeclaration)
                {
                    throw new XmlException("Missing declaration element in SID file.");
                }

                // ReadNode consumes the whole element and its children, so the complete SID
                // content is held by this node from here on.
                _serviceIntDefNode = xmlDocument.ReadNode(_xmlReader);

                SidAttributesDescriptor sidAttributes = new SidAttributesDescriptor(_serviceIntDefNode);

                // A missing or unsupported schema throws XmlException. The catch below turns it
                // into FormatException, and _sidAttributes is assigned only after this check
                // passes.
                if (sidAttributes.Schema == null || !IsSupportedSchema(sidAttributes.Schema))
                {
                    if (_xmlReader != null)
                    {
                        _xmlReader.Close();
                    }
                    throw new XmlException(string.Format("Invalid SID file. Unsupported schema version({0}).",
                                                            sidAttributes.Schema));
                }
                _sidAttributes = sidAttributes;

            }
            catch (XmlException e) { HandleException(e); }
            catch (FormatException e) { HandleException(e); }
            catch (OverflowException e) { HandleException(e); }
            finally
            {
                _xmlReader.Close();
            }
        }

        /// <summary>
        /// Runs the full parse on first use, and every descriptor property calls it before
        /// returning a field.
        /// </summary>
        private void ParseDescriptors()
        {
            // Ensure this is only done once
            if (_contentHasBeenParsed)
            {
                return;
            }
            // The flag is set before any parsing, so if parsing throws, later calls return at once
            // without retrying. The collections are then left partly filled or null.
            _contentHasBeenParsed = true;

            try
            {
                // A descriptor property may be the first member accessed, and ParseContent needs
                // both the schema and the root node that ParseSidAttributes stores.
                if (_sidAttributes == null) ParseSidAttributes();

                ParseContent();
            }
            catch (XmlException e) { HandleException(e); }
            catch (FormatException e) { HandleException(e); }
            catch (OverflowException e) { HandleException(e); }
        }

        /// <summary>
        /// This always throws, so the catch blocks that call it never complete normally. The
        /// original exception is kept as InnerException.
        /// </summary>
        private void HandleException(Exception e)
        {                     
            Trace.WriteLine("Exception thrown while parsing SID file. " +
                "Exception: " + e.Message, "SID Parser");

            throw new FormatException("Invalid SID format.", e);
        }

        private void ParseContent()
        {
            // Create all the collections needed to track SID items
            _lookupTableDescriptors = new Hashtable();
            _arrayDescriptors = new Hashtable();
            _parameterDescriptors = new Hashtable();
            _constantDescriptors = new Hashtable();
            _enumerationDescriptors = new Hashtable();
            _functionDescriptors = new Hashtable();
            _groupDescriptors = new Hashtable();
            _eventStatusDescriptors = new System.Collections.Specialized.HybridDictionary();
            _bitVectorEventDescriptors = new System.Collections.Specialized.HybridDictionary();
            _logicMgrDescriptors = new System.Collections.Specialized.HybridDictionary();
            _structureDescriptors = new Dictionary<string, StructureDescriptor>();
            _structureParameterDescriptors = new Dictionary<ParameterName, StructureParameterDescriptor>();

            // Parse the complete SID file
            foreach (XmlNode childNode in _serviceIntDefNode.ChildNodes)
            {
                if (childNode.Name.Equals("Namespace"))
                {
                    // The namespace parser receives the same collection instances as the top
                    // level, so namespaced items land in the document-wide tables.
                    NamespaceParser parser = new NamespaceParser(_sidAttributes.Schema,
                        childNode,
                        _lookupTableDescriptors,
                        _arrayDescriptors,
                        _parameterDescriptors,
                        _constantDescriptors,
                        _enumerationDescriptors,
                        _eventStatusDescriptors,
                        _bitVectorEventDescriptors,
                        _logicMgrDescriptors,
                        _structureDescriptors,
                        _structureParameterDescriptors,
                        new Stack());
                    parser.ParseNamespace();
                }
                else if (childNode.Name.Equals("DataItem"))
                {
                    DataItemParser parser = new DataItemParser(_sidAttributes.Schema, childNode,
                        _arrayDescriptors,
                        _parameterDescriptors,
                        _enumerationDescriptors);
                    parser.ParseDataItem();
                }
                else if (childNode.Name.Equals("Constant"))
                {
                    ConstantDescriptor.Parse(_sidAttributes.Schema, childNode, _constantDescriptors, string.Empty, _enumerationDescriptors);
                }
                else if (childNode.Name.Equals("LookupTable"))
                {
                    // LookupTable parser needs to know current Parameters/Constants, so pass array reference...
                    LookupTableParser parser = new LookupTableParser(childNode,
                        _lookupTableDescriptors,
                        _arrayDescriptors,
                        _parameterDescriptors);
                    parser.ParseTable();
                }
                else if (childNode.Name.Equals("NonVolatileProtocol"))
                {
                    ParseNonVolatileProtocol(childNode);
                }
                else if (childNode.Name.Equals("CommunicationProperties"))
                {
                    // Only the first child of CommunicationProperties is passed on; any further
                    // children are ignored.
                    _xcpApplicationProtocolConfiguration.ParseCommunicationProperties(childNode.ChildNodes[0]);
                }
                else if (childNode.Name.Equals("SecurityProtocol")
                    || childNode.Name.Equals("SecurityProtocol-ServlinkMsg"))
                {
                    // Each security element replaces _securityDescriptor, so when several appear,
                    // the last one in document order wins.
                    _securityDescriptor = new ServlinkMsgSecurityDescriptor(_sidAttributes.Schema, childNode);
                }
                else if (childNode.Name.Equals("SecurityProtocol-ServlinkDA"))
                {
                    _securityDescriptor = new ServlinkDASecurityDescriptor(_sidAttributes.Schema, childNode);
                }
                else if (childNode.Name.Equals("SecurityProtocol-AccountBased"))
                {
                    _securityDescriptor = new AccountBasedSecurityDescriptor();
                }
                else if (childNode.Name.Equals("SecurityProtocol-Seed-Key"))
                {
                    _xcpApplicationProtocolConfiguration.ParseSeedKeyDll(childNode);
                }
                else if (childNode.Name.Equals("CommandSecurityLevels"))
                {
                    // This is an assignment, so a second CommandSecurityLevels element replaces
                    // the first list instead of extending it.
                    _commandSecurityLevelDescriptors = CommandSecurityLevelDescriptor.ParseCommandSecurityLevels(childNode);
                }
                else if (childNode.Name.Equals("SettingsPolicies"))
                {
                    ParseSettingsPolicies(childNode);
                }
                else if (childNode.Name.Equals("Enumeration"))
                {
                    EnumerationDescriptor.Parse(childNode, _enumerationDescriptors, null);
                }
                else if (childNode.Name.Equals("Group"))
                {
                    GroupDescriptor.Parse(childNode, _groupDescriptors);
                }
                else if (childNode.Name.Equals("Function"))
                {
                    FunctionDescriptor.Parse(_sidAttributes.Schema, childNode, _functionDescriptors);
                }
                else if (childNode.Name.Equals("LegacyFunction1"))
                {
                    LegacyFunction1Descriptor.Parse(_sidAttributes.Schema, childNode, _functionDescriptors);
                }
                else if (childNode.Name.Equals("LegacyFunction2"))
                {
                    LegacyFunction2Descriptor.Parse(_sidAttributes.Schema, childNode, _functionDescriptors);
                }
                else if (childNode.Name.Equals("LegacyFunction3"))
                {
                    LegacyFunction3Descriptor.Parse(_sidAttributes.Schema, childNode, _functionDescriptors);
                }
                else if (childNode.Name.Equals("MomentaryFunction") || childNode.Name.Equals("MomentaryBooleanFunction"))
                {
                    MomentaryFunctionDescriptor.Parse(_sidAttributes.Schema, childNode, _functionDescriptors, _enumerationDescriptors);
                }
                else if (childNode.Name.Equals("EventStatus"))
                {
                    EventStatusDescriptor.Parse(_sidAttributes.Schema, childNode, _eventStatusDescriptors, _enumerationDescriptors);
                }
                else if (childNode.Name.Equals("LogicManager"))
                {
                    LogicManagerDescriptor.Parse(childNode, _logicMgrDescriptors, _enumerationDescriptors);
                }
                else
                {
                    // Unknown elements are traced and skipped, so new element names do not make
                    // older documents fail to load.
                    Trace.WriteLine(
                        string.Format("Unsupported element ({0}) found in Service Interface Definition in SID File.",
                        childNode.Name), 
                        "SID Parser");
                }
            }

            // Validation runs after the whole loop, so the required functions may appear anywhere
            // in the file relative to the NonVolatileProtocol element.
            ValidateNonVolatileProtocol();
            ValidateParameterDependencies();
            ValidateLookupTableDependencies();
        }

        /// <summary>
        /// NonVolatileGroup needs both SaveValues and PrepareValues, while the three legacy types
        /// need only SaveValues. Any other value, including the enum's default, passes without
        /// checks.
        /// </summary>
        private void ValidateNonVolatileProtocol()
        {
            // If the non-volatile group protocol is specified, then the non-volatile group function must be present in this file
            if (_nonVolatileProtocol == NonVolatileProtocolType.NonVolatileGroup)
            {
                if (_functionDescriptors[new ParameterName(NonVolatileSaveProtocolFunctionName)] == null ||
                    _functionDescriptors[new ParameterName(NonVolatilePrepareProtocolFunctionName)] == null)
                {
                    if (_xmlReader != null)
                    {
                        _xmlReader.Close();
                    }
                    // ParseDescriptors catches this FormatException and wraps it again through
                    // HandleException, so callers see it as an InnerException.
                    throw new FormatException("Missing SaveValues or Prepare function in SID file.");
                }
            }
            // If a legacy non-volatile protocol is specified, then the SaveValues function must be present in this file
            if (_nonVolatileProtocol == NonVolatileProtocolType.LegacyNonVolatileGroup1 ||
                _nonVolatileProtocol == NonVolatileProtocolType.LegacyNonVolatileGroup2 ||
                _nonVolatileProtocol == NonVolatileProtocolType.LegacyNonVolatileGroup3)
            {
                if (_functionDescriptors[new ParameterName(NonVolatileSaveProtocolFunctionName)] == null)
                {
                    if (_xmlReader != null)
                    {
                        _xmlReader.Close();
                    }
                    throw new FormatException("Missing SaveValues function in SID file.");
                }
            }
        }

        /// <summary>
        /// Names are collected first and removed afterwards, because removing from a Hashtable
        /// while enumerating its Values throws InvalidOperationException. Every parameter is
        /// checked against the full set before any removal, so one that depends only on a parameter
        /// removed in this pass is itself kept.
        /// </summary>
        private void ValidateParameterDependencies()
        {
            List<ParameterName> invalidParamNames = new List<ParameterName>();
            foreach (ParameterDescriptor paramDesc in _parameterDescriptors.Values)
            {
                if(!paramDesc.ValidateDependencies(_parameterDescriptors))
                {
                    invalidParamNames.Add(paramDesc.Name);
                }
            }

            invalidParamNames.ForEach(delegate(ParameterName invalid)
            {
                _parameterDescriptors.Remove(invalid);
            }); 
        }

        /// <summary>
        /// Lookup tables are checked against the parameters left after
        /// ValidateParameterDependencies, which is why ParseContent calls this second.
        /// </summary>
        private void ValidateLookupTableDependencies()
        {
            List<ParameterName> invalidParamNames = new List<ParameterName>();
            foreach (LookupTableDescriptor lookupDesc in _lookupTableDescriptors.Values)
            {
                if (!lookupDesc.HasValidDependencies(_parameterDescriptors))
                {
                    invalidParamNames.Add(lookupDesc.Name);
                }
            }

            invalidParamNames.ForEach(delegate(ParameterName invalid)
            {
                _lookupTableDescriptors.Remove(invalid);
            });
        }

        private void ParseSettingsPolicies(XmlNode settingsPoliciesNode)
        {
            // Parse attributes
            foreach (XmlNode policyAttribute in settingsPoliciesNode.Attributes)
            {
                if (policyAttribute.Name.Equals("AllowGroupCombinations"))
                {
                    _allowSettingsGroupCombinations = XmlConvert.ToBoolean(policyAttribute.Value);
                }
                if (policyAttribute.Name.Equals("StrictConversion"))
                {
                    _enforceStrictSettingsConversion = XmlConvert.ToBoolean(policyAttribute.Value);
                }
                if (policyAttribute.Name.Equals("AllowPartial"))
                {
                    _allowPartialSettingsCreation = XmlConvert.ToBoolean(policyAttribute.Value);
                }
            }

            // Parse children
            foreach (XmlNode settingsFunctionNode in settingsPoliciesNode.ChildNodes)
            {
                if (settingsFunctionNode.Name.Equals("PreLoadFunction"))
                {
                    _preSettingsLoadFunction = new FunctionDescriptor(_sidAttributes.Schema, settingsFunctionNode);
                    // Hashtable.Add throws ArgumentException if the name is already present, for
                    // example from an earlier Function element or a second PreLoadFunction child.
                    // ParseDescriptors does not catch ArgumentException, so it reaches the caller
                    // unwrapped.
                    _functionDescriptors.Add(_preSettingsLoadFunction.Name, _preSettingsLoadFunction);
                }
                if (settingsFunctionNode.Name.Equals("PostLoadFunction"))
                {
                    _postSettingsLoadFunction = new FunctionDescriptor(_sidAttributes.Schema, settingsFunctionNode);
                    _functionDescriptors.Add(_postSettingsLoadFunction.Name, _postSettingsLoadFunction);
                }
            }

            // Pre-load and post-load functions must come as a pair; having neither is allowed.
            if ((_preSettingsLoadFunction != null && _postSettingsLoadFunction == null) ||
                (_postSettingsLoadFunction != null && _preSettingsLoadFunction == null))
            {
                throw new FormatException("Missing Settings Pre-Load or Post-Load function");
            }

            // Strict specification compatibility forces strict conversion whatever the
            // StrictConversion attribute says. This happens only when a SettingsPolicies element
            // is present.
            if (SidAttributes.StrictSpecificationCompatibility)
            {
                _enforceStrictSettingsConversion = true;
            }
        }

        private void ParseNonVolatileProtocol(XmlNode nonVolatileNode)
        {
            foreach (XmlNode attribute in nonVolatileNode.Attributes)
            {
                if (attribute.Name.Equals("Type"))
                {
                    try
                    {
                        // Enum.Parse is case-sensitive and also accepts numeric text, so "1" gives
                        // the value 1 even if no member defines it. Unknown names raise
                        // ArgumentException, which is reported as FormatException.
                        _nonVolatileProtocol = (NonVolatileProtocolType)Enum.Parse(typeof(NonVolatileProtocolType), attribute.Value);
                    }
                    catch (ArgumentException)
                    {
                        throw new FormatException("Invalid NonVolatileProtocol type");
                    }
                }
                else
                {
                    // Any attribute other than Type is traced and ignored.
                    Trace.WriteLine(
                        "Missing NonVolatileProtocol element in SID file.",
                        "SID Parser");
                }
            }
        }

        #endregion Methods

        #region Equals

        public override bool Equals(object obj)
        {
            SidDocument otherDoc = obj as SidDocument;
            if (otherDoc == null)
            {
                return false;
            }
            // Two documents are equal when their attribute descriptors are equal. This forces
            // attribute parsing on both documents, and their descriptor contents are not compared.
            return this.SidAttributes.Equals(otherDoc.SidAttributes);
        }

        public override int GetHashCode()
        {
            // The hash comes from object identity, not from SidAttributes.
            return base.GetHashCode();
        }

        #endregion Equals

        #region PrivateDataMembers

        /// <summary>
        /// Guards ParseDescriptors so that the content is parsed at most once per document.
        /// </summary>
        private bool _contentHasBeenParsed = false;
        /// <summary>
        /// These defaults apply when SettingsPolicies is absent or omits an attribute: group
        /// combinations are allowed, while strict conversion and partial creation are off.
        /// </summary>
        private bool _allowSettingsGroupCombinations = true;
        private XmlNode _serviceIntDefNode = null;
        private XmlTextReader _xmlReader = null;
        private XcpApplicationProtocolConfiguration _xcpApplicationProtocolConfiguration = new XcpApplicationProtocolConfiguration();
        /// <summary>
        /// Left unassigned when the file has no NonVolatileProtocol Type, this field holds the
        /// enum's zero value, which ValidateNonVolatileProtocol does not check.
        /// </summary>
        private NonVolatileProtocolType _nonVolatileProtocol;
        private bool _enforceStrictSettingsConversion = false;
        private bool _allowPartialSettingsCreation = false;
        private FunctionDescriptor _preSettingsLoadFunction = null;
        private FunctionDescriptor _postSettingsLoadFunction = null;

        #endregion PrivateDataMembers

    }

}
