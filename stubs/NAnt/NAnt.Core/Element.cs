// Stand-in for the NAnt host: the base of tasks and types, which binds an element's XML attributes and
// child elements to the properties marked with the attributes of NAnt.Core.Attributes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Xml;

using NAnt.Core.Attributes;

namespace NAnt.Core
{
    public abstract class Element
    {
        private Project _project;
        private Location _location = Location.UnknownLocation;
        private XmlElement _xmlNode;

        public Project Project
        {
            get { return _project; }
        }

        public PropertyDictionary Properties
        {
            get { return _project.Properties; }
        }

        public Location Location
        {
            get { return _location; }
        }

        /// <summary>The build-file element this one was made from.</summary>
        protected XmlElement XmlNode
        {
            get { return _xmlNode; }
        }

        /// <summary>
        /// Sets the marked properties from the element: attributes (expanded, validated, converted)
        /// and child elements.
        /// </summary>
        internal void Initialize(XmlElement element, Project project)
        {
            _project = project;
            _xmlNode = element;
            _location = project.GetLocation(element);
            foreach (PropertyInfo property in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                TaskAttributeAttribute attribute = (TaskAttributeAttribute)Attribute.GetCustomAttribute(property, typeof(TaskAttributeAttribute), true);
                if (attribute != null)
                {
                    InitializeAttribute(property, attribute);
                }
                BuildElementAttribute buildElement = (BuildElementAttribute)Attribute.GetCustomAttribute(property, typeof(BuildElementAttribute), true);
                if (buildElement != null)
                {
                    InitializeChildElement(property, buildElement);
                }
            }
        }

        /// <summary>The names of the child elements that this element binds to its own properties.</summary>
        internal ICollection<string> BoundElementNames()
        {
            List<string> names = new List<string>();
            foreach (PropertyInfo property in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                BuildElementAttribute buildElement = (BuildElementAttribute)Attribute.GetCustomAttribute(property, typeof(BuildElementAttribute), true);
                if (buildElement != null)
                {
                    names.Add(buildElement.Name);
                }
            }
            return names;
        }

        private void InitializeAttribute(PropertyInfo property, TaskAttributeAttribute attribute)
        {
            XmlAttribute xmlAttribute = _xmlNode.Attributes[attribute.Name];
            if (xmlAttribute == null)
            {
                if (attribute.Required)
                {
                    throw new BuildException(string.Format("'{0}' is a required attribute of <{1} ... />.", attribute.Name, _xmlNode.Name), _location);
                }
                return;
            }
            string value = _project.Properties.ExpandProperties(xmlAttribute.Value, _location);
            foreach (ValidatorAttribute validator in Attribute.GetCustomAttributes(property, typeof(ValidatorAttribute), true))
            {
                try
                {
                    validator.Validate(value);
                }
                catch (BuildException ex)
                {
                    throw new BuildException(string.Format("Invalid value '{0}' for attribute '{1}' of <{2} ... />: {3}", value, attribute.Name, _xmlNode.Name, ex.Message), _location);
                }
            }
            object converted;
            try
            {
                converted = ConvertValue(value, property.PropertyType);
            }
            catch (Exception ex)
            {
                throw new BuildException(string.Format("'{0}' is not a valid value for attribute '{1}' of <{2} ... />: {3}", value, attribute.Name, _xmlNode.Name, ex.Message), _location);
            }
            property.SetValue(this, converted, null);
        }

        private object ConvertValue(string value, Type type)
        {
            if (type == typeof(string))
            {
                return value;
            }
            if (type == typeof(bool))
            {
                return bool.Parse(value);
            }
            if (type.IsEnum)
            {
                return Enum.Parse(type, value, true);
            }
            if (type == typeof(DirectoryInfo))
            {
                return new DirectoryInfo(_project.GetFullPath(value));
            }
            if (type == typeof(FileInfo))
            {
                return new FileInfo(_project.GetFullPath(value));
            }
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        private void InitializeChildElement(PropertyInfo property, BuildElementAttribute buildElement)
        {
            BuildElementArrayAttribute array = buildElement as BuildElementArrayAttribute;
            if (array == null)
            {
                XmlElement child = FindChild(_xmlNode, buildElement.Name);
                if (child == null)
                {
                    if (buildElement.Required)
                    {
                        throw new BuildException(string.Format("<{0}> is a required element of <{1} ... />.", buildElement.Name, _xmlNode.Name), _location);
                    }
                    return;
                }
                object instance = property.CanWrite && !property.PropertyType.IsAbstract
                    ? Activator.CreateInstance(property.PropertyType)
                    : property.GetValue(this, null);
                InitializeItem(instance, child);
                if (property.CanWrite)
                {
                    property.SetValue(this, instance, null);
                }
                return;
            }

            List<XmlElement> items = new List<XmlElement>();
            BuildElementCollectionAttribute collection = array as BuildElementCollectionAttribute;
            if (collection != null)
            {
                XmlElement holder = FindChild(_xmlNode, collection.Name);
                if (holder != null)
                {
                    items.AddRange(FindChildren(holder, collection.ChildElementName));
                }
            }
            else
            {
                items.AddRange(FindChildren(_xmlNode, array.Name));
            }
            if (items.Count == 0)
            {
                if (array.Required)
                {
                    throw new BuildException(string.Format("<{0}> is a required element of <{1} ... />.", array.Name, _xmlNode.Name), _location);
                }
                return;
            }
            object list = property.GetValue(this, null);
            if (list == null)
            {
                list = Activator.CreateInstance(property.PropertyType);
                property.SetValue(this, list, null);
            }
            MethodInfo add = list.GetType().GetMethod("Add");
            Type itemType = add.GetParameters()[0].ParameterType;
            foreach (XmlElement item in items)
            {
                object instance = Activator.CreateInstance(itemType);
                InitializeItem(instance, item);
                add.Invoke(list, new object[] { instance });
            }
        }

        private void InitializeItem(object instance, XmlElement xml)
        {
            Element element = instance as Element;
            if (element != null)
            {
                element.Initialize(xml, _project);
            }
        }

        private static XmlElement FindChild(XmlElement parent, string name)
        {
            foreach (XmlElement child in FindChildren(parent, name))
            {
                return child;
            }
            return null;
        }

        private static IEnumerable<XmlElement> FindChildren(XmlElement parent, string name)
        {
            foreach (XmlNode node in parent.ChildNodes)
            {
                XmlElement child = node as XmlElement;
                if (child != null && child.Name == name)
                {
                    yield return child;
                }
            }
        }
    }
}
