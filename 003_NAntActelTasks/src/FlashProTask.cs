using System.IO;

using NAnt.Core;
using NAnt.Core.Attributes;
using NAnt.Core.Tasks;

namespace NAnt.Actel.Tasks
{
    /// <summary>
    /// Launches Flash Project IDE
    /// </summary>
    /// <example>
    ///   <code>
    ///     <![CDATA[
    /// <actel-flashpro scriptfile="programFlash.tcl"/>
    /// ]]>
    ///   </code>
    /// </example>
    [TaskName("actel-flashpro")]
    public class FlashProTask : LiberoBase
    {

        /// <summary>
        /// Initializes build task
        /// </summary>
        public FlashProTask()
        {
        }


        #region Overrides of ExternalProgramBase base members

        public override string ProgramFileName
        {
            // Expects flashpro.exe directly inside the install directory.
            get { return Path.Combine(this.InstallDir.FullName, "flashpro.exe"); }
        }

        #endregion Overrides of ExternalProgramBase base members

    }
}
