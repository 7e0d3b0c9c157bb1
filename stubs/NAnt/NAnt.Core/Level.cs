// Stand-in for the NAnt host: the message levels, lowest first.
namespace NAnt.Core
{
    public enum Level
    {
        Verbose = 1,
        Info = 2,
        Warning = 3,
        Error = 4,
        None = 5
    }
}
