using System.IO;
using System.ComponentModel;

using NAnt.Core;
using NAnt.Core.Attributes;
using NAnt.Core.Tasks;
using NAnt.Core.Types;
namespace NAnt.Actel.Tasks
{
    /// <summary>
    /// Launches Designer
    /// </summary>
    /// <example>
	///   <para>Execute individual script commands.</para>
	///   <code>
    ///     <![CDATA[
    /// <actel-designer  scriptfile="${ActelDir}/Scripts/designer_create.tcl"/>
	/// ]]>
	///   </code>
    /// </example>
    [TaskName("actel-designer")]
    public class DesignerTask : LiberoBase
    {

        /// <summary>
        /// Initializes build task
        /// </summary>
        public DesignerTask()
        {
        }


        #region Overrides of ExternalProgramBase base members

        public override string ProgramFileName
        {
            // Expects designer.exe directly inside the install directory; InstallDir is required,
            // so it is set before this is read.
            get { return Path.Combine(this.InstallDir.FullName, "designer.exe"); }
        }

        #endregion Overrides of ExternalProgramBase base members

    }
}
