using System;
using System.Runtime.Serialization;

namespace Obtanix.Utility
{
    /// <summary>
    /// Lets deserialization constructors test for a stored entry before reading it, so streams
    /// written by older versions (which lack newer entries or store them with another type) still
    /// load.
    /// </summary>
    public static class SerializationInfoWrapper
    {
        /// <summary>
        /// True when the stream holds an entry with this name.
        /// </summary>
        public static bool Exists(SerializationInfo info, string name)
        {
            return Find(info, name) != null;
        }

        /// <summary>
        /// True when the entry exists and its value (null included) can be read as the given type.
        /// </summary>
        public static bool CanGetValue(SerializationInfo info, string name, Type type)
        {
            object[] entry = Find(info, name);
            return entry != null && (entry[0] == null || type.IsInstanceOfType(entry[0]));
        }

        private static object[] Find(SerializationInfo info, string name)
        {
            foreach (SerializationEntry entry in info)
            {
                if (entry.Name.Equals(name))
                {
                    return new object[] { entry.Value };
                }
            }
            return null;
        }
    }
}
