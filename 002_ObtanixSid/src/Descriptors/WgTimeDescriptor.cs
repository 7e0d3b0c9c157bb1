/*
 * Describes the WgTime data type, which is either a point in time or a duration, written to a
 * DataStream as a TimeSpan offset from 1970-01-01; ByteCount reports 8 bytes. Text input is
 * accepted in two ways: the invariant form "seconds microseconds" counted from that base, or a
 * culture-formatted date or time span chosen by the Type attribute. ToIComparable is the single
 * parser behind CanParse, Compare, CreateValue, ConvertToPrimitive and WriteValueToStream. It
 * returns a DateTime or a TimeSpan, or null when nothing fits. ReadValueFromStream turns the
 * stored offset back into text, using the same rule that a result still inside 1970 is a duration.
 */
using System;
using System.Text.RegularExpressions;
using System.Globalization;
using System.Xml;
using System.Diagnostics;
using Obtanix.Utility;

namespace Obtanix.Sid.Descriptors
{
    [Serializable]
    public class WgTimeDescriptor : IFormatDescriptor, IBasicDataTypeDescriptor, IDataTypeDescriptor
    {
        /// <summary>
        /// This type id is written by WriteServlinkTypeIdToStream and recognised by
        /// BuildDescriptor.
        /// </summary>
        private const byte WgTimeServlinkTypeId = 0x40;
        public enum WgTimeType { Unknown, DateTime, TimeSpan }
        private WgTimeType _type;

        static readonly DateTime BaseTime = new DateTime(1970, 1, 1);

        const string DateTimeFormat = "yyyy-MM-dd HH:mm:ss.fff";

        public WgTimeDescriptor()
        {
        }

        /// <summary>
        /// A Type attribute other than DateTime or TimeSpan, or no Type attribute at all, leaves
        /// the type Unknown without any trace.
        /// </summary>
        public WgTimeDescriptor(XmlNode wgTimeNode)
        {
            foreach (XmlNode childNode in wgTimeNode.Attributes)
            {
                if (childNode.Name.Equals("Type"))
                {
                    if (childNode.Value.Equals("DateTime")) _type = WgTimeType.DateTime;
                    else if (childNode.Value.Equals("TimeSpan")) _type = WgTimeType.TimeSpan;
                }
                else
                {
                    Trace.WriteLine("Unexpected attribute in WgTime definition.", "SID Parser");
                }
            }
        }

        public WgTimeType Type
        {
            get { return _type; }
        }

        public RangeLimitDescriptor DefaultMinimumRangeLimit()
        {
            return new RangeLimitDescriptor(true, new TextValue("0 0"));
        }

        public RangeLimitDescriptor DefaultMaximumRangeLimit()
        {
            // The maximum sets both fields to uint.MaxValue, that is "4294967295 4294967295" in
            // the invariant text form.
            return new RangeLimitDescriptor(true, new TextValue(uint.MaxValue + " " + uint.MaxValue));
        }

        public int ByteCount
        {
            get { return 8; }
        }

        public bool CanParse(TextValue inputValue)
        {
            return ToIComparable(inputValue) != null; 
        }

        IComparable ToIComparable(TextValue inputValue)
        {
            if (inputValue.CultureInfo == null || inputValue.CultureInfo.Equals(CultureInfo.InvariantCulture))
            {
                // The pattern is two runs of 1 to 10 digits separated by whitespace. The division
                // by 1000000.0 below reads the second run as microseconds.
                const string wgTimeFormat = @"^\d{1,10}\s\d{1,10}$";
                if (Regex.IsMatch(inputValue.AsString(), wgTimeFormat))
                {
                    string[] wgTimeOffsets = inputValue.AsString().Split(' ');
                    DateTime dateTime = BaseTime.AddSeconds(
                        double.Parse(wgTimeOffsets[0]) + (double.Parse(wgTimeOffsets[1]) / 1000000.0));
                    // Example: "86400 500000" gives 1970-01-02 00:00:00.5, still in 1970, so a
                    // TimeSpan of one day and half a second is returned. "1000000000 0" gives
                    // 2001-09-09 01:46:40 and is returned as a DateTime. This holds whatever _type
                    // says.
                    if (dateTime.Year == BaseTime.Year)
                    {
                        return new TimeSpan(dateTime.Subtract(BaseTime).Ticks);
                    }
                    return dateTime;
                }
            }
            // Any other input is parsed by the declared type. Unknown tries a date first and falls
            // back to a time span.
            switch (_type)
            {
                case WgTimeType.DateTime:
                    return ParseAsDateTime(inputValue);
                case WgTimeType.TimeSpan:
                    return ParseAsTimeSpan(inputValue);
                default:
                    IComparable value = ParseAsDateTime(inputValue);
                    return value ?? ParseAsTimeSpan(inputValue);
            }
        }

