// Stand-in for the NAnt host: the build's properties and the expansion of ${name} in attribute values.
using System.Collections.Generic;
using System.Text;

namespace NAnt.Core
{
    public class PropertyDictionary
    {
        private readonly Dictionary<string, string> _properties = new Dictionary<string, string>();
        private readonly HashSet<string> _readOnly = new HashSet<string>();

        /// <summary>
        /// The value of a property, or null where it is not set.
        /// </summary>
        public string this[string name]
        {
            get
            {
                string value;
                return _properties.TryGetValue(name, out value) ? value : null;
            }
            set { _properties[name] = value; }
        }

        public bool Contains(string name)
        {
            return _properties.ContainsKey(name);
        }

        public void Remove(string name)
        {
            _properties.Remove(name);
        }

        /// <summary>
        /// Sets a property given on the command line; a &lt;property&gt; does not overwrite it.
        /// </summary>
        public void AddReadOnly(string name, string value)
        {
            _properties[name] = value;
            _readOnly.Add(name);
        }

        public bool IsReadOnly(string name)
        {
            return _readOnly.Contains(name);
        }

        /// <summary>
        /// Replaces each ${name} with the property's value; an unset property fails the build.
        /// </summary>
        public string ExpandProperties(string input, Location location)
        {
            if (input == null || input.IndexOf("${") < 0)
            {
                return input;
            }
            StringBuilder result = new StringBuilder();
            int pos = 0;
            while (pos < input.Length)
            {
                int start = input.IndexOf("${", pos);
                if (start < 0)
                {
                    break;
                }
                int end = input.IndexOf('}', start + 2);
                if (end < 0)
                {
                    throw new BuildException(string.Format("Missing '}}' in \"{0}\".", input), location);
                }
                result.Append(input, pos, start - pos);
                string name = input.Substring(start + 2, end - start - 2).Trim();
                if (!Contains(name))
                {
                    throw new BuildException(string.Format("Property '{0}' has not been set.", name), location);
                }
                result.Append(this[name]);
                pos = end + 1;
            }
            if (pos < input.Length)
            {
                result.Append(input, pos, input.Length - pos);
            }
            return result.ToString();
        }
    }
}
