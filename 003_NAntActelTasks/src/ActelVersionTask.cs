using System;
using System.IO;
using System.ComponentModel;

using NAnt.Core;
using NAnt.Core.Attributes;
using Microsoft.Win32;

namespace NAnt.Actel.Tasks
{
    /// <summary>
    /// <para>Determine the installed versions of the Libero and Synplify tools from interogating the Registry. For each version found the version and install directory are set as properties and the nested tasks are executed
    /// </para>
    /// </summary>
    /// <example>
    ///   <para>Run the nested tasks for each installed Designer version</para>
    ///   <code>
    ///     <![CDATA[
    /// <actel-versions productversion="libero.version" component="DESIGNER" style="Periods" installdir="libero.dir" />
    /// ]]>
    ///   </code>
    /// </example>
    [TaskName("actel-versions")]
    public class ActelVersionTask : TaskContainer
    {

        /// <summary>
        /// Underscores turns "9.1" into "9_1"; Periods keeps the dots.
        /// </summary>
        public enum VersionStyle { Underscores, Periods };


        #region Private Instance Fields

        private string _productversion;
        private string _liberocomponent;
        private VersionStyle _versionstyle = VersionStyle.Underscores;
        private string _installdir;

        #endregion Private Instance Fields

        #region Public Instance Properties
        /// <summary>
        /// The name of the property to be used to store the Product Version number
        /// </summary>
        [StringValidator(AllowEmpty = false)]
        [TaskAttribute("productversion", Required = true)]
        public string ProductVersion
        {
            get { return _productversion; }
            set { _productversion = value; }
        }

        /// <summary>
        /// The capitalized name of the Libero Component (eg, "DESIGNER")
        /// </summary>
        [StringValidator(AllowEmpty = false)]
        [TaskAttribute("component", Required = true)]
        public string LiberoComponent
        {
            get { return _liberocomponent; }
            set { _liberocomponent = value; }
        }

        /// <summary>
        /// None-Dotted Library Version Style or Dotted Product Version Style
        /// </summary>
        [TaskAttribute("style")]
        public VersionStyle VersionType
        {
            get { return _versionstyle; }
            set { _versionstyle = value; }
        }

        /// <summary>
        /// The name to be used when defining the Install directory path
        /// </summary>
        [TaskAttribute("installdir", Required = true)]
        [StringValidator(AllowEmpty = false)]
        public string InstallDir
        {
            get { return _installdir; }
            set { _installdir = value; }
        }

        #endregion Public Instance Properties

        #region Override TaskContainer members

