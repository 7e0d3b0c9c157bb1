using System.IO;

using NAnt.Core;
using NAnt.Core.Attributes;
using NAnt.Core.Tasks;
using NAnt.Core.Types;
namespace NAnt.Actel.Tasks
{
    /// <summary>
    /// Launches Libero Project IDE
    /// </summary>
    /// <example>
    ///   <code>
    ///     <![CDATA[
    /// <actel-libero scriptfile="runLibero.tcl"/>
    /// ]]>
    ///   </code>
    /// </example>
    [TaskName("actel-libero")]
    public class LiberoTask : LiberoBase
    {

        /// <summary>
        /// Initializes build task
        /// </summary>
        public LiberoTask()
        {
        }


        #region Overrides of ExternalProgramBase base members

        public override string ProgramFileName
        {
            // Expects libero.exe directly inside the install directory.
            get { return Path.Combine(InstallDir.FullName, "libero.exe"); }
        }

        #endregion Overrides of ExternalProgramBase base members

    }
}
