// Stand-in for the NAnt host: the base of every task, with the common attributes and the logging.
using System;
using System.Globalization;

using NAnt.Core.Attributes;

namespace NAnt.Core
{
    public abstract class Task : ConditionalElement
    {
        private bool _failOnError = true;
        private bool _verbose;

        /// <summary>When false, a failure of the task is logged and the build goes on.</summary>
        [TaskAttribute("failonerror")]
        [BooleanValidator]
        public bool FailOnError
        {
            get { return _failOnError; }
            set { _failOnError = value; }
        }

        /// <summary>Logs the task's verbose messages too.</summary>
        [TaskAttribute("verbose")]
        [BooleanValidator]
        public bool Verbose
        {
            get { return _verbose; }
            set { _verbose = value; }
        }

        /// <summary>The element name given by the task's [TaskName].</summary>
        public string Name
        {
            get
            {
                TaskNameAttribute taskName = (TaskNameAttribute)Attribute.GetCustomAttribute(GetType(), typeof(TaskNameAttribute), true);
                return taskName == null ? GetType().Name : taskName.Name;
            }
        }

        /// <summary>
        /// Runs the task unless its if/unless conditions say no; any failure comes out as a
        /// BuildException, or is logged where failonerror is false.
        /// </summary>
        public void Execute()
        {
            if (!IfDefined || UnlessDefined)
            {
                return;
            }
            try
            {
                ExecuteTask();
            }
            catch (Exception ex)
            {
                BuildException buildException = ex as BuildException ?? new BuildException(ex.Message, Location, ex);
                if (FailOnError)
                {
                    if (buildException == ex)
                    {
                        throw;
                    }
                    throw buildException;
                }
                Log(Level.Error, buildException.Message);
            }
        }

        protected abstract void ExecuteTask();

        /// <summary>
        /// True where a message at this level would be shown: at or above the project's threshold,
        /// and verbose messages too for a verbose task.
        /// </summary>
        public bool IsLogEnabledFor(Level messageLevel)
        {
            if (Verbose && messageLevel == Level.Verbose)
            {
                return true;
            }
            return messageLevel >= Project.Threshold;
        }

        public virtual void Log(Level messageLevel, string message)
        {
            if (!IsLogEnabledFor(messageLevel))
            {
                return;
            }
            if (Verbose && messageLevel == Level.Verbose)
            {
                messageLevel = Level.Info;
            }
            Project.Log(this, messageLevel, message);
        }

        public void Log(Level messageLevel, string message, params object[] args)
        {
            Log(messageLevel, string.Format(CultureInfo.InvariantCulture, message, args));
        }
    }
}
