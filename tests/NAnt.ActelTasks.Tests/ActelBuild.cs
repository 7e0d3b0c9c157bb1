using System;
using System.IO;

using Microsoft.Win32;
using NAnt.Core;
using Xunit;

namespace NAnt.ActelTasks.Tests
{
    /// <summary>
    /// Runs build-file tasks through the NAnt stand-in against the stand-in tools in ActelTools, with
    /// Mono's registry moved to a private folder that holds the installed versions the tests expect.
    /// </summary>
    internal static class ActelBuild
    {
        internal static readonly string Tools = Path.Combine(
            Path.GetDirectoryName(new Uri(typeof(ActelBuild).Assembly.CodeBase).LocalPath), "ActelTools");
        internal static readonly string Folder = Path.Combine(Path.GetTempPath(), "actel-tests-" + Guid.NewGuid().ToString("N"));
        internal static readonly string Script = Path.Combine(Folder, "design.tcl");

        static ActelBuild()
        {
            Directory.CreateDirectory(Folder);
            File.WriteAllText(Script, "puts step\n");
            // Mono keeps HKEY_LOCAL_MACHINE under this folder; it is read on the first registry use.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Folder, "registry"));
            SetValue(@"Software\Actel\Libero\v9.1\Designer", "PATH", Tools);
            SetValue(@"Software\Wow6432Node\Actel\Libero\v11.0\Designer", "PATH", Tools);
            // No Designer key: this version is skipped.
            Registry.LocalMachine.CreateSubKey(@"Software\Actel\Libero\v8.6").Close();
            SetValue(@"Software\Synopsys\Synplify Pro Actel Edition\2010.03", "Synplify Pro Actel Edition", Path.Combine(Tools, "synplify_pro.exe"));
            SetValue(@"Software\Wow6432Node\Synopsys\Synplify\2009.03", "Synplify Pro", Path.Combine(Tools, "synplify_pro.exe"));
            // Not a number: skipped.
            SetValue(@"Software\Synopsys\Synplify\C-2009", "Synplify Pro", Path.Combine(Tools, "synplify_pro.exe"));
        }

        private static void SetValue(string key, string name, string value)
        {
            using (RegistryKey registryKey = Registry.LocalMachine.CreateSubKey(key))
            {
                registryKey.SetValue(name, value);
            }
        }

        /// <summary>Runs the tasks (with ${tools} and ${script} set) and returns the log.</summary>
        internal static string Run(string tasks)
        {
            StringWriter log = new StringWriter();
            Project(tasks, log).Run();
            return log.ToString();
        }

        /// <summary>Runs tasks that must fail the build and returns the log.</summary>
        internal static string Fail(string tasks)
        {
            StringWriter log = new StringWriter();
            Assert.Throws<BuildException>(() => Project(tasks, log).Run());
            return log.ToString();
        }

        private static Project Project(string tasks, TextWriter log)
        {
            Project project = NAnt.Core.Project.FromXml("<project>" + tasks + "</project>", Folder);
            project.Properties["tools"] = Tools;
            project.Properties["script"] = Script;
            project.Output = log;
            return project;
        }
    }
}

namespace NAnt.ActelTasks.Tests
{
    [CollectionDefinition("Actel")]
    public class ActelCollection : ICollectionFixture<ActelCollection.Cleanup>
    {
        /// <summary>Removes the tests' folder (script and registry) after the last test.</summary>
        public sealed class Cleanup : IDisposable
        {
            public void Dispose()
            {
                Directory.Delete(ActelBuild.Folder, true);
            }
        }
    }
}
