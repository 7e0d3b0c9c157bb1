/*
 * Runs small NAnt projects built from XML strings through ActelBuild.Run, or ActelBuild.Fail where
 * the build must throw, and checks the returned log, whose lines read "Level [task] message". The
 * tools in the ActelTools folder report what they received, so each assertion ties one attribute
 * or nested element of a task to one log line. The version tests rely on the registry keys that
 * ActelBuild's static constructor writes before any test runs.
 */
using System.Text.RegularExpressions;

using Xunit;

namespace NAnt.ActelTasks.Tests
{
    // One collection: the tests share Mono's registry folder, which is process-wide.
    [Collection("Actel")]
    public class ActelTasksTests
    {
        /// <summary>
        /// Each row runs one Libero-family task with three script arguments, each checked below:
        /// place returns as an Info line, warning:slack as a Warning line, and env:FLOW as the
        /// value from the nested environment element.
        /// </summary>
        [Theory]
        [InlineData("actel-libero", "libero")]
        [InlineData("actel-designer", "designer")]
        [InlineData("actel-flashpro", "flashpro")]
        public void LiberoToolRunsScriptAndRaisesWarnings(string task, string tool)
        {
            string log = ActelBuild.Run(
                "<" + task + " installdir='${tools}' scriptfile='${script}' scriptarguments='place warning:slack env:FLOW'>" +
                "  <arg value='-mode' /><arg value='skipped' if='false' />" +
                "  <environment><variable name='FLOW' value='fast' /></environment>" +
                "</" + task + ">");

            // No workingdir: the tool runs in its install folder (BaseDirectory).
            Assert.Contains("Info [" + task + "] Info: " + tool + " runs " + ActelBuild.Script + " in " + ActelBuild.Tools, log);
            // Carriage returns are stripped so the \n marks the end of the options line, which
            // shows that only -mode was passed and the arg with if='false' was dropped.
            Assert.Contains("Info [" + task + "] Info: " + tool + " options: -mode\n", log.Replace("\r", ""));
            Assert.Contains("Info [" + task + "] Info: place", log);
            Assert.Contains("Warning [" + task + "] Warning: slack", log);
            Assert.Contains("Info [" + task + "] Info: FLOW=fast", log);
        }

        /// <summary>
        /// Each row is a failing task followed by an echo, and the missing echo output proves the
        /// build stopped at that task.
        /// </summary>
        [Theory]
        // An error: line is raised to Error and fails the task after the run.
        [InlineData("<actel-designer installdir='${tools}' scriptfile='${script}' scriptarguments='error:no_device' />",
            "Error [actel-designer] Error: no_device")]
        // Synplify's output is not read: its exit code decides.
        [InlineData("<actel-synplify installdir='${tools}' scriptfile='${script}'><arg value='exit:3' /></actel-synplify>",
            "Info [actel-synplify] synplify_pro: exit code 3")]
        public void ToolFailureStopsTheBuild(string task, string line)
        {
            string log = ActelBuild.Fail(task + "<echo message='after' />");

            Assert.Contains(line, log);
            Assert.DoesNotContain("after", log);
        }

        [Fact]
        public void LiberoToolWithoutScriptFileDoesNothing()
        {
            // Without scriptfile the task runs nothing and logs nothing, so the log is exactly
            // empty.
            string log = ActelBuild.Run("<actel-libero installdir='${tools}' />");

            Assert.Equal("", log);
        }

        [Fact]
        public void SynplifyRunsBatchWithLicenseTypeAndLog()
        {
            string log = ActelBuild.Run(
                "<actel-synplify installdir='${tools}' scriptfile='${script}'>" +
                "  <arg value='-product' /><arg value='actel' /><arg value='stderr:note' />" +
                "</actel-synplify>");

            Assert.Contains("Info [actel-synplify] synplify_pro: license type synplifypro_actel", log);
            // The tool writes these lines to the -log file, which the task hands to the base as Input.
            Assert.Contains("Info [actel-synplify] synplify_pro: batch " + ActelBuild.Script + " in " + ActelBuild.Tools, log);
            // With \r removed, the \n shows the options line ends after actel, so stderr:note does
            // not appear among the options.
            Assert.Contains("Info [actel-synplify] synplify_pro: options -product actel\n", log.Replace("\r", ""));
            // Standard error arrives at Warning and is logged at None.
            Assert.Contains("None [actel-synplify] note", log);
        }

        /// <summary>
        /// Style sets how each version is written: Periods keeps 9.1 and 11.0, and Underscores
        /// gives 9_1 and 11_0. Both keys hold a Designer PATH set to the tools folder, so the
        /// nested tasks run twice.
        /// </summary>
        [Theory]
        [InlineData("Periods", "9.1", "11.0")]
        [InlineData("Underscores", "9_1", "11_0")]
        public void VersionsRunNestedTasksForEachDesignerVersion(string style, string version, string wowVersion)
        {
            string log = ActelBuild.Run(
                "<actel-versions component='DESIGNER' productversion='ver' installdir='dir' style='" + style + "'>" +
                "  <echo message='Designer ${ver} in ${dir}' />" +
                "  <actel-designer installdir='${dir}' scriptfile='${script}' scriptarguments='v${ver}' />" +
                "</actel-versions>");

            Assert.Contains("Info [echo] Designer " + version + " in " + ActelBuild.Tools, log);
            Assert.Contains("Info [echo] Designer " + wowVersion + " in " + ActelBuild.Tools, log);
            // The nested designer task gets v${ver} as its script argument, so the properties hold
            // the current version while the nested tasks run.
            Assert.Contains("Info [actel-designer] Info: v" + version, log);
            Assert.Contains("Info [actel-designer] Info: v" + wowVersion, log);
            // v8.6 has no Designer key.
            Assert.Equal(2, Regex.Matches(log, "Info \\[echo\\]").Count);
        }

        [Fact]
        public void VersionsFindSynplifyInBothKeys()
        {
            string log = ActelBuild.Run(
                "<actel-versions component='synplify' productversion='ver' installdir='dir'>" +
                "  <echo message='Synplify ${ver} in ${dir}' />" +
                "</actel-versions>");

            // With no style attribute, versions come out with underscores and 03 becomes 3, so
            // 2010.03 reads 2010_3. One entry comes from each Synplify registry key.
            Assert.Contains("Info [echo] Synplify 2010_3 in " + ActelBuild.Tools, log);
            Assert.Contains("Info [echo] Synplify 2009_3 in " + ActelBuild.Tools, log);
            // C-2009 is not a version number.
            Assert.Equal(2, Regex.Matches(log, "Info \\[echo\\]").Count);
        }
    }
}
