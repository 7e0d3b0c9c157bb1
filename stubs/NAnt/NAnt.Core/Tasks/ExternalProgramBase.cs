// Stand-in for the NAnt host: the base of tasks that run an external program. Its standard output is
// logged at Info and its standard error at Warning through the task's Log, the lines of the Input file
// (where there is one) are logged after the run, and a non-zero exit code fails the task.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Text;

using NAnt.Core.Attributes;
using NAnt.Core.Types;

namespace NAnt.Core.Tasks
{
    public abstract class ExternalProgramBase : Task
    {
        private readonly ArgumentCollection _arguments = new ArgumentCollection();
        private DirectoryInfo _baseDirectory;
        private int _timeout = int.MaxValue;

        /// <summary>The program to run; the task's name unless a task says otherwise.</summary>
        public virtual string ProgramFileName
        {
            get { return Name; }
        }

        /// <summary>The arguments the task itself gives, before the &lt;arg&gt; elements.</summary>
        public abstract string ProgramArguments { get; }

        /// <summary>The folder the program runs in; the project's folder unless set.</summary>
        public virtual DirectoryInfo BaseDirectory
        {
            get { return _baseDirectory ?? new DirectoryInfo(Project.BaseDirectory); }
            set { _baseDirectory = value; }
        }

        /// <summary>A file the program writes its messages to; its lines are logged after the run.</summary>
        public virtual FileInfo Input
        {
            get { return null; }
        }

        /// <summary>Milliseconds the program may run before it is stopped and the task fails.</summary>
        [TaskAttribute("timeout")]
        [Int32Validator(0, int.MaxValue)]
        public int TimeOut
        {
            get { return _timeout; }
            set { _timeout = value; }
        }

        [BuildElementArray("arg")]
        public ArgumentCollection Arguments
        {
            get { return _arguments; }
        }

        /// <summary>ProgramArguments followed by the &lt;arg&gt; elements whose if/unless allow them.</summary>
        private string CommandLine
        {
            get
            {
                StringBuilder commandLine = new StringBuilder(ProgramArguments ?? "");
                foreach (Argument argument in _arguments)
                {
                    if (argument.IfDefined && !argument.UnlessDefined)
                    {
                        if (commandLine.Length > 0)
                        {
                            commandLine.Append(' ');
                        }
                        commandLine.Append(argument.ToString());
                    }
                }
                return commandLine.ToString();
            }
        }

        protected virtual void PrepareProcess(Process process)
        {
            process.StartInfo.FileName = ProgramFileName;
            process.StartInfo.Arguments = CommandLine;
            process.StartInfo.WorkingDirectory = BaseDirectory.FullName;
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.CreateNoWindow = true;
            process.StartInfo.RedirectStandardOutput = true;
            process.StartInfo.RedirectStandardError = true;
        }

        protected override void ExecuteTask()
        {
            int exitCode;
            using (Process process = new Process())
            {
                PrepareProcess(process);
                process.OutputDataReceived += delegate(object sender, DataReceivedEventArgs e)
                {
                    if (e.Data != null)
                    {
                        Log(Level.Info, e.Data);
                    }
                };
                process.ErrorDataReceived += delegate(object sender, DataReceivedEventArgs e)
                {
                    if (e.Data != null)
                    {
                        Log(Level.Warning, e.Data);
                    }
                };
                Log(Level.Verbose, string.Format("Starting '{0}' with arguments '{1}' in '{2}'.",
                    process.StartInfo.FileName, process.StartInfo.Arguments, process.StartInfo.WorkingDirectory));
                try
                {
                    process.Start();
                }
                catch (Win32Exception ex)
                {
                    throw new BuildException(string.Format("'{0}' failed to start: {1}", process.StartInfo.FileName, ex.Message), Location, ex);
                }
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
                if (!process.WaitForExit(_timeout))
                {
                    process.Kill();
                    throw new BuildException(string.Format("'{0}' did not end within {1} ms and was stopped.", process.StartInfo.FileName, _timeout), Location);
                }
                // Waits for the last output lines too.
                process.WaitForExit();
                exitCode = process.ExitCode;
            }
            FileInfo input = Input;
            if (input != null && File.Exists(input.FullName))
            {
                foreach (string line in File.ReadAllLines(input.FullName))
                {
                    Log(Level.Info, line);
                }
            }
            if (exitCode != 0)
            {
                throw new BuildException(string.Format("External program '{0}' failed with exit code {1}.", ProgramFileName, exitCode), Location);
            }
        }
    }
}
