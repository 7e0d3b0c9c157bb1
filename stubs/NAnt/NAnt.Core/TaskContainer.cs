// Stand-in for the NAnt host: a task whose nested tasks run when it says so.
using System.Collections.Generic;
using System.Xml;

namespace NAnt.Core
{
    public class TaskContainer : Task
    {
        protected override void ExecuteTask()
        {
            ExecuteChildTasks();
        }

        /// <summary>
        /// Creates and runs each nested task in order, with the properties as they are now; the
        /// child elements that the container binds to its own properties are not tasks and are skipped.
        /// </summary>
        protected virtual void ExecuteChildTasks()
        {
            ICollection<string> ownElements = BoundElementNames();
            foreach (XmlNode node in XmlNode.ChildNodes)
            {
                XmlElement child = node as XmlElement;
                if (child != null && !ownElements.Contains(child.Name))
                {
                    Project.CreateTask(child).Execute();
                }
            }
        }
    }
}
