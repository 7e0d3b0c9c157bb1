using System;
using System.Collections;
using System.Text;
using System.Collections.Specialized;

namespace Obtanix.Sid
{
    public class EncodingMap
    {
        /// <summary>
        /// This static map is shared, and the fill check has no lock.
        /// </summary>
        static private ListDictionary _encodingMap = new ListDictionary();
 
        public EncodingMap()
        {
        }

        ///	<summary>
        ///	Loads the list dictionary.
        ///	</summary>
        static private void FillMap()
        {
            // Only fill the dictionary when it has not been filled yet.
            if (_encodingMap.Count == 0)
            {
                _encodingMap.Add("ASCII", Encoding.ASCII);
                _encodingMap.Add("UTF-8", new UTF8Encoding(false));
                _encodingMap.Add("UTF-16LE", new UnicodeEncoding(false, false));
                _encodingMap.Add("UTF-16BE", new UnicodeEncoding(true, false));
                _encodingMap.Add("UTF-8 BOM", new UTF8Encoding(true));
                _encodingMap.Add("UTF-16LE BOM", new UnicodeEncoding(false, true));
                _encodingMap.Add("UTF-16BE BOM", new UnicodeEncoding(true, true));

            }
        }

        //  Lookup the encoding by Name.
        //  Return the encoding if found, return null if not found.
        static public Encoding GetEncoding( string encodingString)
        {
            FillMap();
            // Keys are compared exactly. An unknown name gives null.
            return (Encoding)_encodingMap[encodingString];
        }

        static public string GetEncodingString( Encoding encoding )
        {
            FillMap();
            foreach (DictionaryEntry encodingEntry in _encodingMap)
            {
                // Equals compares byte order and BOM as well as the type. An unmatched
                // encoding returns an empty string.
                if (encodingEntry.Value.Equals(encoding))
                {
                    return (string)encodingEntry.Key;
                }
            }
            return String.Empty;
        }
  
        static public IEnumerator Names 
        {
            get 
            {
                FillMap();
                return _encodingMap.Keys.GetEnumerator();
            }
            
        }
    }
}
