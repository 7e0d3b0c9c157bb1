// Stand-in for the NAnt host: <fileset basedir=""> with <include name=""/> children; names may hold
// the wildcards *, ? and ** (any depth of folders).
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.IO;

using NAnt.Core.Attributes;
using NAnt.Core.Util;

namespace NAnt.Core.Types
{
    public class FileSet : Element
    {
        private DirectoryInfo _baseDirectory;
        private readonly IncludeCollection _includes = new IncludeCollection();

        [TaskAttribute("basedir")]
        public DirectoryInfo BaseDirectory
        {
            get { return _baseDirectory; }
            set { _baseDirectory = value; }
        }

        [BuildElementArray("include")]
        public IncludeCollection Includes
        {
            get { return _includes; }
        }

        /// <summary>
        /// The full paths of the included files, in the order of the includes; a name without
        /// wildcards is listed whether or not the file is there.
        /// </summary>
        public StringCollection FileNames
        {
            get
            {
                StringCollection fileNames = new StringCollection();
                if (_includes.Count == 0)
                {
                    return fileNames;
                }
                string baseDirectory = _baseDirectory != null ? _baseDirectory.FullName : Project.BaseDirectory;
                foreach (Include include in _includes)
                {
                    foreach (string fileName in WildcardPattern.Find(baseDirectory, include.Name))
                    {
                        if (!fileNames.Contains(fileName))
                        {
                            fileNames.Add(fileName);
                        }
                    }
                }
                return fileNames;
            }
        }

        public class Include : Element
        {
            private string _name;

            [TaskAttribute("name", Required = true)]
            public string Name
            {
                get { return _name; }
                set { _name = value; }
            }
        }

        public class IncludeCollection : Collection<Include>
        {
        }
    }
}
