/*
 * Holds descriptive properties of a SID file: its application identifier, specification,
 * description, location and file name. Each is a plain read/write property with no validation. The
 * string values start as null and stay so until a caller assigns them after construction.
 */
using System;

namespace Obtanix.Sid
{
    public class SidFileProperties
    {
        /// <summary>
        /// No setup happens here; every property keeps its default until assigned.
        /// </summary>
        public SidFileProperties()
        {
        }

        public ApplicationIdentifier Identifier
        {
            get
            {
                return _identifier;
            }
            set
            {
                _identifier = value;
            }
        }

        public String Specification
        {
            get
            {
                return _specification;
            }
            set
            {
                _specification = value;
            }
        }

        public String Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }

        public String Location
        {
            get
            {
                return _location;
            }
            set
            {
                _location = value;
            }
        }

        public String FileName
        {
            get
            {
                return _fileName;
            }
            set
            {
                _fileName = value;
            }
        }

        
        /// <summary>
        /// Backing fields for the properties above; only those accessors read or write them.
        /// </summary>
        private ApplicationIdentifier _identifier;
        private String _specification;
        private String _description;
        private String _location;
        private String _fileName;
    }
}
