// Stand-in for the NAnt host: one <arg value=""/> (a single argument, quoted where it holds a space)
// or <arg line=""/> (passed as written) of an external program.
using System.Collections.ObjectModel;

using NAnt.Core.Attributes;

namespace NAnt.Core.Types
{
    public class Argument : ConditionalElement
    {
        private string _value;
        private string _line;

        [TaskAttribute("value")]
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        [TaskAttribute("line")]
        public string Line
        {
            get { return _line; }
            set { _line = value; }
        }

        /// <summary>The argument as it goes on the command line.</summary>
        public override string ToString()
        {
            if (_line != null)
            {
                return _line;
            }
            if (_value == null)
            {
                return "";
            }
            return _value.Length == 0 || _value.IndexOf(' ') >= 0 ? "\"" + _value + "\"" : _value;
        }
    }

    public class ArgumentCollection : Collection<Argument>
    {
    }
}