        /// <summary>
        /// Interogate the OS Registry for additional information
        /// </summary>
        protected override void ExecuteTask()
        {

            // Get the registry key that contains the installed software
            RegistryKey rkLocalMachine = Registry.LocalMachine;
            RegistryKey rkLibero,rkSynplify;


            // Libero - repeat for both 64bit and 32bit systems
            if (string.Compare(LiberoComponent, "designer", true)==0 || string.Compare(LiberoComponent, "libero", true)==0 || string.Compare(LiberoComponent, "flashpro", true) == 0)
            {
                // The native registry view is read first and the Wow6432Node view second, so on a
                // machine with both the nested tasks run once per version in each view and the
                // last one run leaves its values in the properties.
                rkLibero = rkLocalMachine.OpenSubKey(@"Software\Actel\Libero\");
                if (rkLibero != null)
                {
                    EnumerateDesignerVersions(rkLibero,false);
                    rkLibero.Close();
                }

                rkLibero = rkLocalMachine.OpenSubKey(@"Software\Wow6432Node\Actel\Libero\");
                if (rkLibero != null)
                {
                    EnumerateDesignerVersions(rkLibero,true);
                    rkLibero.Close();
                }
            }
            else
            {
                // Any component name other than designer, libero, flashpro or synplify, compared
                // case-insensitively, finds nothing and runs no nested tasks.
                if (string.Compare(LiberoComponent, "synplify", true) == 0)
                {
                    // Synplify - repeat for both 64bit and 32bit systems
                    rkSynplify = rkLocalMachine.OpenSubKey(@"Software\Synopsys\Synplify Pro Actel Edition\");
                    if (rkSynplify != null)
                    {
                        EnumerateSynplifyVersions(rkSynplify,false,"Synplify Pro Actel Edition");
                        rkSynplify.Close();
                    }

                    rkSynplify = rkLocalMachine.OpenSubKey(@"Software\Wow6432Node\Synopsys\Synplify Pro Actel Edition\");
                    if (rkSynplify != null)
                    {
                        EnumerateSynplifyVersions(rkSynplify,true,"Synplify Pro Actel Edition");
                        rkSynplify.Close();
                    }

                    rkSynplify = rkLocalMachine.OpenSubKey(@"Software\Synopsys\Synplify\");
                    if (rkSynplify != null)
                    {
                        EnumerateSynplifyVersions(rkSynplify,false,"Synplify Pro");
                        rkSynplify.Close();
                    }

                    rkSynplify = rkLocalMachine.OpenSubKey(@"Software\Wow6432Node\Synopsys\Synplify\");
                    if (rkSynplify != null)
                    {
                        EnumerateSynplifyVersions(rkSynplify,true,"Synplify Pro");
                        rkSynplify.Close();
                    }
                }
            }

        }

        /// <summary>
        /// Runs the nested tasks once for each version subkey under the Libero key whose install
        /// path can be read. The Wow6432 flag is not used.
        /// </summary>
        private void EnumerateDesignerVersions(RegistryKey rkLibero, bool bIsWow6432)
        {
            string[] LiberoVersions = rkLibero.GetSubKeyNames();
            for (int iVersion = 0; iVersion < LiberoVersions.Length; iVersion++)
            {
                string KeyName = LiberoVersions[iVersion];
                bool bExecuteWasSuccessful = true;
                try
                {
                    // The first character of the subkey name is dropped and the rest is taken as
                    // the version, e.g. a subkey "v9.1" gives "9.1", or "9_1" in the Underscores
                    // style.
                    string LiberoVersion = KeyName.Substring(1);

                    if (VersionType == VersionStyle.Underscores) 
                        LiberoVersion = LiberoVersion.Replace(".", "_");

                    // The property is set before the registry reads below, so if they fail the
                    // property still holds this skipped version's number.
                    Properties[ProductVersion] = LiberoVersion;
                    RegistryKey rkLiberoComponents = rkLibero.OpenSubKey(KeyName);
                    // Get the install directory of the components which are available (DEVICE, DESIGNER, etc)
                    RegistryKey rkComponent = rkLiberoComponents.OpenSubKey("Designer");
                    Properties[InstallDir] = rkComponent.GetValue("PATH").ToString();

                    rkComponent.Close();
                    rkLiberoComponents.Close();
                }
                catch
                {
                    // Any failure, such as a missing "Designer" subkey or PATH value, skips only
                    // this version; the keys opened before the failure are not closed, and the
                    // loop goes on.
                    bExecuteWasSuccessful = false;
                }
                // The nested tasks run outside the try, so a failure inside them still stops the
                // build rather than being swallowed as a registry error.
                if (bExecuteWasSuccessful) base.ExecuteTask();
            }

        }
        /// <summary>
        /// Runs the nested tasks once for each version subkey whose executable path can be read
        /// from the value named SynplifyName. The Wow6432 flag is not used.
        /// </summary>
        private void EnumerateSynplifyVersions(RegistryKey rkSynplify, bool bIsWow6432, string SynplifyName)
        {
            string[] SynplifyVersions = rkSynplify.GetSubKeyNames();
            for (int iVersion = 0; iVersion < SynplifyVersions.Length; iVersion++)
            {
                string KeyName = SynplifyVersions[iVersion];
                bool bExecuteWasSuccessful = true;
                try
                {

                    string SynplifyVersion = "";
                    string[] sVersionParts = KeyName.Split(new char[] { '.' });
                    // Each dot-separated part is parsed as an unsigned number, which drops leading
                    // zeros: "2010.03" becomes "2010.3". A part that is not a number, is empty or
                    // is too large throws and skips this version.
                    for (int iVersionPart = 0; iVersionPart <= sVersionParts.GetUpperBound(0); iVersionPart++)
                    {
                        uint uiVersionPart = Convert.ToUInt32(sVersionParts[iVersionPart]);
                        SynplifyVersion += uiVersionPart.ToString();
                        if (iVersionPart < sVersionParts.GetUpperBound(0)) SynplifyVersion += ".";
                    }


                    if (VersionType == VersionStyle.Underscores)
                        SynplifyVersion = SynplifyVersion.Replace(".", "_");

                    Properties[ProductVersion] = SynplifyVersion;
                    RegistryKey rkSynplifyComponents = rkSynplify.OpenSubKey(KeyName);
                    // Get the install directory from the path of the executable
                    Properties[InstallDir] = Path.GetDirectoryName(rkSynplifyComponents.GetValue(SynplifyName).ToString());

                    rkSynplifyComponents.Close();
                }
                catch
                {
                    bExecuteWasSuccessful = false;
                }
                if (bExecuteWasSuccessful) base.ExecuteTask();
            }

        }

        #endregion
    }


}
