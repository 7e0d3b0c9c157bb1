/*
 * Pairs a fixed security level number with a display name that can be changed later. ToString
 * returns the name, which is null if the descriptor was constructed with null.
 */
namespace Obtanix.Sid.Descriptors
{
    public class SecurityLevelDescriptor
    {
        public SecurityLevelDescriptor(int number, string name)
        {
            _number = number;
            _name = name;
        }

        public int Number
        {
            get
            {
                return _number;
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        public override string ToString()
        {
            return Name;
        }

        private int _number;
        private string _name;
    }
}