        private IComparable ParseAsDateTime(TextValue inputValue)
        {
            // Any parse exception is swallowed and reported as null, which CanParse reads as
            // unparsable.
            try
            {
                return inputValue.AsDateTime();
            }
            catch (Exception)
            {
                return null;
            }
        }

        private IComparable ParseAsTimeSpan(TextValue inputValue)
        {
            try
            {
                return inputValue.AsTimeSpan();
            }
            catch (Exception)
            {
                return null;
            }
        }

        public bool IsPartialInputValid(TextValue inputValue)
        {
            throw new NotImplementedException(); 
        }

        /// <summary>
        /// Returns true when either limit differs from the defaults above, as judged by
        /// RangeLimitDescriptor.Equals.
        /// </summary>
        public bool IsRangeConstrained(RangeLimitDescriptor minimum, RangeLimitDescriptor maximum)
        {
            return
                !DefaultMinimumRangeLimit().Equals(minimum) ||
                !DefaultMaximumRangeLimit().Equals(maximum);
        }

        public void WriteValueToStream(TextValue value, DataStream dataStream)
        {
           IComparable val = ToIComparable(value);
            if (val == null) throw new ArgumentException("Value was invalid");
            // A DateTime is written as its offset from BaseTime and a TimeSpan as it is, so "86400
            // 0" and a one-day span store the same value.
            TimeSpan time = val is DateTime ? ToTimeSpan((DateTime) val) : (TimeSpan) val;
            dataStream.WriteWgTime(time);
        }
        
        public void WriteValueToStream(DateTime value, DataStream dataStream)
        {
            dataStream.WriteWgTime(ToTimeSpan(value));
        }

        private TimeSpan ToTimeSpan(DateTime value)
        {
            return value.Subtract(BaseTime);
        }

        public TextValue ReadValueFromStream(DataStream dataStream)
        {
            TimeSpan timeSpan = dataStream.ReadWgTime();
            DateTime dateTime = BaseTime.Add(timeSpan);
            string textValue;
            // Under Unknown, an offset that still ends inside 1970 reads back as a duration,
            // matching how ToIComparable sorts the invariant form. The date format keeps only
            // milliseconds, so finer parts are lost in that text.
            switch (_type)
            {
                case WgTimeType.TimeSpan:
                    textValue = timeSpan.ToString();
                    break;
                case WgTimeType.DateTime:
                    textValue = dateTime.ToString(DateTimeFormat);
                    break;
                default:
                    textValue = dateTime.Year == BaseTime.Year
                                    ? timeSpan.ToString()
                                    : dateTime.ToString(DateTimeFormat);
                    break;
            }
            return new TextValue(textValue);
        }

        public void WriteServlinkTypeIdToStream(DataStream dataStream)
        {
            dataStream.WriteUInt8(WgTimeServlinkTypeId);
        }

        public int Compare(TextValue value1, TextValue value2)
        {
            // Both values must parse to the same kind, because DateTime.CompareTo and
            // TimeSpan.CompareTo throw ArgumentException when given the other type.
            return ToIComparable(value1).CompareTo(ToIComparable(value2));
        }

        public string FormatValue(IFormattable value, CultureInfo cultureInfo)
        {
            // The culture argument is not used; the value's own ToString decides the text.
            return value.ToString();
        }

        public string Format(TextValue value, string numberFormat, IFormatProvider provider)
        {
            throw new NotImplementedException();
        }

        public TextValue ConvertCulture(TextValue value, CultureInfo cultureInfo)
        {
            return new TextValue(ConvertToPrimitive(value).ToString(cultureInfo), cultureInfo);
        }

        public TextValue CreateValue(string value)
        {
            TextValue textValue = TextValue.FromSpaceDelimited(value);
            if (!CanParse(textValue)) throw new ArgumentException("Invalid value");
            return textValue;
        }

        public bool SupportsTextSearch
        {
            get { return false; }
        }

        public IConvertible ConvertToPrimitive(TextValue value)
        {
            object convertedValue = ToIComparable(value);
            if (convertedValue is TimeSpan)
            {
                // A duration becomes its total seconds as a double. A date is returned as the
                // DateTime itself, which is IConvertible.
                return ((TimeSpan) convertedValue).TotalSeconds;
            }
            return (IConvertible) convertedValue;
        }

        /// <summary>
        /// Equality and hash depend only on Type, so two descriptors with the same Type are
        /// interchangeable as keys.
        /// </summary>
        public override bool Equals(object other)
        {
            WgTimeDescriptor otherDescriptor = other as WgTimeDescriptor;
            return otherDescriptor != null && (Type == otherDescriptor.Type);
        }

        public override int GetHashCode()
        {            
            return Type.GetHashCode();
        }

        public static IDataTypeDescriptor BuildDescriptor(byte servlinkTypeId)
        {
            // Descriptors built from a type id have no Type attribute to read, so they stay
            // Unknown.
            if (servlinkTypeId == WgTimeServlinkTypeId)
            {
                return new WgTimeDescriptor();
            }
            return null;
        }
    }
}
