/*
 * Describes a boolean data type of size 1 or 8 and converts its text values to and from a data
 * stream. CanParse accepts "true" or "false" in any case, or a single "0" or "1". CreateValue and
 * WriteValueToStream both reject input that CanParse refuses. Only size 8 can be written, read or
 * identified on the stream; the constructor accepts size 1, but those three methods throw
 * NotImplementedException for it. BuildDescriptor maps the stream type id back to a size-8
 * descriptor, and equality depends only on size.
 */
using System;
using System.Globalization;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using Obtanix.Utility;

namespace Obtanix.Sid.Descriptors
{
	[Serializable]
	public class BooleanDescriptor : IBasicDataTypeDescriptor
	{
		public BooleanDescriptor( int size )
		{
			// Any other size, such as 16, fails here, so every instance has size 1 or 8.
			if ( size != 8 && size != 1 )
			{
				throw new ArgumentException( "Specified boolean size is not supported." );
			}
			_size = size;

		}

		#region ISerializable Members

		protected BooleanDescriptor( SerializationInfo info, StreamingContext context )
		{
			_size = info.GetInt32( "_size" );
		}

		public virtual void GetObjectData( SerializationInfo info, StreamingContext context )
		{
			info.AddValue( "_size", _size );
		}

		#endregion


		#region IDataTypeDescriptor Members

		public int Size
		{
			get { return _size; }
		}


		public int ByteCount
		{
			// Both supported sizes occupy one whole byte.
			get { return 1; }
		}


		public RangeLimitDescriptor DefaultMinimumRangeLimit()
		{
			return null;
		}
		public RangeLimitDescriptor DefaultMaximumRangeLimit()
		{
			return null;
		}

		public virtual bool CanParse( TextValue inputValue )
		{
			if ( inputValue.AsString().Equals( Boolean.TrueString, StringComparison.InvariantCultureIgnoreCase ) || inputValue.AsString().Equals( Boolean.FalseString, StringComparison.InvariantCultureIgnoreCase ) )
			{
				return true;
			}
			// The pattern matches exactly one character, so "1" passes and "10" or an empty text
			// fail.
			return Regex.IsMatch( inputValue.AsString(), "^[01]{1,1}$", RegexOptions.IgnoreCase );
		}

		public bool IsPartialInputValid(TextValue inputValue)
		{
			// Only "0" or "1" count as valid partial input, so "t" or "tr" is rejected.
			return Regex.IsMatch(inputValue.AsString(), "^[01]{1,1}$", RegexOptions.IgnoreCase);
		}

		public bool IsRangeConstrained( RangeLimitDescriptor minimum, RangeLimitDescriptor maximum )
		{
			return false;
		}

		public virtual void WriteValueToStream(TextValue value, DataStream dataStream)
		{
			if (_size != 8)
			{
				throw new NotImplementedException("Only Boolean(size = 8) is currently implemented");
			}
			if (!CanParse(value))
			{
				throw new ArgumentException();
			}

			// we prefer "false" and "true", but we'll accept "0/1" as well
			var asBoolean = !value.AsString().ToUpper().Equals("FALSE") && !value.AsString().Equals("0");
 			// Anything other than "false" in any case or "0" becomes true; for example "True" and
 			// "1" write true, while "FALSE" and "0" write false.
 			dataStream.WriteBoolean8(asBoolean);
		}
		public TextValue ReadValueFromStream(DataStream dataStream)
		{
			if (_size != 8)
			{
				throw new NotImplementedException("Only Boolean(size = 8) is currently implemented");
			}
			// Boolean.ToString yields "True" or "False", which CanParse accepts again.
			return new TextValue( dataStream.ReadBoolean8().ToString( CultureInfo.InvariantCulture ) );
		}

		public void WriteServlinkTypeIdToStream(DataStream dataStream)
		{
			if (_size != 8)
			{
				throw new NotImplementedException("Only Boolean(size = 8) is currently implemented");
			}
			// Writes the same id that BuildDescriptor recognises, so a descriptor can be rebuilt
			// from the stream.
			dataStream.WriteUInt8( ServlinkTypeId );
		}


		public int Compare( TextValue value1, TextValue value2 )
		{
			throw new NotImplementedException("Can't compare Boolean values");
		}

		public TextValue ConvertCulture( TextValue value, CultureInfo cultureInfo )
		{
			// The value is converted to a bool and formatted again with the target culture, which
			// is also stored on the result.
			return new TextValue( ConvertToPrimitive( value ).ToString( cultureInfo ), cultureInfo );
		}

		/// <summary>
		/// Create a value based on what's allowable within this data type
		/// </summary>
		public TextValue CreateValue( string value )
		{
			var textValue = new TextValue( value );
			if ( !CanParse( textValue ) )
			{
				throw new ArgumentException( "Invalid value" );
			}
			return textValue;
		}

		#endregion

		#region IEnumerationDataTypeDescriptor Members

		public bool SupportsTextSearch
		{
			get { return false; }
		}

		public IConvertible ConvertToPrimitive( TextValue value )
		{
			return value.AsBoolean();
		}

		#endregion

		#region Public Overrides

		public override string ToString()
		{
			return "Boolean";
		}

		public override bool Equals( object obj )
		{
			var other = obj as BooleanDescriptor;
			if ( other == null )
			{
				return false;
			}
			// Only size is compared, so any two size-8 descriptors are equal.
			return Size == other.Size;
		}

		public override int GetHashCode()
		{
			// This hashes by size, matching Equals. Equal descriptors hash the same.
			return Size.GetHashCode();
		}

		#endregion

		#region Public Static methods

		public static IDataTypeDescriptor BuildDescriptor( byte servlinkTypeId )
		{
			if ( servlinkTypeId == ServlinkTypeId )
			{
				return new BooleanDescriptor( 8 );
			}
			// Null signals that the id is not the boolean type.
			return null;
		}

		#endregion

		#region Private data members

		private const byte ServlinkTypeId = 1;

		private readonly int _size;

		#endregion
	}
}
