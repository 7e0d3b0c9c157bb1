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

    /// <summary>A variable given as &lt;variable name="" value="" if="" unless=""/&gt;.</summary>
    public class EnvironmentVariable : Option
    {
        public string VariableName
        {
            get { return OptionName; }
        }
    }

    public class EnvironmentVariableCollection : Collection<EnvironmentVariable>
    {
    }
}
