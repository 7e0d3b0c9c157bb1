// Stand-in for the NAnt host: the built-in <property name="" value=""/>. A property given on the
// command line keeps its value.
using NAnt.Core.Attributes;

namespace NAnt.Core.Tasks
{
    [TaskName("property")]
    public class PropertyTask : Task
    {
        private string _name;
        private string _value;

        [TaskAttribute("name", Required = true)]
        [StringValidator(AllowEmpty = false)]
        public string PropertyName
        {
            get { return _name; }
            set { _name = value; }
        }

        [TaskAttribute("value", Required = true)]
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        protected override void ExecuteTask()
        {
            if (!Properties.IsReadOnly(_name))
            {
                Properties[_name] = _value;
            }
        }
    }
}
