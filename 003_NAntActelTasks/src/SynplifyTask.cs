/*
 * Runs synplify_pro.exe from InstallDir, optionally in batch mode on a script, with a fresh
 * temporary log file for each run. ExecuteTask creates the temp file, exposes it through Input and
 * builds ProgramArguments, then the inherited run starts the process, using PrepareProcess for the
 * working directory and environment. Warnings from the run are re-logged at Level.None. In a
 * finally block the temp file is deleted with up to ten attempts, and Input is cleared.
 */
using System.IO;
using System.Diagnostics;

using NAnt.Core;
using NAnt.Core.Attributes;
using NAnt.Core.Tasks;
using NAnt.Core.Types;

namespace NAnt.Actel.Tasks
{
    /// <summary>
    /// Launches Synplify Project IDE
    /// </summary>
    /// <example>
    ///   <para>Execute individual script commands.</para>
    ///   <code>
    ///     <![CDATA[
    /// <actel-synplify  scriptfile="${ActelDir}/Scripts/synplify_create.tcl"/>
    /// ]]>
    ///   </code>
    /// </example>
    [TaskName("actel-synplify")]
    public class SynplifyTask : ExternalProgramBase
    {
        #region Private Instance Fields
        /// <summary>
        /// Rebuilt on every ExecuteTask, starting with the license and log options.
        /// </summary>
        private string _synplifyArgs;
        private DirectoryInfo _installDir;
        private FileInfo _scriptfile;
        /// <summary>
        /// Non-null only while ExecuteTask is running; it is set to the new temp file and cleared
        /// in the finally block.
        /// </summary>
        private FileInfo _logFile;

        /// <summary>
        /// Null unless workingdir is given, so WorkingDirectory then resolves to InstallDir through
        /// BaseDirectory.
        /// </summary>
        private DirectoryInfo _workingDirectory;
        private OptionCollection _options = new OptionCollection();
        private EnvironmentSet _environmentSet = new EnvironmentSet();
        #endregion Private Instance Fields


        /// <summary>
        /// Initializes build task
        /// </summary>
        public SynplifyTask()
        {
        }

        /// <summary>
        /// Directory containing Packages
        /// </summary>
        [TaskAttribute("installdir", Required = true)]
        public DirectoryInfo InstallDir
        {
            get { return _installDir; }
            set { _installDir = value; }
        }


        /// <summary>
        /// Working directory used for the program execution.
        /// </summary>
        [TaskAttribute("workingdir")]
        public DirectoryInfo WorkingDirectory
        {
            get { return (_workingDirectory == null) ? BaseDirectory : _workingDirectory; }
            set { _workingDirectory = value; }
        }

        /// <summary>
        /// Script File to pass to execute.
        /// </summary>
       [TaskAttribute("scriptfile")]
        public FileInfo ScriptFile
        {
            get { return _scriptfile; }
            set { _scriptfile = value; }
        }

        [BuildElement("environment")]
        public EnvironmentSet EnvironmentSet
        {
            get { return _environmentSet; }
        }

        /// <summary>
        /// For example, InstallDir C:\Synplify\bin resolves to C:\Synplify\bin\synplify_pro.exe.
        /// </summary>
        public override string ProgramFileName
        {
            get { return Path.Combine(this.InstallDir.FullName, "synplify_pro.exe"); }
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
            get { return _synplifyArgs; }
        }

        /// <summary>
        /// The temporary log file written by the program during the run.
        /// </summary>
        public override FileInfo Input
        {
            // Null before and after a run, because ExecuteTask clears the field in its finally
            // block.
            get { return _logFile; }
        }

        public override void Log(Level messageLevel, string message)
        {
            if (!IsLogEnabledFor(messageLevel))
            {
                return;
            }

            // Same promotion as in LiberoBase: Verbose messages show at Info when the task is
            // verbose and the threshold is Info.
            if (this.Verbose && messageLevel == Level.Verbose && Project.Threshold == Level.Info)
            {
                // Bump the level up
                Project.Log(this, Level.Info, message);
            }
            else
            {
                // Warning messages are passed on at Level.None rather than Warning, while every
                // other level passes through unchanged.
                if (messageLevel == Level.Warning)
                {
                    messageLevel = Level.None;
                }
                Project.Log(this, messageLevel, message);
            }
        }
        protected override void PrepareProcess(Process process)
        {
            base.PrepareProcess(process);
            process.StartInfo.WorkingDirectory = this.WorkingDirectory.FullName;
            foreach (EnvironmentVariable variable in EnvironmentSet.EnvironmentVariables)
            {
                // Only variables whose conditions allow them are applied, and a null value becomes
                // an empty string so the name is still defined.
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
            string textfile = null;
            try
            {
                // Path.GetTempFileName creates a new, empty, uniquely named file, so each run gets
                // its own log.
                textfile = Path.GetTempFileName();
                _logFile = new FileInfo(textfile);
                // The license type and log options always come first, then -batch with the script;
                // the base class appends the user's <arg>s, e.g. -licensetype synplifypro_actel -log
                // "C:\Temp\tmp1.tmp" -batch "C:\s.tcl".
                _synplifyArgs = string.Format("-licensetype synplifypro_actel -log \"{0}\" ", textfile);
                // Without a scriptfile only the license and log options are passed. The script
                // path is quoted as given, not shortened as in LiberoBase.
                if (ScriptFile != null)
                {
                    _synplifyArgs += "-batch \"" + ScriptFile.FullName + "\" ";
                }
                base.ExecuteTask();
            }
            finally
            {
                // Still null if GetTempFileName threw, so there is nothing to delete.
                if (textfile != null)
                {
                    // The program may still hold the log file open. A failure from tries one to
                    // nine sleeps 500 ms, up to about 4.5 s in all, and the tenth failure logs and
                    // gives up without throwing.
                    int retryCount = 10;
                    while (retryCount > 0)
                    {
                        try
                        {
                            // Success breaks the loop; only an IOException leads to a retry.
                            File.Delete(textfile);
                            break;
                        }
                        catch (IOException)
                        {
                            retryCount--;
                            if (retryCount == 0)
                            {
                                Log(Level.Info, 
                                    "Gave up trying to clean up temporary file '{0}' as it is (still) in use.", 
                                    Path.GetFileName(textfile));
                            }
                            else
                            {
                                Log(Level.Info, 
                                    "Cannot delete temporary file '{0}' as it is in use. Retrying in 500mS.", 
                                    Path.GetFileName(textfile));
                                System.Threading.Thread.Sleep(500);
                            }
                        }
                    }
                }
                // Cleared even when the run threw, so Input never points at a deleted file.
                _logFile = null;
            }
        }
    }
}
