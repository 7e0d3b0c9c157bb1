// Stand-in for the NAnt host: a name/value pair given as <... name="" value="" if="" unless=""/>.
using System.Collections.ObjectModel;

using NAnt.Core.Attributes;

namespace NAnt.Core.Types
{
    public class Option : ConditionalElement
    {
        private string _name;
        private string _value;

        [TaskAttribute("name", Required = true)]
        public string OptionName
        {
            get { return _name; }
            set { _name = value; }
        }

        [TaskAttribute("value")]
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }

    public class OptionCollection : Collection<Option>
    {
    }
}
