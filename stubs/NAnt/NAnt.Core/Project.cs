// Stand-in for the NAnt host: loads a build file, finds the task assemblies beside NAnt.Core.dll and
// runs the build file's tasks in order. The console start and the tests both run builds through it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;

using NAnt.Core.Attributes;

namespace NAnt.Core
{
    public class Project
    {
        private static Dictionary<string, Type> _taskTypes;
        private static readonly object _taskTypesLock = new object();

        private readonly XmlDocument _document;
        private readonly string _buildFile;
        private readonly string _baseDirectory;
        private readonly PropertyDictionary _properties = new PropertyDictionary();
        private readonly object _outputLock = new object();
        private Level _threshold = Level.Info;
        private TextWriter _output = Console.Out;

        /// <summary>Loads the build file at the given path; relative paths in it are taken from its folder.</summary>
        public Project(string buildFile)
        {
            _buildFile = Path.GetFullPath(buildFile);
            _baseDirectory = Path.GetDirectoryName(_buildFile);
            using (XmlReader reader = XmlReader.Create(_buildFile))
            {
                _document = Load(reader);
            }
        }

        private Project(XmlDocument document, string baseDirectory)
        {
            _document = document;
            _baseDirectory = Path.GetFullPath(baseDirectory);
        }

        /// <summary>A project from build-file text; relative paths in it are taken from baseDirectory.</summary>
        public static Project FromXml(string xml, string baseDirectory)
        {
            using (XmlReader reader = XmlReader.Create(new StringReader(xml)))
            {
                return new Project(Load(reader), baseDirectory);
            }
        }

        private static XmlDocument Load(XmlReader reader)
        {
            BuildDocument document = new BuildDocument();
            document.Load(reader);
            if (document.DocumentElement == null || document.DocumentElement.Name != "project")
            {
                throw new BuildException("The build file has no <project> root element.");
            }
            return document;
        }

        public PropertyDictionary Properties
        {
            get { return _properties; }
        }

        public string BaseDirectory
        {
            get { return _baseDirectory; }
        }

        /// <summary>Messages below this level are not written.</summary>
        public Level Threshold
        {
            get { return _threshold; }
            set { _threshold = value; }
        }

        /// <summary>Where the log lines go, one "Level [task] message" line a message.</summary>
        public TextWriter Output
        {
            get { return _output; }
            set { _output = value; }
        }

        /// <summary>Runs the tasks under &lt;project&gt; in order; a failing task ends the build with a BuildException.</summary>
        public void Run()
        {
            foreach (XmlNode node in _document.DocumentElement.ChildNodes)
            {
                XmlElement element = node as XmlElement;
                if (element != null)
                {
                    CreateTask(element).Execute();
                }
            }
        }

        public void Log(Task task, Level messageLevel, string message)
        {
            if (messageLevel < _threshold)
            {
                return;
            }
            lock (_outputLock)
            {
                _output.WriteLine("{0} [{1}] {2}", messageLevel, task.Name, message);
                _output.Flush();
            }
        }

        /// <summary>A path from the build file, made absolute against the project's base directory.</summary>
        internal string GetFullPath(string path)
        {
            return Path.GetFullPath(Path.Combine(_baseDirectory, path));
        }

        /// <summary>Creates the task that the element names and binds the element to it.</summary>
        internal Task CreateTask(XmlElement element)
        {
            Type type;
            if (!TaskTypes().TryGetValue(element.Name, out type))
            {
                throw new BuildException(string.Format("Invalid element <{0}>. Unknown task or datatype.", element.Name), GetLocation(element));
            }
            Task task = (Task)Activator.CreateInstance(type);
            task.Initialize(element, this);
            return task;
        }

        internal Location GetLocation(XmlElement element)
        {
            LineElement lineElement = element as LineElement;
            if (lineElement == null)
            {
                return Location.UnknownLocation;
            }
            return new Location(_buildFile ?? "(build file)", lineElement.Line, lineElement.Column);
        }

        /// <summary>
        /// The [TaskName] classes of NAnt.Core and of the assemblies in NAnt.Core.dll's folder that
        /// reference NAnt.Core, found once a process.
        /// </summary>
        private static Dictionary<string, Type> TaskTypes()
        {
            lock (_taskTypesLock)
            {
                if (_taskTypes == null)
                {
                    Dictionary<string, Type> types = new Dictionary<string, Type>();
                    Assembly core = typeof(Project).Assembly;
                    AddTaskTypes(core, types);
                    // CodeBase is the original file even where the assembly runs from a shadow copy.
                    string directory = Path.GetDirectoryName(new Uri(core.CodeBase).LocalPath);
                    foreach (string file in Directory.GetFiles(directory, "*.dll"))
                    {
                        Assembly assembly = LoadAssembly(file);
                        if (assembly != null && assembly != core && References(assembly, core))
                        {
                            AddTaskTypes(assembly, types);
                        }
                    }
                    _taskTypes = types;
                }
                return _taskTypes;
            }
        }

        private static Assembly LoadAssembly(string file)
        {
            try
            {
                string name = AssemblyName.GetAssemblyName(file).Name;
                foreach (Assembly loaded in AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (loaded.GetName().Name == name)
                    {
                        return loaded;
                    }
                }
                return Assembly.LoadFrom(file);
            }
            catch (Exception)
            {
                // Not a managed assembly, or one that cannot be loaded here: it holds no tasks.
                return null;
            }
        }

        private static bool References(Assembly assembly, Assembly core)
        {
            string coreName = core.GetName().Name;
            foreach (AssemblyName reference in assembly.GetReferencedAssemblies())
            {
                if (reference.Name == coreName)
                {
                    return true;
                }
            }
            return false;
        }

        private static void AddTaskTypes(Assembly assembly, Dictionary<string, Type> types)
        {
            Type[] candidates;
            try
            {
                candidates = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                candidates = ex.Types;
            }
            foreach (Type type in candidates)
            {
                if (type == null || type.IsAbstract || !typeof(Task).IsAssignableFrom(type))
                {
                    continue;
                }
                TaskNameAttribute taskName = (TaskNameAttribute)Attribute.GetCustomAttribute(type, typeof(TaskNameAttribute), false);
                if (taskName != null)
                {
                    types[taskName.Name] = type;
                }
            }
        }

        /// <summary>An XmlDocument whose elements keep their line and column in the build file.</summary>
        private sealed class BuildDocument : XmlDocument
        {
            private IXmlLineInfo _lineInfo;

            public override void Load(XmlReader reader)
            {
                _lineInfo = reader as IXmlLineInfo;
                base.Load(reader);
                _lineInfo = null;
            }

            public override XmlElement CreateElement(string prefix, string localName, string namespaceURI)
            {
                LineElement element = new LineElement(prefix, localName, namespaceURI, this);
                if (_lineInfo != null)
                {
                    element.Line = _lineInfo.LineNumber;
                    element.Column = _lineInfo.LinePosition;
                }
                return element;
            }
        }

        private sealed class LineElement : XmlElement
        {
            internal int Line;
            internal int Column;

            internal LineElement(string prefix, string localName, string namespaceURI, XmlDocument document)
                : base(prefix, localName, namespaceURI, document)
            {
            }
        }
    }
}
