namespace Obtanix.Sid.Descriptors
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Runtime.Serialization;
    using Utility;

    /// <summary>
    /// Defines parameters within the SID file including their type and how they must 
    /// be displayed.
    /// </summary>
    [Serializable]
    public class ParameterDescriptor : IParameterDescriptor, ISerializable
    {
        /// <summary>
        /// This name must be unique within the list of structure parameters.
        /// Therefore, this name is used to look up the parameter.
        /// </summary>
        private readonly ParameterName _name;
        /// <summary>
        /// Either this or _address may be null, but the constructors reject the case where both are
        /// null.
        /// </summary>
        private readonly CommunicationProperties _communicationProperties;
        private AccessType _access;
        private IDataTypeDescriptor _dataTypeDescriptor;
        private int _readSecurityLevel = 0;
        private int _writeSecurityLevel = 0;
        /// <summary>
        /// Null means no initial value was given; AllowSettingsCreationFromDefaultValues treats a
        /// null here on a setting without an expression as not creatable.
        /// </summary>
        private TextValue _initialValue = null;
        /// <summary>
        /// After the public constructors these hold either the caller's limit or the data type's
        /// default, so they are non-null unless a setter or deserialization puts null back.
        /// </summary>
        private RangeLimitDescriptor _minimum = null;
        private RangeLimitDescriptor _maximum = null;
        private string _units;
        private string _description;
        private uint _nonVolatileGroupId;
        private readonly uint? _address;
        private ExpressionDescriptor _expressionDescriptor;

        // Use this ONLY for deserializing old sessions that encode Initial Values as string
        private string _deserializedInitialValue = null;

        /// <summary>
        /// This primarily used to create descriptors that are not visible in the UI
        /// </summary>
        private ParameterDescriptor(string name, CommunicationProperties communicationProperties, uint? address, AccessType access, IDataTypeDescriptor dataTypeDescriptor)
        {
            // The name is wrapped before the check so the exception message can still use the raw
            // string.
            _name = new ParameterName(name);
            // A parameter must be reachable either through communication properties or through a
            // direct address; at least one has to be supplied.
            if ((communicationProperties == null) && (!address.HasValue))
            {
                throw new ArgumentNullException("Parmeter " + name + " error: The communicationProperties and the address for a parameter cannot both be null.");
            }
            _communicationProperties = communicationProperties;
            _address = address;
            _access = access;
            // Range limits are not set here, so descriptors built only through this constructor
            // keep null minimum and maximum.
            _dataTypeDescriptor = dataTypeDescriptor;
        }

        public ParameterDescriptor(string name, CommunicationProperties communicationProperties, uint? address, AccessType access, IDataTypeDescriptor dataTypeDescriptor, RangeLimitDescriptor minimum, RangeLimitDescriptor maximum, TextValue initialValue)
            : this(name, communicationProperties, address, access, dataTypeDescriptor)
        {
            // The data type must be assigned before GetRangeLimit runs, because both the default
            // limits and the parse check come from it.
            _initialValue = initialValue;
            // A null limit falls back to the type default, and an unparsable constant limit throws
            // unless the parameter is read-only.
            _minimum = GetRangeLimit(minimum, _dataTypeDescriptor.DefaultMinimumRangeLimit(), "minimum");
            _maximum = GetRangeLimit(maximum, _dataTypeDescriptor.DefaultMaximumRangeLimit(), "maximum");
        }

        public ParameterDescriptor(string name, CommunicationProperties communicationProperties, uint? address, AccessType access, IDataTypeDescriptor dataTypeDescriptor, int readSecurityLevel, int writeSecurityLevel, TextValue initialValue, RangeLimitDescriptor minimum, RangeLimitDescriptor maximum, ExpressionDescriptor expression, string units, string description, uint nonVolatileGroupId)
            : this(name, communicationProperties, address, access, dataTypeDescriptor, minimum, maximum, initialValue)
        {
            // An expression is allowed only on numeric types, and attaching one replaces the data
            // type through FixComputedParamDataType.
            if (expression != null)
            {
                // This check runs against the declared type, before FixComputedParamDataType may
                // swap it for a single-precision float.
                if (!(_dataTypeDescriptor is INumericDescriptor))
                {
                    throw new ArgumentException("Cannot create a parameter descriptor with an expression that is not of a numeric data type");
                }

                _expressionDescriptor = expression;
                // After this call a non-array computed parameter always has a single-precision
                // float type, whatever type was passed in.
                FixComputedParamDataType();
            }

            _readSecurityLevel = readSecurityLevel;
            _writeSecurityLevel = writeSecurityLevel;
            _units = units;
            _description = description;
            _nonVolatileGroupId = nonVolatileGroupId;
        }

        /// <summary>
        /// This overload is the same as the one above with no expression, so no data type
        /// replacement happens.
        /// </summary>
        public ParameterDescriptor(string name, CommunicationProperties communicationProperties, uint? address, AccessType access, IDataTypeDescriptor dataTypeDescriptor, int readSecurityLevel, int writeSecurityLevel, TextValue initialValue, RangeLimitDescriptor minimum, RangeLimitDescriptor maximum, string units, string description, uint nonVolatileGroupId)
            : this(name, communicationProperties, address, access, dataTypeDescriptor, readSecurityLevel, writeSecurityLevel, initialValue, minimum, maximum, null, units, description, nonVolatileGroupId)
        {
        }

        /// <summary>
        /// This is a shallow copy: the name, limits, initial value and data type objects are shared
        /// with the source, not cloned.
        /// </summary>
        public ParameterDescriptor(ParameterDescriptor other)
        {
            _name = other.Name;
            _communicationProperties = other.CommunicationProperties;
            _address = other.Address;
            _access = other._access;
            _dataTypeDescriptor = other._dataTypeDescriptor;
            _readSecurityLevel = other._readSecurityLevel;
            _writeSecurityLevel = other._writeSecurityLevel;
            _initialValue = other._initialValue;
            _minimum = other._minimum;
            _maximum = other._maximum;
            _units = other._units;
            _description = other._description;
            _nonVolatileGroupId = other._nonVolatileGroupId;
            _expressionDescriptor = other._expressionDescriptor;
        }

        /// <summary>
        /// A setting returns itself; any other parameter returns a read/write copy, so changes to
        /// the result affect this instance only when it is already a setting.
        /// </summary>
        public ParameterDescriptor ToSettingDescriptor
        {
            get
            {
                if (IsSetting)
                {
                    return this;
                }

                ParameterDescriptor settingDescriptor = new ParameterDescriptor(this);
                // Forcing ReadWrite makes the copy a setting even when the original is read-only,
                // hidden or device-only.
                settingDescriptor.Access = AccessType.ReadWrite;

                // Descriptors built through the private constructor or deserialized with null
                // limits still need bounds once they become settings, so the type defaults are
                // filled in.
                if (settingDescriptor.Maximum == null)
                {
                    settingDescriptor.Maximum = settingDescriptor.DataTypeDescriptor.DefaultMaximumRangeLimit();
                }

                if (settingDescriptor.Minimum == null)
                {
                    settingDescriptor.Minimum = settingDescriptor.DataTypeDescriptor.DefaultMinimumRangeLimit();
                }

                return settingDescriptor;
            }
        }


        #region Deserialization
        protected ParameterDescriptor(SerializationInfo info, StreamingContext context)
        {
            _name = (ParameterName)info.GetValue("_name", typeof(ParameterName));


            // Newer sessions store _communicationProperties; older ones only store a _handle,
            // which is read in the else branch.
            if (SerializationInfoWrapper.Exists(info, "_communicationProperties"))
            {
                _communicationProperties = (CommunicationProperties)info.GetValue("_communicationProperties", typeof(CommunicationProperties));
            }
            else
            {
                // handle the legacy deserialization by creating a new CommunicationProperties from the legacy _handle value
                uint? handle = (uint?)info.GetValue("_handle", typeof(uint?));
                // A null handle leaves _communicationProperties null, so _address then has to
                // identify the parameter.
                if (handle != null)
                {
                    _communicationProperties = new CommunicationProperties(handle.Value, null, null);
                }
            }

            _address = (uint?)info.GetValue("_address", typeof(uint?));
            _access = (AccessType)info.GetValue("_access", typeof(AccessType));
            _readSecurityLevel = info.GetInt32("_readSecurityLevel");
            _writeSecurityLevel = info.GetInt32("_writeSecurityLevel");
            _minimum = (RangeLimitDescriptor)info.GetValue("_minimum", typeof(RangeLimitDescriptor));
            _maximum = (RangeLimitDescriptor)info.GetValue("_maximum", typeof(RangeLimitDescriptor));

            // _userVisible appears only in older sessions; a hidden read/write parameter maps to
            // HiddenWrite so it stays a setting but is no longer shown.
            if (IsSerialized("_userVisible", info))
            {
                // for backwards compat.  if the parameter isn't marked "visible", we no longer use the access type read/write - just read only
                bool userVisible = info.GetBoolean("_userVisible");
                if (!userVisible && _access == AccessType.ReadWrite)
                {
                    _access = AccessType.HiddenWrite;
                }
            }

            if (SerializationInfoWrapper.Exists(info, "_expressionDescriptor"))
            {
                _expressionDescriptor = (ExpressionDescriptor)info.GetValue("_expressionDescriptor", typeof(ExpressionDescriptor));
            }

            // The data type is read after the expression so FixComputedParamDataType at the end
            // can replace it for computed parameters.
            _dataTypeDescriptor = (IDataTypeDescriptor)info.GetValue("_dataTypeDescriptor", typeof(IDataTypeDescriptor));

            // Older sessions stored the initial value as a plain string; it is kept aside and
            // converted in InitializeLegacyInitialValue once the data type object graph is
            // complete.
            if (SerializationInfoWrapper.CanGetValue(info, "_initialValue", typeof(TextValue)))
            {
                _initialValue = (TextValue)info.GetValue("_initialValue", typeof(TextValue));
            }
            else
            {
                // backwards compatible deserialization
                _deserializedInitialValue = info.GetString("_initialValue");
            }

            _units = info.GetString("_units");
            _description = info.GetString("_description");
            _nonVolatileGroupId = info.GetUInt32("_nonVolatileGroupId");

            // fixups for older sessions:
            FixComputedParamDataType();
        }
        #endregion

        /// <summary>
        /// Always writes every current key, including _communicationProperties and
        /// _expressionDescriptor, so sessions saved now never take the legacy branches of the
        /// deserializing constructor.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("_name", _name);
            info.AddValue("_communicationProperties", _communicationProperties);
            info.AddValue("_address", _address);
            info.AddValue("_access", _access);
            info.AddValue("_dataTypeDescriptor", _dataTypeDescriptor);
            info.AddValue("_readSecurityLevel", _readSecurityLevel);
            info.AddValue("_writeSecurityLevel", _writeSecurityLevel);
            info.AddValue("_initialValue", _initialValue);
            info.AddValue("_minimum", _minimum);
            info.AddValue("_maximum", _maximum);
            info.AddValue("_units", _units);
            info.AddValue("_description", _description);
            info.AddValue("_nonVolatileGroupId", _nonVolatileGroupId);
            info.AddValue("_expressionDescriptor", _expressionDescriptor);
        }

        /// <summary>
        /// Runs after the whole object graph is deserialized, when _dataTypeDescriptor is usable
        /// for CreateValue.
        /// </summary>
        [OnDeserialized]
        public void InitializeLegacyInitialValue(StreamingContext context)
        {
            // A null, empty or whitespace legacy string leaves _initialValue null rather than
            // parsing it.
            if (!string.IsNullOrWhiteSpace(_deserializedInitialValue))
            {
                _initialValue = _dataTypeDescriptor.CreateValue(_deserializedInitialValue);
            }
        }

        /// <summary>
        /// A linear scan over all entries, used where a missing key must be detected without
        /// relying on a thrown exception.
        /// </summary>
        static bool IsSerialized(string name, SerializationInfo info)
        {
            foreach (SerializationEntry entry in info)
            {
                if (entry.Name.Equals(name))
                {
                    return true;
                }
            }

            return false;
        }


        public ParameterName Name
        {
            get
            {
                return _name;
            }
        }

        public CommunicationProperties CommunicationProperties
        {
            get { return _communicationProperties; }
        }

        public AccessType Access
        {
            get
            {
                return _access;
            }

            set
            {
                _access = value;
            }
        }

        public IDataTypeDescriptor DataTypeDescriptor
        {
            get
            {
                return _dataTypeDescriptor;
            }
        }

        public int ReadSecurityLevel
        {
            get
            {
                return _readSecurityLevel;
            }
        }

        public int WriteSecurityLevel
        {
            get
            {
                return _writeSecurityLevel;
            }
        }

        public TextValue InitialValue
        {
            get
            {
                return _initialValue;
            }
            set
            {
                _initialValue = value;
            }
        }

        public RangeLimitDescriptor Maximum
        {
            get
            {
                return _maximum;
            }

            set
            {
                _maximum = value;
            }
        }

        public RangeLimitDescriptor Minimum
        {
            get
            {
                return _minimum;
            }

            set
            {
                _minimum = value;
            }
        }

        public string Units
        {
            get
            {
                return _units;
            }

            set
            {
                _units = value;
            }
        }

        public string Description
        {
            get
            {
                return _description;
            }
        }

        public uint NonVolatileGroupId
        {
            get
            {
                return _nonVolatileGroupId;
            }
        }

        public uint? Address
        {
            get
            {
                return _address;
            }
        }

        public ExpressionDescriptor ExpressionDescriptor
        {
            get
            {
                return _expressionDescriptor;
            }
        }

        public bool SupportsTextSearch
        {
            get
            {
                return _dataTypeDescriptor.SupportsTextSearch;
            }
        }

        /// <summary> Overridden to show name of message
        /// </summary>
        /// <returns> Name of message as defined in SID </returns>
        public override string ToString()
        {
            return _name.DisplayName;
        }

        /// <summary> Overridden to compare with another parameter descriptor
        /// </summary>
        /// <param name="other"> Parameter being compared </param>
        /// <returns> Returns true if both parameter descriptors are the same </returns>
        public override bool Equals(object other)
        {
            ParameterDescriptor otherDescriptor = other as ParameterDescriptor;
            if (otherDescriptor == null)
            {
                return false;
            }

            // Every field takes part, so two descriptors with the same name but different limits
            // or access are not equal.
            return object.Equals(_name, otherDescriptor._name) &&
            object.Equals(_communicationProperties, otherDescriptor._communicationProperties) &&
            object.Equals(_access, otherDescriptor._access) &&
            object.Equals(_dataTypeDescriptor, otherDescriptor._dataTypeDescriptor) &&
            object.Equals(_readSecurityLevel, otherDescriptor._readSecurityLevel) &&
            object.Equals(_writeSecurityLevel, otherDescriptor._writeSecurityLevel) &&
            object.Equals(_initialValue, otherDescriptor._initialValue) &&
            object.Equals(_minimum, otherDescriptor._minimum) &&
            object.Equals(_maximum, otherDescriptor._maximum) &&
            object.Equals(_units, otherDescriptor._units) &&
            object.Equals(_description, otherDescriptor._description) &&
            object.Equals(_nonVolatileGroupId, otherDescriptor._nonVolatileGroupId) &&
            object.Equals(_address, otherDescriptor._address) &&
            object.Equals(_expressionDescriptor, otherDescriptor._expressionDescriptor);
        }

        /// <summary> Overridden to force the compiler to not complain about don't 
        /// overridding the GetHashCode method
        /// </summary>
        /// <returns> Hashcode generated from the parameter name</returns>
        public override int GetHashCode()
        {
            // The hash uses only the read-only name, which Equals also compares, so equal
            // descriptors always hash the same even if their mutable fields change later.
            return _name != null ? _name.GetHashCode() : 0;
        }


        #region Text Parsing Methods
        /// <summary>
        /// Used to determine whether a value can be converted into a value for this parameter
        /// </summary>
        /// <param name="inputValue">the value to check</param>
        /// <returns>returns true if the value can be converted to this numeric value, otherwise returns false</returns>
        public bool CanParse(TextValue inputValue)
        {
            return _dataTypeDescriptor.CanParse(inputValue);
        }

        /// <summary>
        /// This method is used to allow reasonable text input for the data type
        /// </summary>
        /// <param name="inputValue"> value to check </param>
        /// <returns></returns>
        /// <remarks> It does NOT check for exactness, or completeness; use CanParse_ for that purpose.
        /// It tells intolerable errors from acceptable and possible prefixes of good input</remarks>
        public bool IsPartialInputValid(TextValue inputValue)
        {
            return _dataTypeDescriptor.IsPartialInputValid(inputValue);
        }

        /// <summary>
        /// Return true if the parameter is just for showing information.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                // HiddenWrite counts as writable here; only ReadOnly and HiddenRead are read-only.
                return _access == AccessType.ReadOnly || _access == AccessType.HiddenRead;
            }
        }

        /// <summary>
        /// Return true if the parameter is hidden from view in the UI.
        /// </summary>
        public bool IsHidden
        {
            get
            {
                return _access == AccessType.HiddenRead || _access == AccessType.HiddenWrite || _access == AccessType.DeviceOnlyHiddenWrite;
            }
        }

        /// <summary>
        /// Return true if the parameter can be added to a settings file.
        /// </summary>
        public bool AllowSettingsCreationFromDefaultValues
        {
            get
            {
                // Time-typed parameters can always be created from defaults, even with no initial
                // value.
                if (DataTypeDescriptor is WgTimeDescriptor)
                    return true;

                // A setting with neither an initial value nor an expression has no value to put in
                // a settings file.
                if (_initialValue == null && IsSetting && ExpressionDescriptor == null)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// This method returns true of the parameter is write-able (a setting).
        /// </summary>
        /// <remarks> 
        /// Excludes parameters that are ReadOnly and HiddenRead and also excludes device only writable parameters.
        /// </remarks>
        public bool IsSetting
        {
            get
            {
                // DeviceOnlyWrite and DeviceOnlyHiddenWrite are not settings, so
                // ToSettingDescriptor converts them.
                return _access == AccessType.ReadWrite || _access == AccessType.HiddenWrite;
            }
        }

        /// <summary>
        /// Returns the minimum as a localized string.
        /// </summary>
        public string MinimumString(string numberFormat, IFormatProvider provider)
        {
            // Non-numeric types have no printable limit and give an empty string; a numeric type
            // with a null _minimum would throw.
            if (!(_dataTypeDescriptor is INumericDescriptor))
                return string.Empty;

            return ((INumericDescriptor)_dataTypeDescriptor).Format(_minimum.ConstantValue, numberFormat, provider);
        }

        /// <summary>
        /// Returns the maximum as a localized string.
        /// </summary>
        public string MaximumString(string numberFormat, IFormatProvider provider)
        {
            if (!(_dataTypeDescriptor is INumericDescriptor))
                return string.Empty;

            return ((INumericDescriptor)_dataTypeDescriptor).Format(_maximum.ConstantValue, numberFormat, provider);
        }
        #endregion // Text Parsing Methods

        /// <summary>
        /// This method is to validate dependencies that we can only validate after the SID file is
        /// fully read/parsed.
        /// </summary>
        /// <param name="parameterDescriptors">List of known parameters</param>
        /// <returns>
        /// True if dependencies are valid. (all referenced parameters exist).
        /// False if the current object contains a RangeLimitDescriptor or an ExpressionDescriptor that references a non-existent parameter.
        /// </returns>
        internal bool ValidateDependencies(System.Collections.IDictionary parameterDescriptors)
        {
            // Range limits may refer to other parameters, which can only be checked once the whole
            // file is in the dictionary.
            if ((_minimum != null && !_minimum.ValidateDependencies(parameterDescriptors)) ||
                    (_maximum != null && !_maximum.ValidateDependencies(parameterDescriptors)))
            {
                System.Diagnostics.Trace.WriteLine("Parameter " + Name.DisplayName + " has an invalid minimum or maximum dependency.");
                return false;
            }
            if (ExpressionDescriptor == null)
                return true;

            if (ExpressionDescriptor.ParameterName != null)
            {
                // A missing key gives null here because the non-generic IDictionary indexer
                // returns null instead of throwing.
                ParameterDescriptor baseDesc = (ParameterDescriptor)parameterDescriptors[ExpressionDescriptor.ParameterName];
                if (baseDesc == null)
                {
                    System.Diagnostics.Trace.WriteLine(Name.DisplayName + " references parameter " + ExpressionDescriptor.ParameterName.DisplayName + " that is not in the SID file.");
                    return false;
                }

                // A writable computed parameter is rejected when its base is read-only, since
                // there would be nothing to write back to.
                if (baseDesc.IsReadOnly && !IsReadOnly)
                {
                    System.Diagnostics.Trace.WriteLine("Computed Parameter " + Name.DisplayName + " is writeable but the base parameter isn't.");
                    return false;
                }

                // Limits are derived only once the base parameter is known to exist and to pass
                // the access check.
                DeriveRangeLimits(baseDesc);
            }
            else if (_dataTypeDescriptor is IArrayDescriptor)
            {
                DeriveArrayRangeLimits(((IArrayDescriptor)_dataTypeDescriptor).DeviceDataType);
            }

            return true;
        }

        private void DeriveRangeLimits(ParameterDescriptor baseDesc)
        {
            if (ExpressionDescriptor == null)
                return;

            // Only constant limits are replaced; a limit that refers to another parameter is left
            // as it is. A null limit would throw here.
            if (_minimum.IsConstant)
                _minimum = DerivedRangeLimit(baseDesc.Minimum.ConstantValue, _dataTypeDescriptor.DefaultMinimumRangeLimit().ConstantValue);

            if (_maximum.IsConstant)
                _maximum = DerivedRangeLimit(baseDesc.Maximum.ConstantValue, _dataTypeDescriptor.DefaultMaximumRangeLimit().ConstantValue);
        }

        /// <summary>
        /// The base limit is put through the expression, for example a base maximum of 100 with an
        /// expression that doubles gives 200. The result is kept only if it lies strictly inside
        /// the type's default range; otherwise, or if evaluation throws, the default limit is used.
        /// </summary>
        private RangeLimitDescriptor DerivedRangeLimit(TextValue baseRangeLimit, TextValue defaultRangeLimit)
        {
            TextValue result = defaultRangeLimit;

            try
            {
                TextValue derivedRangeLimit = ExpressionDescriptor.Evaluate(baseRangeLimit, string.Empty, CultureInfo.InvariantCulture);

                // The test is strict, so a derived value equal to a default bound is replaced by
                // that default.
                bool isValid = derivedRangeLimit.AsDouble() > _dataTypeDescriptor.DefaultMinimumRangeLimit().ConstantValue.AsDouble() &&
                    derivedRangeLimit.AsDouble() < _dataTypeDescriptor.DefaultMaximumRangeLimit().ConstantValue.AsDouble();

                if (isValid)
                {
                    result = derivedRangeLimit;
                }
            }
            catch
            {
            }

            // Always returns a constant limit.
            return new RangeLimitDescriptor(true, result);
        }

        private void DeriveArrayRangeLimits(IDataTypeDescriptor deviceDataType)
        {
            if (ExpressionDescriptor == null)
                return;

            // The user-side limit is mapped back to a device value and forward again, so it
            // becomes a value the expression can actually produce; a device value out of range
            // falls back to the device type's default bound.
            if (_minimum != null && _minimum.IsConstant)
            {
                TextValue initialValue;

                try
                {
                    initialValue = ExpressionDescriptor.InverseEvaluate(_minimum.ConstantValue, CultureInfo.InvariantCulture, deviceDataType);
                }
                catch (ArgumentOutOfRangeException)
                {
                    initialValue = deviceDataType.DefaultMinimumRangeLimit().ConstantValue;
                }
                _minimum = new RangeLimitDescriptor(true, ExpressionDescriptor.Evaluate(initialValue, null, CultureInfo.InvariantCulture));
            }
            if (_maximum != null && _maximum.IsConstant)
            {
                TextValue initialValue;

                try
                {
                    initialValue = ExpressionDescriptor.InverseEvaluate(_maximum.ConstantValue, CultureInfo.InvariantCulture, deviceDataType);
                }
                catch (ArgumentOutOfRangeException)
                {
                    initialValue = deviceDataType.DefaultMaximumRangeLimit().ConstantValue;
                }
                _maximum = new RangeLimitDescriptor(true, ExpressionDescriptor.Evaluate(initialValue, null, CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// This method checks the range limit to see if it is valid.  If not,
        /// a default range limit for the data type is used instead.
        /// </summary>
        private RangeLimitDescriptor GetRangeLimit(RangeLimitDescriptor limit, RangeLimitDescriptor defaultLimit, string limitName)
        {
            // if it is null, just use the default limit
            if (limit == null)
            {
                return defaultLimit;
            }

            // Only constant limits can be checked here; limits that refer to other parameters are
            // checked later in ValidateDependencies.
            if (limit.IsConstant && !_dataTypeDescriptor.CanParse(limit.ConstantValue))
            {
                // if the parameter is read-only, we can just ignore incorrect range limits
                if (!IsReadOnly)
                {
                    // A writable parameter with a bad limit is rejected, because users could
                    // otherwise enter values against an invalid bound.
                    throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, "The {0} range limit is invalid", limitName));
                }
                // if the value is not null, then it doesn't match the parameters value
                // hence it is invalid and we want to use the default value limits for
                // this value instead
                return defaultLimit;
            }
            return limit;
        }

        // Fixups for legacy sessions
        private void FixComputedParamDataType()
        {
            // Array types keep their own type because their limits are derived from the device
            // data type in DeriveArrayRangeLimits.
            if (_expressionDescriptor != null && !(_dataTypeDescriptor is IArrayDescriptor))
            {
                _dataTypeDescriptor = new FloatDescriptor(FloatDescriptor.PrecisionEnum.Single);
            }
        }
    }
}
