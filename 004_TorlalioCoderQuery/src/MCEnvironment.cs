using System;

namespace TorlalioCoderQuery
{
    /// <summary>
    /// Holds the install directory and the licensed product and version that the queries read.
    /// </summary>
    public class MCEnvironment : IEnvironment
    {
        private string motocoderDir;

        /// <summary>
        /// Where none has been set, the directory comes from the environment variable that
        /// Constants.MOTOCODER_DIR names.
        /// </summary>
        public string MOTOCODER_DIR
        {
            get { return string.IsNullOrEmpty(motocoderDir) ? Environment.GetEnvironmentVariable(Constants.MOTOCODER_DIR) : motocoderDir; }
            set { motocoderDir = value; }
        }

        public string LicensedProduct { get; set; }
        public string LicensedVersion { get; set; }
    }
}
