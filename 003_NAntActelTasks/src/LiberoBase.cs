/*
 * Runs a tool executable from InstallDir as a NAnt task, passing one quoted SCRIPT: argument built
 * from ScriptFile and ScriptArguments, while subclasses supply only ProgramFileName. ExecuteTask
 * builds the argument string and hands over to the inherited run, which calls PrepareProcess to
 * set the working directory and environment. Info messages that reach Log are checked for "error:"
 * and "warning:" and re-logged at the matching level. An error match sets a flag that makes
 * ExecuteTask throw once the run ends. When no scriptfile is given, nothing is launched.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;

using NAnt.Core;
using NAnt.Core.Attributes;
using NAnt.Core.Tasks;
using NAnt.Core.Types;

namespace NAnt.Actel.Tasks
{
    public class LiberoBase: ExternalProgramBase
    {
        /// <summary>
        /// Rebuilt on every ExecuteTask and returned unchanged by ProgramArguments.
        /// </summary>
        private string _liberoArgs;
        private DirectoryInfo _installDir;
        private FileInfo _scriptfile;
        private string _scriptArgs;
        #region Component
        /// <summary>
        /// Set by Log when an Info message contains "error:" in any letter case; read by
        /// ExecuteTask after the program finishes.
        /// </summary>
        private bool _bErrorOccurred=false;

        /// <summary>
        /// Win32 call that writes the short 8.3 form of an existing path into shortPath, up to
        /// shortPathLength characters.
        /// </summary>
        [DllImport("kernel32.dll", CharSet=CharSet.Auto)]
        private static extern int GetShortPathName([MarshalAs(UnmanagedType.LPTStr)] string path, [MarshalAs(UnmanagedType.LPTStr)] StringBuilder shortPath, int shortPathLength);
        /// <summary>
        /// Null unless workingdir is given, in which case WorkingDirectory falls back to
        /// BaseDirectory.
        /// </summary>
        private DirectoryInfo _workingDirectory;


        private OptionCollection _options = new OptionCollection();
        /// <summary>
        /// Filled from nested environment elements and copied onto the process in PrepareProcess.
        /// </summary>
        private EnvironmentSet _environmentSet = new EnvironmentSet();

        public LiberoBase() { }

        # region Task properties


        /// <summary>
        /// Directory containing Libero Assistants
        /// </summary>
        [TaskAttribute("installdir", Required=true)]
        public DirectoryInfo InstallDir
        {
            get { return _installDir; }
            set { _installDir = value; }
        }
        #endregion Task properties

        #region Overrides of ExternalProgramBase base members

        /// <summary>
        /// Working directory used for the program execution.
        /// </summary>
        [TaskAttribute("workingdir")]
        public DirectoryInfo WorkingDirectory
        {
            // With no workingdir the program runs in InstallDir, because BaseDirectory returns it.
            get { return (_workingDirectory == null) ? BaseDirectory : _workingDirectory; }
            set { _workingDirectory = value; }
        }

        /// <summary>
        /// Directory where build output files will initially be placed.
        /// </summary>
        public override DirectoryInfo BaseDirectory
        {
            get { return InstallDir; }
        }

        /// <summary>
        /// Arguments to pass to the program.
        /// </summary>
        public override string ProgramArguments
        {
            // Holds only the SCRIPT: argument and stays null until ExecuteTask has run.
            get { return _liberoArgs; }
        }
        #endregion
        /// <summary>
        /// Script file to run
        /// </summary>
        [TaskAttribute("scriptfile")]
        public FileInfo ScriptFile
        {
            get { return _scriptfile; }
            set { _scriptfile = value; }
        }
        /// <summary>
        /// Script Arguments
        /// </summary>
        [TaskAttribute("scriptarguments")]
        public string ScriptArguments
        {
            get { return _scriptArgs; }
            set { _scriptArgs = value; }
        }

        [BuildElement("environment")]
        public EnvironmentSet EnvironmentSet
        {
            get { return _environmentSet; }
        }

        /// <summary>
        /// Logs a message with the given priority.
        /// </summary>
        /// <param name="messageLevel">The message priority at which the specified message is to be logged.</param>
        /// <param name="message">The message to be logged.</param>
        public override void Log(Level messageLevel, string message)
        {
            if (!IsLogEnabledFor(messageLevel))
            {
                return;
            }

            // A verbose task whose project threshold is Info would otherwise hide Verbose output,
            // so those messages are raised to Info.
            if (this.Verbose && messageLevel == Level.Verbose && Project.Threshold == Level.Info)
            {
                // Bump the level up
                Project.Log(this, Level.Info, message);
            }
            else
            {
                // Only Info messages are reclassified, and "error:" is tested first, so a line
                // such as "Warning: see error: 5" becomes an Error and sets the flag.
                if (messageLevel == Level.Info)
                {
                    string lower_message = message.ToLower();
                    if (lower_message.Contains("error:"))
                    {
                        messageLevel = Level.Error;
                        _bErrorOccurred = true;
                    }
                    else if (lower_message.Contains("warning:"))
                    {
                        messageLevel = Level.Warning;
                    }
                }

                Project.Log(this, messageLevel, message);
            }
        }
        protected override void PrepareProcess(Process process)
        {
            base.PrepareProcess(process);
            // Replaces whatever working directory the inherited preparation chose.
            process.StartInfo.WorkingDirectory = this.WorkingDirectory.FullName;
            foreach (EnvironmentVariable variable in EnvironmentSet.EnvironmentVariables)
            {
                // Only variables whose if/unless conditions allow them are set, and a null value
                // is stored as an empty string so the variable still exists for the program.
                if (variable.IfDefined && !variable.UnlessDefined)
                {
                    if (variable.Value == null)
                    {
                        process.StartInfo.EnvironmentVariables[variable.VariableName] = "";
                    }
                    else
                    {
                        process.StartInfo.EnvironmentVariables[variable.VariableName] = variable.Value;
                    }
                }
            }

        }
        /// <summary>
        /// Runs build.
        /// </summary>
        protected override void ExecuteTask()
        {
            // assemble the arguments

            _liberoArgs = "";

            
            // Build the argument list for the executable
            if (ScriptFile != null)
            {
                // The short path form keeps spaces out of the script path, so "SCRIPT:path args"
                // stays one quoted argument; a null ScriptArguments leaves just a trailing space.
                _liberoArgs += string.Format("\"SCRIPT:{0} {1}\"", GetShortPath(ScriptFile.FullName), ScriptArguments);
                base.ExecuteTask();
                // The build fails on any "error:" line even when the program exits normally.
                if (_bErrorOccurred)
                {
                    throw new BuildException();
                }
            }
        }


        /// <summary>
        /// Uses a 260-character buffer, the classic MAX_PATH size, and returns whatever the API
        /// wrote there.
        /// </summary>
        private static string GetShortPath(string path)
        {
            StringBuilder shortPath = new StringBuilder(260);
            GetShortPathName(path, shortPath, 260);

            return shortPath.ToString();
        }

        #endregion
    }
}
