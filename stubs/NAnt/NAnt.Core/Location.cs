// Stand-in for the NAnt host: the place of an element in a build file.
namespace NAnt.Core
{
    public class Location
    {
        public static readonly Location UnknownLocation = new Location(null, 0, 0);

        private readonly string _fileName;
        private readonly int _line;
        private readonly int _column;

        public Location(string fileName, int line, int column)
        {
            _fileName = fileName;
            _line = line;
            _column = column;
        }

        public override string ToString()
        {
            if (_fileName == null)
            {
                return "";
            }
            return string.Format("{0}({1},{2}):", _fileName, _line, _column);
        }
    }
}
