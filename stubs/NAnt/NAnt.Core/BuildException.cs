// Stand-in for the NAnt host: the exception that fails a build.
using System;

namespace NAnt.Core
{
    [Serializable]
    public class BuildException : ApplicationException
    {
        private readonly Location _location = Location.UnknownLocation;

        public BuildException() : base("Build failed.")
        {
        }

        public BuildException(string message) : base(message)
        {
        }

        public BuildException(string message, Location location) : base(message)
        {
            if (location != null)
            {
                _location = location;
            }
        }

        public BuildException(string message, Location location, Exception innerException) : base(message, innerException)
        {
            if (location != null)
            {
                _location = location;
            }
        }

        public Location Location
        {
            get { return _location; }
        }

        public override string ToString()
        {
            string where = _location.ToString();
            return where.Length == 0 ? Message : where + " " + Message;
        }
    }
}
