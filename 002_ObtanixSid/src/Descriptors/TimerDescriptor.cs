using System;
using System.Globalization;
using System.Xml;
using System.Diagnostics;
using Obtanix.Utility;

namespace Obtanix.Sid.Descriptors {
	/// <summary>
	/// Descriptor for a timer data type.
	/// </summary>
    [Serializable]
    public class TimerDescriptor : IBasicDataTypeDescriptor {
        /// <summary>Servlink type identifier for timers.</summary>
        private const byte TimerServlinkTypeId = 0x42;

		/// <summary>
		/// This is 0 when the Size attribute is missing, and then both default range limits are
		/// null.
		/// </summary>
		private readonly int _size; // size in bits

        /// <summary>
        /// The default is 1 second per count unless the Resolution attribute gives another value.
        /// </summary>
        private readonly float _resSec = 1f;

        /// <summary>
        /// Initializes the timer from the given XML node.
        /// </summary>
        /// <param name="timerNode">The XML node for the timer.</param>
        public TimerDescriptor(XmlNode timerNode) {
            foreach (XmlNode attr in timerNode.Attributes) {
                if (attr.Name.Equals("Size")) {
                    _size = XmlConvert.ToInt32(attr.Value);
                }
                else if (attr.Name.Equals("Resolution")) {
                    _resSec = XmlConvert.ToSingle(attr.Value);
                }
                else {
                    Trace.WriteLine("Unexpected attribute in Timer definition.", "SID Parser");
                }
            }
		}

        /// <summary>
        /// Creates an instance directly from the size and resolution parameters.
        /// </summary>
        /// <param name="size">Size in bits.</param>
        /// <param name="resolutionSeconds">Resolution in seconds.</param>
		public TimerDescriptor(int size, float resolutionSeconds) {
			_size = size;
			_resSec = resolutionSeconds;
		}

		/// <summary>
		/// Number of bits this timer consumes in memory
		/// </summary>
		public int Size {
			get {
				return _size;
			}
		}

		/// <summary>
		/// Number of bytes this timer consumes in memory
		/// </summary>
		public int ByteCount {
			get {
				// This is integer division, so a size that is not a whole number of bytes rounds
				// down. For example, 12 bits gives 1 byte.
				return Size / 8;
			}
		}

        /// <summary>
        /// Number of seconds per count.  For example, for a .1 second responolution, this would be .1.
        /// </summary>
        public float Resolution {
            get {
                return _resSec;
            }
        }

        /// <summary>
        /// The default minimum range for the timer values.
        /// </summary>
        /// <returns>The minimum range limit.</returns>
        public RangeLimitDescriptor DefaultMinimumRangeLimit() {
			// Only 8, 16 and 32 bits have defaults. Any other size gives null.
			switch (_size) {
                case 8:
					return new RangeLimitDescriptor(true, new TextValue(((Byte)0).ToString()));
                case 16:
                    return new RangeLimitDescriptor(true, new TextValue(((UInt16)0).ToString()));
                case 32:
                    return new RangeLimitDescriptor(true, new TextValue(((UInt32)0).ToString()));
                default:
					return null;
			}
        }

        /// <summary>
        /// The default maximum range for timer values.
        /// </summary>
        /// <returns>The maximum limit.</returns>
		public RangeLimitDescriptor DefaultMaximumRangeLimit() {
			switch (_size) {
                case 8:
					return new RangeLimitDescriptor(true, new TextValue(Byte.MaxValue.ToString()));
                case 16:
                    return new RangeLimitDescriptor(true, new TextValue(UInt16.MaxValue.ToString()));
                case 32:
                    return new RangeLimitDescriptor(true, new TextValue(UInt32.MaxValue.ToString()));
                default:
					return null;
			}
		}


		/// <summary>
		/// This can be used to check if the entire value can be parsed without error.
		/// </summary>
        /// <param name="inputValue">The candidate value.</param>
        /// <returns>True if the value can be parsed into a valid timer. </returns>
        public bool CanParse(TextValue inputValue) {
            // The value is accepted in the duration form that is written to and read from the
            // stream.
            try {
                inputValue.AsTimeSpan();
                return true;
            }
            catch (Exception) {
                return false;
            }
		}

		/// <summary>
		/// Not currently supported. Used for entry control.
		/// </summary>
		/// <param name="inputValue">The candidate value.</param>
		/// <returns>Throws NotImplementedException</returns>
        public bool IsPartialInputValid(TextValue inputValue) {
            throw new NotImplementedException();
		}

		/// <summary>
		/// Not currently supported. Used for display formatting.
		/// </summary>
		/// <param name="value">The value to format.</param>
		/// <param name="numberFormat">The format based on the number format string.</param>
		/// <param name="provider">The number format provider.</param>
		/// <returns>Throws NotImplementedException</returns>
		public string Format(TextValue value, string numberFormat, IFormatProvider provider) {
			throw new NotImplementedException();
		}

