// Stand-in for the NAnt host: an element with the if and unless attributes.
using NAnt.Core.Attributes;

namespace NAnt.Core
{
    public abstract class ConditionalElement : Element
    {
        private bool _ifDefined = true;
        private bool _unlessDefined;

        /// <summary>The element counts only where this is true.</summary>
        [TaskAttribute("if")]
        [BooleanValidator]
        public bool IfDefined
        {
            get { return _ifDefined; }
            set { _ifDefined = value; }
        }

        /// <summary>The element does not count where this is true.</summary>
        [TaskAttribute("unless")]
        [BooleanValidator]
        public bool UnlessDefined
        {
            get { return _unlessDefined; }
            set { _unlessDefined = value; }
        }
    }
}
