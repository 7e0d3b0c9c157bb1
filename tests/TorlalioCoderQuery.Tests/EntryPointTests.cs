/*
 * Calls the query entry points the way a native host would. Each test first sets the environment
 * (module directory, licensed product and version), then calls a query that returns a C string,
 * which is read as newline-separated names. Export finds each entry point by reflection on the
 * EntryPoints type and turns its method handle into a raw function pointer. SetEnvironment and
 * Query marshal their arguments as ANSI strings and free them once the call returns. Results have
 * no trailing newline, a query with no match returns an empty string and a malformed XPath returns
 * null.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

namespace TorlalioCoderQuery.Tests
{
    /// <summary>
    /// Calls EntryPoints' exported entry points through unmanaged function pointers, as a native
    /// host does, on the sample MOTOCODER_DIR shipped in 005_part/example. The entry points share
    /// one environment and one result buffer, so these tests run one at a time.
    /// </summary>
    [Collection("EntryPoints")]
    public unsafe class EntryPointTests
    {
        /// <summary>
        /// The sample module directory copied next to the test assembly.
        /// </summary>
        private static readonly string Sample = Path.Combine(AppContext.BaseDirectory, "motocoder");
        /// <summary>
        /// EntryPoints is a type in the global namespace of the native assembly, so it is looked up
        /// by its simple name.
        /// </summary>
        private static readonly Type EntryPoints = Assembly.Load("TorlalioCoderQuery.Native").GetType("EntryPoints");

        private static IntPtr Export(string name)
        {
            // The exports are static non-public methods; calling them through delegate* unmanaged
            // pointers requires them to be callable from unmanaged code.
            return EntryPoints.GetMethod(name, BindingFlags.Static | BindingFlags.NonPublic).MethodHandle.GetFunctionPointer();
        }

        private static void SetEnvironment(string motocoderDir, string product)
        {
            // The version argument is fixed at 1.0 for every test.
            IntPtr dir = Marshal.StringToHGlobalAnsi(motocoderDir), licensed = Marshal.StringToHGlobalAnsi(product), version = Marshal.StringToHGlobalAnsi("1.0");
            ((delegate* unmanaged<sbyte*, sbyte*, sbyte*, void>)Export("motocoder_environment"))((sbyte*)dir, (sbyte*)licensed, (sbyte*)version);
            // The strings are freed right after the call, so the entry point must copy any of them
            // it wants to keep.
            Marshal.FreeHGlobal(dir);
            Marshal.FreeHGlobal(licensed);
            Marshal.FreeHGlobal(version);
        }

        /// <summary>
        /// Runs a query entry point with one or two C strings; null where it returns NULL.
        /// </summary>
        private static string Query(string name, string first, string second = null)
        {
            // A null second argument becomes IntPtr.Zero, and freeing Zero does nothing, so the
            // one-argument path needs no special handling.
            IntPtr a = Marshal.StringToHGlobalAnsi(first), b = Marshal.StringToHGlobalAnsi(second);
            // The pointer type follows from whether a second argument was given, matching the
            // export's one- or two-argument signature.
            sbyte* result = second == null
                ? ((delegate* unmanaged<sbyte*, sbyte*>)Export(name))((sbyte*)a)
                : ((delegate* unmanaged<sbyte*, sbyte*, sbyte*>)Export(name))((sbyte*)a, (sbyte*)b);
            Marshal.FreeHGlobal(a);
            Marshal.FreeHGlobal(b);
            // The result is copied into a managed string at once, because the shared result buffer
            // is reused by the next query; a NULL result becomes null.
            return Marshal.PtrToStringAnsi((IntPtr)result);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void EnvironmentReachesTheQueriesFromArgumentOrVariable(bool asArgument)
        {
            // When asArgument is false, the directory can only come from MOTOCODER_DIR and the
            // argument is empty; when it is true, the variable is cleared so only the argument can
            // supply the directory.
            Environment.SetEnvironmentVariable("MOTOCODER_DIR", asArgument ? null : Sample);
            try
            {
                SetEnvironment(asArgument ? Sample : "", "StandardModules");
                Assert.Equal("ECM-5634M-070-061-1402\nECM-S12X-070-1001\nECM-S12X-070-1002", Query("modules_query", "*"));
            }
            finally
            {
                // Cleared again so the variable does not carry over into other tests in the
                // process.
                Environment.SetEnvironmentVariable("MOTOCODER_DIR", null);
            }
        }

        [Theory]
        [InlineData("ECM-S12X-*", "ECM-S12X-070-1001\nECM-S12X-070-1002")]
        [InlineData("GCM-*", "")]
        public void ModulesMatchThePattern(string pattern, string expected)
        {
            SetEnvironment(Sample, "StandardModules");
            // A pattern with no match returns an empty string, not null.
            Assert.Equal(expected, Query("modules_query", pattern));
        }

        [Fact]
        public void ResourcesOfABehavior()
        {
            SetEnvironment(Sample, "StandardModules");
            Assert.Equal("AN00\nAN01", Query("resources_query", "AnalogInput", "ECM-S12X-070-1001"));
        }

        [Fact]
        public void BehaviorsOfAResource()
        {
            SetEnvironment(Sample, "StandardModules");
            Assert.Equal("PWMOutput\nFrequencyInput", Query("behaviors_query", "EMIOS0", "ECM-5634M-070-061-1402"));
        }

        [Fact]
        public void ToolchainsOfAModule()
        {
            SetEnvironment(Sample, "StandardModules");
            Assert.Equal("Diab\nGreenHills", Query("toolchains_query", "ECM-5634M-070-061-1402"));
        }

        [Fact]
        public void NativeSizesOfAModule()
        {
            SetEnvironment(Sample, "StandardModules");
            Assert.Equal("char=1\nshort=2\nint=4\nlong=4\nfloat=4\ndouble=8", Query("nativesizes_query", "ECM-5634M-070-061-1402"));
        }

        [Theory]
        [InlineData("//Resource/@Name", "AN0\nEMIOS0")]
        [InlineData("//Resource[", null)]
        public void TextNodesSelectedByXPath(string xpath, string expected)
        {
            SetEnvironment(Sample, "StandardModules");
            // The unclosed predicate makes the XPath invalid; the entry point then returns NULL,
            // which Query maps to null.
            Assert.Equal(expected, Query("textnode_query", xpath, "ECM-5634M-070-061-1402"));
        }

        [Theory]
        [InlineData("ECM-S12X-070-1001", "AN01\nPT0\nPT1")]
        [InlineData("ECM-S12X-070-1002", "PT0\nPT1")]
        public void IncludedNodesAreQueried(string module, string expected)
        {
            SetEnvironment(Sample, "StandardModules");
            // Both modules are expected to list PT0 and PT1, while AN01 appears only for
            // ECM-S12X-070-1001.
            Assert.Equal(expected, Query("resources_query", "DigitalInput", module));
        }

        [Fact]
        public void IgnoredElementsAreLeftOut()
        {
            SetEnvironment(Sample, "StandardModules");
            Assert.Equal("CodeWarrior", Query("toolchains_query", "ECM-S12X-070-1001"));
        }

        /// <summary>
        /// HFM-0S12-032-1002 is restricted to another product, HFM-0S12-032-1001 is restricted with
        /// no feature at all and My-Board is not released; each has a file, yet none is seen.
        /// </summary>
        [Theory]
        [InlineData("HFM-0S12-032-1002")]
        [InlineData("HFM-0S12-032-1001")]
        [InlineData("My-Board")]
        public void LicenceGateHidesTheModule(string module)
        {
            // A separate temporary directory with its own Modules folder, so the shipped sample
            // stays unchanged.
            string dir = Path.Combine(Path.GetTempPath(), "motocoder-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "Modules"));
            try
            {
                foreach (string name in new[] { module, "ECM-S12X-070-1001" })
                {
                    // Both files have identical content, so any difference in the results comes
                    // from the module name and not from the file.
                    File.WriteAllText(Path.Combine(dir, "Modules", name + ".xml"), "<Module><Toolchains><Toolchain>CodeWarrior</Toolchain></Toolchains></Module>");
                }
                SetEnvironment(dir, "StandardModules");
                // Only the ungated module is listed, and a query on the gated one returns an empty
                // string rather than null.
                Assert.Equal("ECM-S12X-070-1001", Query("modules_query", "*"));
                Assert.Equal("", Query("toolchains_query", module));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
