/*
 * Wraps one or more text elements together with the culture used to parse them, and converts them
 * on demand into numbers, booleans, times and dates. Constructors fill the element array from a
 * single string, a space-split string, string or double arrays, other TextValue instances, or any
 * sequence through a conversion delegate. When no culture is given, the invariant culture is used.
 * The scalar conversions read only the first element, while ToString, AsDateTime and the
 * two-element time form use all of them. SidDescription is a separate serializable pair of strings
 * compared by value.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using Obtanix.Utility;

namespace Obtanix.Sid
{
    [System.Serializable]
    [System.ComponentModel.TypeConverter(typeof(TextValueConverter))]
    public class TextValue : ISerializable
    {
        /// <summary>
        /// Used by From&lt;T&gt; to turn each item of a sequence into one element string.
        /// </summary>
        public delegate string ConvertToString<T>(T value);

        /// <summary>
        /// Element strings, which may include nulls when the value is built from arrays that
        /// contain null.
        /// </summary>
        readonly string[] _value;

        public TextValue(string value)
            : this(value, CultureInfo.InvariantCulture, false)
        {
        }

        public TextValue(string value, CultureInfo cultureInfo)
            : this(value, cultureInfo, false)
        {
        }

        /// <summary>
        /// The initializer runs before every constructor body, so constructors that assign no
        /// culture, such as the double-array one, keep the invariant culture.
        /// </summary>
        readonly CultureInfo _cultureInfo = System.Globalization.CultureInfo.InvariantCulture;

        public TextValue(string value, CultureInfo cultureInfo, bool spaceDelimited)
        {
            if (value == null)
            {
                throw new ArgumentNullException("Value cannot be null");
            }
            // Splitting on each single space keeps empty elements, so "1  2" becomes ["1", "",
            // "2"], and ToString rejoins them with one space to give back the same text.
            _value = spaceDelimited ? value.Split(new Char[] { ' ' }) : new string[] { value };
            _cultureInfo = cultureInfo;
        }

        public static TextValue FromSpaceDelimited(string value)
        {
            return new TextValue(value,CultureInfo.InvariantCulture,true);
        }

        public TextValue(string[] valueList)
            : this(valueList, CultureInfo.InvariantCulture)
        {
        }

        public TextValue(string[] valueList, CultureInfo cultureInfo)
        {
            if (valueList == null)
            {
                throw new ArgumentNullException("ValueList cannot be null");
            }
            // The array reference is stored directly, so later changes to it by the caller show
            // through this instance.
            _value = valueList;
            _cultureInfo = cultureInfo;
        }

        public TextValue(TextValue[] valuesList)
        {
            // Each source collapses to its joined string, so a source with elements "1" and "2"
            // becomes the single element "1 2"; null sources stay null.
            _value = Array.ConvertAll(valuesList, delegate(TextValue value) 
                {
                    if (value == null)
                    {
                        return null;
                    }
                    return value.AsString();
                }
            );
            // Only the first source supplies the culture, and when it is null the invariant
            // default remains.
            if (valuesList[0] != null)
            {
                _cultureInfo = valuesList[0].CultureInfo;
            }
        }

        public TextValue(double[] values)
        {
            // Doubles are written with the invariant culture, the same culture this constructor
            // leaves in place, so AsDouble parses them with matching separators.
            _value = Array.ConvertAll(values, delegate(double v) { return v.ToString(CultureInfo.InvariantCulture); });
        }

        public static TextValue From<T>(IEnumerable<T> values, ConvertToString<T> convertToString, CultureInfo cultureInfo)
        {
            List<string> valuesAsStrings = new List<string>();
            foreach (T v in values)
            {
                // The delegate is called once per item, in enumeration order.
                valuesAsStrings.Add( convertToString(v));
            }
            return new TextValue(valuesAsStrings.ToArray(),cultureInfo);
        }

        private TextValue(SerializationInfo info, StreamingContext context)
        {
            // Stored data may hold the elements either as a string array or as one string, and the
            // single string is wrapped into a one-element array.
            if (SerializationInfoWrapper.CanGetValue(info, "_value", typeof(string[])))
            {
                _value = (string[])info.GetValue("_value", typeof(string[]));
            }
            else
            {
                _value = new string[] { info.GetString("_value") };
            }
            // The culture is read under the same key that GetObjectData writes.
            _cultureInfo = (CultureInfo)info.GetValue("_cultureInfo", typeof(CultureInfo));       
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("_value", _value);
            info.AddValue("_cultureInfo", _cultureInfo);
        }

        [Browsable(false)]
        public CultureInfo CultureInfo
        {
            get { return _cultureInfo; }
        }

        public TextValue this[int index]
        {
            get
            {
                // The cast turns a negative index into a large unsigned one, so -1 becomes
                // 4294967295 and falls outside the array.
                return this[(uint)index];
            }
        }

        public TextValue this[uint index]
        {
            get
            {
                // A null element yields null rather than a TextValue; any other element is wrapped
                // with this instance's culture.
                if (_value[index] == null)
                {
                    return null;
                }
                return new TextValue(_value[index], _cultureInfo);
            }
        }

        public int ElementCount
        {
            get
            {
                return _value.Length;
            }
        }

        public TextValue[] Elements
        {
            get
            {
                // Each access allocates a new array of new one-element instances.
                return Array.ConvertAll(_value, delegate(string value)
                    {
                        if (value == null)
                        {
                            return null;
                        }
                        return new TextValue(value, this._cultureInfo);
                    }
                );
            }
        }

        public string AsString()
        {
            return ToString();
        }

        /// <summary>
        /// Boolean.Parse ignores case and surrounding whitespace, and accepts only the true and
        /// false words.
        /// </summary>
        public bool AsBoolean()
        {
            return Boolean.Parse(_value[0]);
        }

        public TimeSpan AsTimeSpan()
        {
            TextValue[] elements = this.Elements;
            if (elements.Length == 2)
            {
                // Two elements are read as seconds and milliseconds: "5 250" gives 5 + 250/1000 =
                // 5.25 seconds.
                return TimeSpan.FromSeconds(elements[0].AsDouble() + elements[1].AsDouble() / 1000.0);
            }
            else
            {
                // Any other element count parses only the first element in TimeSpan's own format,
                // such as "00:01:30".
                return TimeSpan.Parse(_value[0]);
            }
        }

        public SByte AsSByte()
        {
            // This and the following integer parsers use the default integer style with the stored
            // culture's number format. They read just the first element and throw on text that
            // does not fit the type.
            return SByte.Parse(_value[0], _cultureInfo);
        }

        public Int16 AsShort()
        {
            return Int16.Parse(_value[0],_cultureInfo);
        }

        public Int32 AsInt()
        {
            return Int32.Parse(_value[0], _cultureInfo);
        }

        public Int64 AsLong()
        {
            return Int64.Parse(_value[0], _cultureInfo);
        }
        
        public byte AsByte()
        {
            return Byte.Parse(_value[0], _cultureInfo);
        }

        public UInt16 AsUShort()
        {
            return UInt16.Parse(_value[0], _cultureInfo);
        }

        public UInt32 AsUInt()
        {
            return UInt32.Parse(_value[0], _cultureInfo);
        }

        public UInt64 AsULong()
        {
            return UInt64.Parse(_value[0], _cultureInfo);
        }

        public float AsFloat()
        {
            // Float, double and decimal parsing follow the culture's decimal separator, so "1,5"
            // means 1.5 under a culture that uses commas.
            return float.Parse(_value[0], _cultureInfo);
        }

        public double AsDouble()
        {
            return double.Parse(_value[0],_cultureInfo);
        }

        public decimal AsDecimal()
        {
            return decimal.Parse(_value[0], _cultureInfo);
        }

        public DateTime AsDateTime()
        {
            // Unlike the number parsers, this one uses the whole joined text, so a date element
            // and a time element stored separately parse together.
            return DateTime.Parse(ToString(), _cultureInfo.DateTimeFormat);
        }

        public bool IsNumeric
        {
            get
            {
                // Values with several elements, or with none, are never numeric.
                if (_value.Length != 1)
                {
                    return false;
                }
                double temp;
                // The allowed styles accept a sign, a decimal point, group separators and an
                // exponent with surrounding spaces under the stored culture, so " -1,234.5e2 "
                // passes under the invariant culture, but hexadecimal does not.
                return Double.TryParse(_value[0], 
                                       NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | 
                                       NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands | NumberStyles.AllowExponent,
                                       _cultureInfo, out temp);
            }
        }

        public string[] GetMatches(string pattern,RegexOptions options)
        {
            List<string> result = new List<string>();
            foreach (string v in _value)
            {
                // Each element is tested on its own and matches keep their original order; the
                // pattern is not anchored, so a match anywhere in the element counts.
                if (Regex.IsMatch(v, pattern, options))
                {
                    result.Add(v);
                }
            }
            return result.ToArray();
        }

        public override string ToString()
        {
            // Elements are joined with single spaces, and a null element contributes an empty
            // string.
            return String.Join(" ", _value);
        }

        /// <summary>
        /// The hash combines the culture and the elements, so equal values hash alike in
        /// dictionaries.
        /// </summary>
        public override int GetHashCode()
        {
            // unchecked lets the multiply-and-add wrap on overflow instead of throwing; a null
            // culture or a null element counts as 0.
            unchecked
            {
                int hash = _cultureInfo == null ? 0 : _cultureInfo.GetHashCode();
                foreach (string v in _value)
                {
                    hash = hash * 31 + (v == null ? 0 : v.GetHashCode());
                }
                return hash;
            }
        }

        public override bool Equals(object obj)
        {
            TextValue other = obj as TextValue;
            // The culture and the element count must both match, so the same text under two
            // cultures is unequal.
            if (other == null || !_cultureInfo.Equals(other._cultureInfo) || this._value.Length != other._value.Length)
            {
                return false;
            }
            // Elements are compared by position with ordinal equality, and two nulls at the same
            // position count as equal.
            for (int i = 0; i < this._value.Length; i++)
            {
                if (this._value[i] == null && other._value[i] != null)
                {
                    return false;
                }
                if (this._value[i] != null && other._value[i] == null)
                {
                    return false;
                }
                if (this._value[i] != null && !this._value[i].Equals(other._value[i]))
                {
                    return false;
                }
            }
            return true;
        }
    }

    /// <summary>
    /// Both strings are plain settable properties, and equality and hashing use both, so changing
    /// either one changes the hash of an instance already stored as a dictionary key.
    /// </summary>
    [Serializable]
    public class SidDescription : ISerializable
    {
        string _sidSpecification = String.Empty;
        string _appDescription = String.Empty;

        public SidDescription(string sidSpecification, string appDescription)
        {
            this._sidSpecification = sidSpecification;
            this._appDescription = appDescription;
        }


        #region ISerializable Members

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("_sidSpecification", _sidSpecification);
            info.AddValue("_appDescription", _appDescription);
        }

        #endregion

        public SidDescription(SerializationInfo info, StreamingContext context)
        {
            // Reads the keys that GetObjectData writes; renaming either key stops stored data from
            // loading.
            _sidSpecification = (string)info.GetValue("_sidSpecification", typeof(string));
            _appDescription = (string)info.GetValue("_appDescription", typeof(string));
        }


        public string SidSpecification
        {
            get
            {
                return _sidSpecification;
            }
            set
            {
                _sidSpecification = value;
            }
        }

        public string ApplicationDescription
        {
            get
            {
                return _appDescription;
            }
            set
            {
                _appDescription = value;
            }
        }

        public override bool Equals(object other)
        {
            SidDescription otherSid = other as SidDescription;
            if (otherSid == null)
            {
                return false;
            }
            // Both strings must match under ordinal equality.
            return this.SidSpecification.Equals(otherSid.SidSpecification) && this.ApplicationDescription.Equals(otherSid.ApplicationDescription);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Uses the same 31-based combination as TextValue, with a null string counted as
                // 0.
                int hash = _sidSpecification == null ? 0 : _sidSpecification.GetHashCode();
                return hash * 31 + (_appDescription == null ? 0 : _appDescription.GetHashCode());
            }
        }
    }


}