        /// <summary>
        /// Checks is the range has been constrained by comparing the range limits
        /// with the defaults.
        /// </summary>
        /// <param name="minimum">The candidate minimum.</param>
        /// <param name="maximum">The candidate maximum.</param>
        /// <returns>True if the candidate range differs from the default.</returns>
 		public bool IsRangeConstrained(RangeLimitDescriptor minimum, RangeLimitDescriptor maximum) {
			// When the size has no defaults, the null defaults are compared as values.
			return !Equals(DefaultMinimumRangeLimit(), minimum) ||
				!Equals(DefaultMaximumRangeLimit(), maximum);
		}

		/// <summary>
		/// Writes the timer value to the service port stream.
		/// </summary>
		/// <param name="value">The timer value to write.</param>
		/// <param name="dataStream">The service port stream.</param>
		public void WriteValueToStream(TextValue value, DataStream dataStream) {
            // The resolution is passed so the stream can scale between counts and seconds.
            dataStream.WriteTimer(value.AsTimeSpan(), _resSec);
		}

		/// <summary>
		/// Reads the timer value from the service port stream.
		/// </summary>
		/// <param name="dataStream">The service port stream.</param>
		/// <returns>The timer value.</returns>
        public TextValue ReadValueFromStream(DataStream dataStream) {
            // A timer read from the stream is rebuilt from the TimeSpan's text form.
            return TextValue.FromSpaceDelimited(dataStream.ReadTimer(_resSec).ToString());
		}

		/// <summary>
		/// Writes the timer type identifier to the service port stream.
		/// </summary>
		/// <param name="dataStream">The service port stream.</param>
		public void WriteServlinkTypeIdToStream(DataStream dataStream) {
            dataStream.WriteUInt8(TimerServlinkTypeId);
		}

        /// <summary>
        /// Not currently supported.  This is used to sort values of this data type.
        /// </summary>
        /// <param name="value1">The timer value.</param>
        /// <param name="value2">The timer value.</param>
        /// <returns>Throws NotImplementedException.</returns>
		public int Compare(TextValue value1, TextValue value2) {
			throw new NotImplementedException();
		}

        /// <summary>
        /// Not currently supported.  This is used to format values for clear text.
        /// </summary>
        /// <param name="value">The timer value.</param>
        /// <param name="cultureInfo">The number format provide to use.</param>
        /// <returns>Throws NotImplementedException.</returns>
        public string FormatValue(object value, CultureInfo cultureInfo) {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Changes the culture of the number format, according to the given
        /// number format provider.
        /// </summary>
        /// <param name="value">A timer value.</param>
        /// <param name="cultureInfo">The number format provider.</param>
        /// <returns>The resulting timer value</returns>
        public TextValue ConvertCulture(TextValue value, CultureInfo cultureInfo) { 
            return new TextValue(ConvertToPrimitive(value).ToString(cultureInfo), cultureInfo, true); 
        }

        /// <summary>
        /// Creates a new instance according to the input string.
        /// </summary>
        /// <param name="value">The input string.</param>
        /// <returns>The resulting timer value.</returns>
        /// <exception type="ArgumentException">If the input string Can not be parsed as a timer value.</exception>
        public TextValue CreateValue(string value) {
            // The string is kept as it stands, without being converted to a TimeSpan.
            TextValue textValue = new TextValue(value);
            if (!CanParse(textValue)) {
                throw new ArgumentException("Invalid value");
            }
            return textValue;
        }

        /// <summary>
        /// Not currently supported.  This is used to search sorted lists.
        /// </summary>
        public bool SupportsTextSearch { 
            get { return false; } 
        }

        /// <summary>
        /// Converts the timer value to a primitive double value.
        /// </summary>
        /// <param name="value">A timer value.</param>
        /// <returns>The timer value, converted to a double.</returns>
        public IConvertible ConvertToPrimitive(TextValue value) {
            // Fractional seconds are kept. For example, 1.5 seconds gives 1.5.
            return value.AsTimeSpan().TotalSeconds;
        }

        /// <summary>
        /// Builds the descriptor for the specified servlink type code, if it is
        /// valid for this type.
        /// </summary>
        /// <param name="servlinkTypeId">Servlink type code.</param>
        /// <returns>null if the type code is not for this type, otherwise
        /// the descriptor.</returns>
        public static IDataTypeDescriptor BuildDescriptor(byte servlinkTypeId) {
            if (servlinkTypeId == TimerServlinkTypeId) {
                // A type id alone has no size or resolution, so a 32-bit timer at 250 seconds per
                // count is assumed.
                return new TimerDescriptor(32, 250f);
            }
            return null;
        }
	}
}
