/*
 * Stores a hierarchical parameter name as one escaped string, in which a single period separates
 * parts and a doubled period stands for a literal period inside a part. An instance can start
 * empty, from an already escaped string, or as a copy. Unescaped parts are added through
 * AddSubordinate, which escapes each one before joining it on. Reading goes the other way: AsArray
 * splits the escaped string back into parts, and LastSubName takes the final one. Equality,
 * hashing, ordering and serialization all use the escaped string alone.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Obtanix.Sid.Descriptors
{
    [System.Serializable]
    [System.ComponentModel.TypeConverter(typeof(ParameterNameConverter))]
    public class ParameterName : ISerializable, IComparable
    {
        public const string PropertyDescription = "The name of the parameter associated with this component. The name is hiearchical and the parts of the name are separated with a period ('.').  Periods within a name are represented with two periods ('..'). Parameter names are defined by the device application.";
        private const string Delimiter = ".";
        private const char DelimiterChar = '.';
        private const string EscapeSequence = "..";

        /// <summary>
        /// Always held in escaped form, and an empty string means a name with no parts.
        /// </summary>
        string _delimitedName = String.Empty;

        public ParameterName()
        {
        }

        /// <summary>
        /// The argument is stored as given, so it must already use doubled periods for literal
        /// periods; null leaves the name empty.
        /// </summary>
        public ParameterName(string escapedName)
        {
            if (escapedName != null)
            {
                _delimitedName = escapedName;
            }
        }

        public ParameterName(ParameterName other)
        {
            _delimitedName = other._delimitedName;
        }

        public virtual ParameterName Clone()
        {
            return new ParameterName(this);
        }

        public ParameterName(ParameterName prefix, string suffix)
            : this(prefix)
        {
            AddSubordinate(suffix);
        }

        /// <summary>
        /// Doubles every period so the text can sit inside one part: "v1.2" becomes "v1..2".
        /// </summary>
        public static string EscapeName(string name)
        {
            return name.Replace(Delimiter, EscapeSequence);
        }

        /// <summary>
        /// The inputs are joined without escaping, so callers must pass parts that are already
        /// escaped.
        /// </summary>
        public static string ConcatinateWithDelimiter(string name1, string name2)
        {
            return name1 + Delimiter + name2;
        }

        public static string ConcatinateWithDelimiter(string[] names)
        {
            // Starts from the first entry, so the array needs at least one element.
            string temp = names[0];
            for (int i = 1; i < names.Length; i++)
            {
                temp = temp + Delimiter + names[i];
            }
            return temp;
        }

        public static string[] UnconcatinateWithDelimiter(string escapedName)
        {
            List<string> list = new List<string>();
            string temp = String.Empty;
            for (int i = 0; i < escapedName.Length; i++)
            {
                // The bounds check keeps the lookahead inside the string, so a period in the last
                // position is kept as ordinary text.
                if (escapedName[i] == DelimiterChar && i < escapedName.Length - 1)
                {
                    // Trace for "a...b": the first two periods form an escape and add "." to the
                    // current part, and the third period splits, giving ["a.", "b"]. A leading
                    // period yields an empty first part.
                    if (escapedName[i + 1] == DelimiterChar)
                    {
                        i++;
                        temp = temp + escapedName[i].ToString();
                    }
                    else
                    {
                        list.Add(temp);
                        temp = String.Empty;
                    }
                }
                else
                {
                    temp = temp + escapedName[i].ToString();
                }
            }
            // A trailing empty part is not added, so an empty input returns an empty array.
            if (temp.Length > 0)
            {
                list.Add(temp);
            }
            return list.ToArray();
        }



        public ParameterName(SerializationInfo info, StreamingContext context)
        {
            _delimitedName = info.GetString("_delimitedName");
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("_delimitedName", _delimitedName);
        }

        public virtual string EscapedName
        {
            get { return _delimitedName; }
        }

        [Browsable(false)]
        public string[] AsArray
        {
            get { return UnconcatinateWithDelimiter(EscapedName); }
        }

        [Browsable(false)]
        public string DisplayName
        {
            // Collapses each doubled period, so "a...b" shows as "a..b" and a delimiter can no
            // longer be told apart from an escaped period; AsArray keeps the parts distinct.
            get { return EscapedName.Replace(EscapeSequence, Delimiter); }
        }


        [Browsable(false)]
        public string LastSubName
        {
            get
            {
                string[] parts = AsArray;
                return parts[parts.Length - 1];
            }
        }

        public void AddSubordinate(string name)
        {
            if (String.IsNullOrEmpty(name))
            {
                return;
            }
            // Escaping first keeps a name such as "speed.max" as one part: appending it to "motor"
            // gives "motor.speed..max".
            string escapedName = name.Replace(Delimiter, EscapeSequence);
            // Skipping the delimiter when the name is empty avoids an empty leading part.
            if (String.IsNullOrEmpty(_delimitedName))
            {
                _delimitedName = escapedName;
                return;
            }
            _delimitedName = _delimitedName + DelimiterChar + escapedName;
        }

        public override bool Equals(object other)
        {
            ParameterName otherParameterName = other as ParameterName;
            if (otherParameterName == null)
            {
                return false;
            }
            // Uses ordinal string equality on the escaped form, which matches the hash used by
            // GetHashCode.
            return this.EscapedName.Equals(otherParameterName.EscapedName);
        }

        public override int GetHashCode()
        {
            return EscapedName.GetHashCode();
        }

        public override string ToString()
        {
            return DisplayName;
        }
        #region IComparable Members

        public int CompareTo(object other)
        {
            ParameterName otherParameterName = other as ParameterName;
            if (otherParameterName == null)
            {
                // Null and non-ParameterName arguments sort after this instance.
                return -1;
            }
            // string.CompareTo is culture-sensitive, unlike the ordinal Equals above.
            return EscapedName.CompareTo(otherParameterName.EscapedName);
        }

        #endregion

        /// <summary>
        /// A single shared instance with an empty name, and it equals any other empty
        /// ParameterName; AddSubordinate on it changes it for every holder of the reference.
        /// </summary>
        public static ParameterName NullParameterName = new ParameterName();
    }


}
