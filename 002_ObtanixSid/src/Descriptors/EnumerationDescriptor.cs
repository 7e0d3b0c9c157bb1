/*
 * Holds a named set of integer values with text names, built from an Enumeration XML node, from
 * element lists or dictionaries, or by deserialization. Lookups work in both directions. An
 * integer finds its element or falls back to an element named by the Else text or by the number
 * itself. Text matches a name first or is read as a number. Parse logs and skips a malformed
 * definition, while the constructors throw. The nested EnumerationElement pairs one name with one
 * value and compares by both.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using Obtanix.Utility;

namespace Obtanix.Sid.Descriptors
{
	[Serializable]
	public class EnumerationDescriptor : ISerializable
	{
		public static void Parse(XmlNode enumerationNode, Hashtable enumerationDescriptors, string namePrefix)
		{
			try
			{
				var enumDesc = new EnumerationDescriptor(enumerationNode, namePrefix);
				// Entries are keyed by escaped name; a second enumeration with the same key makes
				// Hashtable.Add throw ArgumentException, which this catch does not handle.
				enumerationDescriptors.Add(enumDesc.Name.EscapedName, enumDesc);
			}
			catch (FormatException exception)
			{
				// Malformed definitions, including bad Value or Analog text rejected by
				// XmlConvert, arrive here as FormatException and are only logged, so the
				// enumeration is left out of the table.
				Trace.WriteLine("Invalid EnumerationDescriptor: " + exception.Message);
			}
		}

		public EnumerationDescriptor(
			XmlNode enumerationNode,
			string namePrefix)
		{
			var hasAnalogAttribute = false;

			foreach (XmlNode attribute in enumerationNode.Attributes)
			{
				if (attribute.Name.Equals("Name"))
				{
					// The prefix is joined directly to the Name attribute, with no separator.
					_name = new ParameterName(namePrefix + attribute.Value);
				}
				else if (attribute.Name.Equals("Else"))
				{
					_elseText = attribute.Value;
				}
				else if (attribute.Name.Equals("Analog"))
				{
					hasAnalogAttribute = XmlConvert.ToBoolean(attribute.Value);
				}
				else
				{
					Trace.WriteLine(string.Format("Unexpected attribute ({0}) in Enumeration ({1}) in SID file.", attribute.Name, _name), "SID Parser");
				}
			}
			if (_name == null)
			{
				Trace.WriteLine(string.Format("Missing Name attribute in Enumeration definition for {0} in SID file.", _name), "SID Parser");
				throw new FormatException("Missing attribute(s) in Enumeration definition in SID file.");
			}
			Dictionary<string, EnumerationElement> enumerations = new Dictionary<string, EnumerationElement>();

			foreach (XmlNode enumerationChild in enumerationNode.ChildNodes)
			{
				if (enumerationChild.Name.Equals("Element"))
				{
					var element = ParseElement(enumerationChild);
					// Names must be unique but values may repeat; a lookup by value then returns
					// the first matching element.
					if (enumerations.ContainsKey(element.Name))
					{
						throw new FormatException("Duplicate names in Enumeration definition");
					}
					enumerations.Add(element.Name, element);
				}
				else
				{
					Trace.WriteLine(string.Format("Unsupported element ({0}) found in Enumeration ({1}) in SID file.", enumerationChild.Name, _name), "SID Parser");
				}
			}
			_elements = enumerations.Values.ToArray();
			// An Else text wins over Analog, so an enumeration with both is not analog.
			if (_elseText == null && hasAnalogAttribute)
			{
				IsAnalog = true;
			}
		}
		public EnumerationDescriptor( string name, IEnumerable<EnumerationElement> elements )
			: this( name, elements, null )
		{}


		public EnumerationDescriptor( string name, IEnumerable<EnumerationElement> elements, string elseText )
		{
			// A null or empty name maps to the shared null parameter name.
			_name = string.IsNullOrEmpty( name ) ? ParameterName.NullParameterName : new ParameterName( name );
			_elements = elements.ToArray();
			_elseText = elseText;
		}

		public EnumerationDescriptor( string name, IDictionary elements )
			: this( name, ToEnumerable( elements ), null )
		{}

		/// <summary>
		/// Chains through the two-argument dictionary constructor, which passes null, and then
		/// replaces the else text. Dictionary keys must be strings and values ints, or the casts in
		/// ToEnumerable throw InvalidCastException.
		/// </summary>
		public EnumerationDescriptor( string name, IDictionary elements, string elseText )
			: this( name, elements )
		{
			_elseText = elseText;
		}

		#region Dictionary conversion support

		private static IEnumerable<EnumerationElement> ToEnumerable( IDictionary dict )
		{
			var elements = new List<EnumerationElement>();
			foreach ( DictionaryEntry pair in dict )
			{
				elements.Add( new EnumerationElement( (string)pair.Key, (int)pair.Value ) );
			}
			return elements;
		}

		#endregion

		#region ISerializable Members

		protected EnumerationDescriptor( SerializationInfo info, StreamingContext context )
		{
			_name = (ParameterName)info.GetValue( "_name", typeof(ParameterName) );

			// Optional entries are read only when present, so data without them leaves the else
			// text null and Translations unset.
			if ( SerializationInfoWrapper.Exists( info, "_elseText" ) )
			{
				_elseText = info.GetString( "_elseText" );
			}

			if ( SerializationInfoWrapper.Exists( info, "Translations" ) )
			{
				Translations = info.GetValue("Translations", typeof(object));
			}

			// The stored elements may be an array, an ArrayList of elements or a ListDictionary of
			// names to ints; each shape is turned into the same array.
			object elementDictionary = info.GetValue( "_elements", typeof(object) );
			//  check for multiple formats of serialized dictionary
			if ( elementDictionary is EnumerationElement[] )
			{
				_elements = (EnumerationElement[])elementDictionary;
				return;
			}
			if ( elementDictionary is ArrayList )
			{
				_elements = (EnumerationElement[])((ArrayList)elementDictionary).ToArray( typeof(EnumerationElement) );
				return;
			}
			if ( elementDictionary is ListDictionary )
			{
				_elements = ToEnumerable( (IDictionary)elementDictionary ).ToArray();
				return;
			}
			// Any other stored shape is rejected rather than leaving the element array null.
			throw new InvalidCastException( "unexpected serialized type for " + GetType().FullName + "._elements" );
		}

		public void GetObjectData( SerializationInfo info, StreamingContext context )
		{
			info.AddValue( "_name", _name );
			info.AddValue( "_elements", _elements );
			info.AddValue( "_elseText", _elseText );
			info.AddValue( "Translations", Translations );
		}

		#endregion

		#region Public interface

		private static EnumerationDescriptor _nullEnumerationDescriptor;
		public static EnumerationDescriptor NullEnumerationDescriptor
		{
			get
			{
				// Created on first use and then returned on every call, so callers share one
				// empty, unnamed instance.
				if (_nullEnumerationDescriptor == null)
				{
					_nullEnumerationDescriptor = new EnumerationDescriptor(String.Empty, new EnumerationElement[] {});
				}
				return _nullEnumerationDescriptor;
			}
		}

		public ParameterName Name { get { return _name; } }
		
		public EnumerationElement DefaultInitialValue
		{
			// The first element in the array serves as the default; an empty enumeration has none.
			get { return _elements.Length == 0 ? null : _elements[0]; }
		}

		public string MinimumValue
		{
			get
			{
				// Starting from Int32.MaxValue means an empty enumeration reports "2147483647",
				// and elements with values 3 and -1 give "-1". MaximumValue mirrors this and
				// reports "-2147483648" when empty.
				int minValue = Int32.MaxValue;
				foreach ( var element in _elements )
				{
					minValue = Math.Min( element.Value, minValue );
				}
				return minValue.ToString();
			}
		}

		public string MaximumValue
		{
			get
			{
				int maxValue = Int32.MinValue;
				foreach ( var element in _elements )
				{
					maxValue = Math.Max( element.Value, maxValue );
				}
				return maxValue.ToString();
			}
		}

		/// <summary>
		/// If true and no else value is present this should be treated as an analog value.
		/// </summary>
		public bool IsAnalog { get; set; }

		public EnumerationElement GetEnumElement( int value )
		{
			foreach ( var element in _elements )
			{
				if ( element.Value == value )
				{
					return element;
				}
			}
			// An unknown value still yields an element: with Else text "Other", the value 9
			// becomes ("Other", 9); without Else text it becomes ("9", 9).
			return new EnumerationElement(( _elseText != null ) ? _elseText : value.ToString(), value );
		}

		public override bool Equals( object obj )
		{
			var other = obj as EnumerationDescriptor;
			// The name takes part in equality but not in the hash, which still keeps equal
			// descriptors hashing equally.
			if ( other == null || !_name.Equals( other._name ) || _elements.Length != other._elements.Length || _elseText != other._elseText )
			{
				return false;
			}
			// Elements are compared in array order, so the same elements in a different order are
			// not equal.
			for ( int i=0; i < _elements.Length; ++i )
			{
				if ( !other._elements[i].Equals( _elements[i] ) )
				{
					return false;
				}
			}
			return true;
		}

		public override int GetHashCode()
		{
			// This hashes the elements in order together with the else text, so equal descriptors
			// give equal hashes.
			unchecked
			{
				int hash = _elseText != null ? _elseText.GetHashCode() : 0;
				foreach ( var element in _elements )
				{
					// Multiplying by 31 before each add makes the hash depend on element order, as
					// Equals does.
					hash = hash * 31 + element.GetHashCode();
				}
				return hash;
			}
		}

		#region IEnumerationDataTypeDescriptor Members

		public EnumerationElement[] Elements 
		{ 
			get { return _elements; }
		}

		public string ElseText
		{
			get { return _elseText; }
		}

		public string GetName( int integerValue, IFormatProvider provider )
		{
			return GetEnumElement( integerValue ).Name;
		}

		public string GetName( TextValue nameOrInteger )
		{
			return GetEnumElement( nameOrInteger ).Name;
		}

		public int GetValue( TextValue textValue )
		{
			return GetEnumElement( textValue ).Value;
		}

		public bool IsDefined( EnumerationElement element )
		{
			// Array Contains uses EnumerationElement.Equals, so both name and value must match.
			return _elements.Contains( element );
		}

		public bool IsDefined( TextValue text )
		{
			if ( text == null )
			{
				return false;
			}
			foreach ( var element in _elements )
			{
				// Only names count here; a numeric text such as "3" is not defined even if an
				// element has the value 3.
				if ( element.Name == text.ToString() )
				{
					return true;
				}
			}
			return false;
		}

		public int Compare( TextValue name1, TextValue name2 )
		{
			// Values are widened to long before comparing. A text that neither names an element
			// nor parses as an int makes GetEnumElement throw ArgumentException.
			long value1 = GetValue( name1 );
			long value2 = GetValue( name2 );
			return value1.CompareTo( value2 );
		}

		public object Translations { get; set; }

		#endregion

		#endregion

		#region Private members

		private EnumerationElement ParseElement( XmlNode elementNode )
		{
			string name = null;
			int value = 0;
			var foundValue = false;

			foreach ( XmlNode attribute in elementNode.Attributes )
			{
				if ( attribute.Name.Equals( "Name" ) )
				{
					name = attribute.Value;
				}
				else if ( attribute.Name.Equals( "Value" ) )
				{
					// XmlConvert.ToInt32 throws FormatException on a bad number, which Parse
					// catches and logs.
					value = XmlConvert.ToInt32( attribute.Value );
					foundValue = true;
				}
				else
				{
					Trace.WriteLine( String.Format( "Unexpected Enumeration Element attribute ({0}) in Enumeration ({1}) in SID file.", attribute, _name ), "SID Parser" );
				}
			}
			if ( name == null || !foundValue )
			{
				Trace.WriteLine( String.Format( "Missing attribute(s) in Enumeration Element definition in Enumeration ({0}) in SID file.", _name ), "SID Parser" );
				throw new FormatException( String.Format( "Missing attribute(s) in Enumeration Element definition in Enumeration ({0}) in SID file.", _name ) );
			}
			return new EnumerationElement( name, value );
		}

		private EnumerationElement GetEnumElement( TextValue text )
		{
			long numericText;
			// Numbers are parsed in the value's own culture; a parse failure only means the text
			// is treated as a name.
			bool numeric = Int64.TryParse( text.ToString(), System.Globalization.NumberStyles.Integer, text.CultureInfo, out numericText );
			foreach ( var element in _elements )
			{
				// Either a name match or a value match succeeds, whichever element comes first;
				// for example "2" finds an element named "2" or one with value 2.
				if ( element.Name.Equals( text.ToString() ) || ( numeric && element.Value == numericText ) )
				{
					return element;
				}
			}
			// Unmatched numbers within int range become an element named by the text itself, so
			// "7" gives ("7", 7). Inputs such as "5000000000" or "abc" throw ArgumentException.
			if ( numeric && numericText <= Int32.MaxValue && numericText >= Int32.MinValue )
			{
				return new EnumerationElement( text.ToString(), (int)numericText );
			}
			throw new ArgumentException();
		}

		internal IConvertible ConvertToPrimitive(TextValue value)
		{
			try
			{
				return GetEnumElement( value ).Name;
			}
			catch ( ArgumentException )
			{
				// Text equal to the Else text is returned as is; any other text is read as a long
				// by TextValue.AsLong.
				if ( value.ToString().Equals( _elseText ) )
				{
					return _elseText;
				}
				return value.AsLong();
			}
		}

		#endregion

		#region Public types

		[Serializable]
		public class EnumerationElement
		{
			// Constructors
			public EnumerationElement( string name, int value )
			{
				// Refusing a null name lets Equals and GetHashCode use _name without a check.
				if ( name == null )
				{
					throw new ArgumentNullException();
				}
				_value = value;
				_name = name;
			}

			// Properties
			public int Value { get { return _value; } }
			public string Name { get { return _name; } }

			// Overrides
			public override string ToString()
			{
				return Name;
			}

			public override bool Equals( object obj )
			{
				var other = obj as EnumerationElement;
				return other != null && _value == other._value && _name.Equals( other._name );
			}

			public override int GetHashCode()
			{
				// Concatenating name and value means ("A1", 2) and ("A", 12) hash the same, and
				// Equals still tells them apart.
				return ( _name + _value ).GetHashCode();
			}

			// Data Members
			private readonly int _value;
			private readonly string _name;
		}

		#endregion

		#region Private data members

		private readonly ParameterName _name;
		private string _elseText;
		private readonly EnumerationElement[] _elements;

		#endregion
	}
}
