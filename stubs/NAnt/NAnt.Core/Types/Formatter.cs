// Stand-in for the NAnt host: a property/pattern pair given as <... property="" pattern="" if="" unless=""/>.
using System.Collections.ObjectModel;

using NAnt.Core.Attributes;

namespace NAnt.Core.Types
{
    public class Formatter : ConditionalElement
    {
        private string _property;
        private string _pattern;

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
    }

    public class FormatterCollection : Collection<Formatter>
    {
    }
}
