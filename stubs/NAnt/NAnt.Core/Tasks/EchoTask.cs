// Stand-in for the NAnt host: the built-in <echo message=""/> (or the element's text), logged at Info.
using NAnt.Core.Attributes;

namespace NAnt.Core.Tasks
{
    [TaskName("echo")]
    public class EchoTask : Task
    {
        private string _message;

        [TaskAttribute("message")]
        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }

        protected override void ExecuteTask()
        {
            string message = _message;
            if (message == null)
            {
                message = Properties.ExpandProperties(XmlNode.InnerText.Trim(), Location);
            }
            Log(Level.Info, message);
        }
    }
}
