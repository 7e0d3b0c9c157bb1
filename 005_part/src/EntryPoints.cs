/*
 * Exposes native entry points through which unmanaged code sets up the environment and runs six
 * kinds of query, each returning its text result as a null-terminated ANSI string.
 * motocoder_environment should be called first: it installs an assembly resolver for references
 * kept beside this assembly and fills the shared environment that the query objects in
 * GlobalObjects read. Each query copies its pointer arguments into managed strings, sets them on
 * its query object, runs it and returns one unmanaged buffer held in
 * GlobalObjects.LastQueryResult. That buffer is freed at the start of the next query of any kind,
 * so callers must copy the text before calling again and must not free it themselves.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

internal class EntryPoints
{
    /// <summary>
    /// Set once the resolver is attached, so repeated environment calls add LocalAssemblyResolve to
    /// AssemblyResolve only once.
    /// </summary>
    internal static bool FlagToSetAssemblyResolve;

    /// <summary>
    /// Handles a failed load only for assemblies this one references, matched by simple name, and
    /// loads the matching .dll from the folder holding this assembly; for any other name it returns
    /// null, so the load fails as it would without the handler.
    /// </summary>
    internal static Assembly LocalAssemblyResolve(object sender, ResolveEventArgs args)
    {
        string assemblyPath = "";
        Assembly executingAssembly = Assembly.GetExecutingAssembly();
        AssemblyName[] referencedAssemblies = executingAssembly.GetReferencedAssemblies();
        for (int index = 0; index < referencedAssemblies.Length; index++)
        {
            AssemblyName assemblyName = referencedAssemblies[index];
            if (assemblyName.FullName.Substring(0, assemblyName.FullName.IndexOf(",")) == args.Name.Substring(0, args.Name.IndexOf(",")))
            {
                assemblyPath = Path.GetDirectoryName(Path.GetFullPath(executingAssembly.Location));
                // Adds the separator so the file name joins onto the folder, giving the folder
                // followed by \Foo.dll in the example above.
                if (!assemblyPath.EndsWith("\\"))
                {
                    assemblyPath += "\\";
                }
                assemblyPath += args.Name.Substring(0, args.Name.IndexOf(",")) + ".dll";
                break;
            }
        }
        Assembly result = null;
        if (!string.IsNullOrEmpty(assemblyPath))
        {
            result = Assembly.LoadFrom(assemblyPath);
        }
        return result;
    }

    internal unsafe static void set_motocoder_environment(sbyte* motocoder_dir, sbyte* licensed_product, sbyte* licensed_version)
    {
        // Touching GlobalObjects runs its static constructor first, so Environment exists before
        // its fields are set.
        new GlobalObjects();
        // Each argument is read up to its null terminator and copied into a managed string.
        GlobalObjects.Environment.MOTOCODER_DIR = new string(motocoder_dir);
        GlobalObjects.Environment.LicensedProduct = new string(licensed_product);
        GlobalObjects.Environment.LicensedVersion = new string(licensed_version);
    }

    /// <summary>
    /// Sets the MOTOCODER folder and licensing info used by the query functions.
    /// </summary>
    [UnmanagedCallersOnly(EntryPoint = "motocoder_environment")]
    internal unsafe static void motocoder_environment(sbyte* motocoder_dir, sbyte* licensed_product, sbyte* licensed_version)
    {
        if (!FlagToSetAssemblyResolve)
        {
            FlagToSetAssemblyResolve = true;
            // Attached before the environment is set, so later loads of referenced assemblies can
            // be found in this assembly's folder.
            AppDomain.CurrentDomain.AssemblyResolve += LocalAssemblyResolve;
        }
        // Exceptions are swallowed because one escaping a method marked UnmanagedCallersOnly would
        // end the process; the caller gets no sign of failure.
        try
        {
            set_motocoder_environment(motocoder_dir, licensed_product, licensed_version);
        }
        catch (Exception)
        {
        }
    }

    [UnmanagedCallersOnly(EntryPoint = "modules_query")]
    internal unsafe static sbyte* modules_query(sbyte* module_pattern)
    {
        try
        {
            new GlobalObjects();
            // Frees the result of whichever query ran last; the pointer that call handed out is
            // invalid from here on.
            if (GlobalObjects.LastQueryResult != null)
            {
                Marshal.FreeHGlobal(new IntPtr(GlobalObjects.LastQueryResult));
                GlobalObjects.LastQueryResult = null;
            }
            GlobalObjects.ModuleQueryObject.ModulePattern = new string(module_pattern);
            // StringToHGlobalAnsi allocates a null-terminated ANSI copy of the result; a null
            // result gives IntPtr.Zero, so the caller receives a null pointer.
            IntPtr intPtr = Marshal.StringToHGlobalAnsi(GlobalObjects.ModuleQueryObject.Run());
            GlobalObjects.LastQueryResult = (sbyte*)intPtr.ToPointer();
            return GlobalObjects.LastQueryResult;
        }
        catch (Exception)
        {
            // A failure returns null; if it happens after the free step, the earlier buffer is
            // already gone.
            return null;
        }
    }

    [UnmanagedCallersOnly(EntryPoint = "resources_query")]
    internal unsafe static sbyte* resources_query(sbyte* behavior, sbyte* module)
    {
        try
        {
            new GlobalObjects();
            if (GlobalObjects.LastQueryResult != null)
            {
                Marshal.FreeHGlobal(new IntPtr(GlobalObjects.LastQueryResult));
                GlobalObjects.LastQueryResult = null;
            }
            // Both arguments must be set before Run; buffer handling matches modules_query.
            GlobalObjects.ResourceQueryObject.Behavior = new string(behavior);
            GlobalObjects.ResourceQueryObject.Module = new string(module);
            IntPtr intPtr = Marshal.StringToHGlobalAnsi(GlobalObjects.ResourceQueryObject.Run());
            GlobalObjects.LastQueryResult = (sbyte*)intPtr.ToPointer();
            return GlobalObjects.LastQueryResult;
        }
        catch (Exception)
        {
            return null;
        }
    }

    [UnmanagedCallersOnly(EntryPoint = "behaviors_query")]
    internal unsafe static sbyte* behaviors_query(sbyte* resource, sbyte* module)
    {
        try
        {
            new GlobalObjects();
            if (GlobalObjects.LastQueryResult != null)
            {
                Marshal.FreeHGlobal(new IntPtr(GlobalObjects.LastQueryResult));
                GlobalObjects.LastQueryResult = null;
            }
            // Same pattern with resource and module as inputs; the returned pointer lasts until
            // the next query.
            GlobalObjects.BehaviorQueryObject.Resource = new string(resource);
            GlobalObjects.BehaviorQueryObject.Module = new string(module);
            IntPtr intPtr = Marshal.StringToHGlobalAnsi(GlobalObjects.BehaviorQueryObject.Run());
            GlobalObjects.LastQueryResult = (sbyte*)intPtr.ToPointer();
            return GlobalObjects.LastQueryResult;
        }
        catch (Exception)
        {
            return null;
        }
    }

    [UnmanagedCallersOnly(EntryPoint = "toolchains_query")]
    internal unsafe static sbyte* toolchains_query(sbyte* module)
    {
        try
        {
            new GlobalObjects();
            if (GlobalObjects.LastQueryResult != null)
            {
                Marshal.FreeHGlobal(new IntPtr(GlobalObjects.LastQueryResult));
                GlobalObjects.LastQueryResult = null;
            }
            // Only the module is set here; the result replaces the shared buffer as in the other
            // queries.
            GlobalObjects.ToolchainQueryObject.Module = new string(module);
            IntPtr intPtr = Marshal.StringToHGlobalAnsi(GlobalObjects.ToolchainQueryObject.Run());
            GlobalObjects.LastQueryResult = (sbyte*)intPtr.ToPointer();
            return GlobalObjects.LastQueryResult;
        }
        catch (Exception)
        {
            return null;
        }
    }

    [UnmanagedCallersOnly(EntryPoint = "nativesizes_query")]
    internal unsafe static sbyte* nativesizes_query(sbyte* module)
    {
        try
        {
            new GlobalObjects();
            if (GlobalObjects.LastQueryResult != null)
            {
                Marshal.FreeHGlobal(new IntPtr(GlobalObjects.LastQueryResult));
                GlobalObjects.LastQueryResult = null;
            }
            // Only the module is set here; the result replaces the shared buffer as in the other
            // queries.
            GlobalObjects.NativeSizesQueryObject.Module = new string(module);
            IntPtr intPtr = Marshal.StringToHGlobalAnsi(GlobalObjects.NativeSizesQueryObject.Run());
            GlobalObjects.LastQueryResult = (sbyte*)intPtr.ToPointer();
            return GlobalObjects.LastQueryResult;
        }
        catch (Exception)
        {
            return null;
        }
    }

    [UnmanagedCallersOnly(EntryPoint = "textnode_query")]
    internal unsafe static sbyte* textnode_query(sbyte* xpath, sbyte* module)
    {
        try
        {
            new GlobalObjects();
            if (GlobalObjects.LastQueryResult != null)
            {
                Marshal.FreeHGlobal(new IntPtr(GlobalObjects.LastQueryResult));
                GlobalObjects.LastQueryResult = null;
            }
            // The XPath and module strings are passed to TextNodeQuery unchanged; buffer handling
            // matches modules_query.
            GlobalObjects.TextNodeQueryObject.XPath = new string(xpath);
            GlobalObjects.TextNodeQueryObject.Module = new string(module);
            IntPtr intPtr = Marshal.StringToHGlobalAnsi(GlobalObjects.TextNodeQueryObject.Run());
            GlobalObjects.LastQueryResult = (sbyte*)intPtr.ToPointer();
            return GlobalObjects.LastQueryResult;
        }
        catch (Exception)
        {
            return null;
        }
    }
}
