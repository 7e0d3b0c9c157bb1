// Stand-in for the NAnt host: <environment> with <variable name="" value="" if="" unless=""/> children.
using System.Collections.ObjectModel;

using NAnt.Core.Attributes;

namespace NAnt.Core.Types
{
    public class EnvironmentSet : Element
    {
        private readonly EnvironmentVariableCollection _variables = new EnvironmentVariableCollection();

        [BuildElementArray("variable")]
        public EnvironmentVariableCollection EnvironmentVariables
        {
            get { return _variables; }
        }
    }

    public class EnvironmentVariable : Element
    {
        private string _name;
        private string _value;
        private bool _ifDefined = true;
        private bool _unlessDefined;

        [TaskAttribute("name", Required = true)]
        public string VariableName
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

    public class EnvironmentVariableCollection : Collection<EnvironmentVariable>
    {
    }
}
