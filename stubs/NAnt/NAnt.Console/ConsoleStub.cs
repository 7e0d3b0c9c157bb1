// Stand-in for the NAnt host: the console start, run as
//   mono nant.exe -buildfile:FILE [-D:name=value ...] [-verbose]
// It runs the build file's tasks with the task assemblies found beside NAnt.Core.dll.
using System;

using NAnt.Core;

namespace NAnt.Console
{
    public static class ConsoleStub
    {
        public static int Main(string[] args)
        {
            string buildFile = null;
            Project project;
            try
            {
                foreach (string arg in args)
                {
                    if (arg.StartsWith("-buildfile:"))
                    {
                        buildFile = arg.Substring("-buildfile:".Length);
                    }
                }
                if (buildFile == null)
                {
                    System.Console.Error.WriteLine("Usage: nant.exe -buildfile:FILE [-D:name=value ...] [-verbose]");
                    return 2;
                }
                project = new Project(buildFile);
                foreach (string arg in args)
                {
                    if (arg.StartsWith("-D:") && arg.IndexOf('=') > 3)
                    {
                        int equals = arg.IndexOf('=');
                        project.Properties.AddReadOnly(arg.Substring(3, equals - 3), arg.Substring(equals + 1));
                    }
                    else if (arg == "-verbose")
                    {
                        project.Threshold = Level.Verbose;
                    }
                    else if (!arg.StartsWith("-buildfile:"))
                    {
                        System.Console.Error.WriteLine("Unknown option '{0}'.", arg);
                        return 2;
                    }
                }
                System.Console.WriteLine("Buildfile: {0}", buildFile);
                project.Run();
            }
            catch (BuildException ex)
            {
                System.Console.WriteLine();
                System.Console.WriteLine("BUILD FAILED");
                System.Console.WriteLine(ex.ToString());
                return 1;
            }
            catch (System.Xml.XmlException ex)
            {
                System.Console.WriteLine("BUILD FAILED");
                System.Console.WriteLine(ex.Message);
                return 1;
            }
            System.Console.WriteLine();
            System.Console.WriteLine("BUILD SUCCEEDED");
            return 0;
        }
    }
}
