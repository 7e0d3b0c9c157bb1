// Stand-in for the NAnt host: the attributes that bind a task's properties to its build-file element.
using System;

namespace NAnt.Core.Attributes
{
    /// <summary>Names the build-file element that creates the task.</summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class TaskNameAttribute : Attribute
    {
        private readonly string _name;

        public TaskNameAttribute(string name)
        {
            _name = name;
        }

        public string Name
        {
            get { return _name; }
        }
    }

    /// <summary>Binds a property to an XML attribute of the element.</summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public sealed class TaskAttributeAttribute : Attribute
    {
        private readonly string _name;

        public TaskAttributeAttribute(string name)
        {
            _name = name;
        }

        public string Name
        {
            get { return _name; }
        }

        public bool Required { get; set; }
    }

    /// <summary>Binds a property to one child element.</summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public class BuildElementAttribute : Attribute
    {
        private readonly string _name;

        public BuildElementAttribute(string name)
        {
            _name = name;
        }

        public string Name
        {
            get { return _name; }
        }

        public bool Required { get; set; }
    }

    /// <summary>Binds a collection property to the repeated child elements of one name.</summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public class BuildElementArrayAttribute : BuildElementAttribute
    {
        public BuildElementArrayAttribute(string name) : base(name)
        {
        }
    }

    /// <summary>Binds a collection property to a child element that holds the items.</summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public sealed class BuildElementCollectionAttribute : BuildElementArrayAttribute
    {
        private readonly string _childElementName;

        public BuildElementCollectionAttribute(string collectionName, string childElementName) : base(collectionName)
        {
            _childElementName = childElementName;
        }

        public string ChildElementName
        {
            get { return _childElementName; }
        }
    }
}
