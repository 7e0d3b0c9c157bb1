// Stand-in for the NAnt host: a property/pattern pair given as <... property="" pattern="" if="" unless=""/>.
using System.Collections.ObjectModel;

using NAnt.Core.Attributes;

namespace NAnt.Core.Types
{
    public class Formatter : Element
    {
        private string _property;
        private string _pattern;
        private bool _ifDefined = true;
        private bool _unlessDefined;

        [TaskAttribute("property", Required = true)]
        public string Property
        {
            get { return _property; }
            set { _property = value; }
        }

        [TaskAttribute("pattern", Required = true)]
        public string Pattern
        {
            get { return _pattern; }
            set { _pattern = value; }
        }

        [TaskAttribute("if")]
        [BooleanValidator]
        public bool IfDefined
        {
            get { return _ifDefined; }
            set { _ifDefined = value; }
        }

        [TaskAttribute("unless")]
        [BooleanValidator]
        public bool UnlessDefined
        {
            get { return _unlessDefined; }
            set { _unlessDefined = value; }
        }
    }

    public class FormatterCollection : Collection<Formatter>
    {
    }
}
