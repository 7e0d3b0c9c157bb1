/*
 * Holds an application identifier string and a file extension, and maps between that identifier
 * and a filename through FilenameStringConverter. CreateFromSidFile decodes an encoded filename
 * stem back into an identifier. AsFilename and AsFilenameWithoutExtension encode the identifier
 * again. Serialization stores both fields, and the deserializing constructor falls back to ".sid"
 * when the stored data has no extension entry. Equality and hashing look only at the identifier
 * string, ignore case, and ignore the extension.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Obtanix.Utility;

namespace Obtanix.Sid
{

    #region ApplicationIdentifier

    [Serializable()]
    public class ApplicationIdentifier : ISerializable
    {
        #region Constructors

        public ApplicationIdentifier()
        {
        }

        public ApplicationIdentifier(string applicationId, string fileExtension)
        {
            _appIdString = applicationId;
            _fileExtension = fileExtension;
        }

        /// <summary>
        /// encodedName is a filename stem in the form FilenameStringConverter.Encode produces, such
        /// as another instance's AsFilenameWithoutExtension. Decoding it gives back the identifier
        /// string, and the extension is kept unchanged.
        /// </summary>
        public static ApplicationIdentifier CreateFromSidFile(string encodedName, string fileExtension)
        {
            string initializationString = FilenameStringConverter.Decode(encodedName);
            ApplicationIdentifier appId = new ApplicationIdentifier(initializationString, fileExtension);
            return appId;
        }


        #endregion Constructors

        #region Serialize

        // implement ISerializable interface
        public ApplicationIdentifier(SerializationInfo info, StreamingContext context)
        {
            _appIdString = info.GetString("_appIdString");
            // Serialized data written without an extension entry still loads, with ".sid" as the
            // extension, instead of GetString throwing for the missing name.
            _fileExtension = SerializationInfoWrapper.Exists(info, "_fileExtension") ?
                info.GetString("_fileExtension") : ".sid";
        }

        // implement ISerializable interface
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("_appIdString", _appIdString);
            info.AddValue("_fileExtension", _fileExtension);
        }

        #endregion Serialize

        #region Equals

        public override string ToString()
        {
            return _appIdString;
        }

        /// <summary>
        /// The comparison ignores case, and so does GetHashCode. Identifiers differing
        /// only in case are equal and hash alike.
        /// </summary>
        public override bool Equals(object obj)
        {
            ApplicationIdentifier other = obj as ApplicationIdentifier;
            if (other == null)
            {
                return false;
            }
            // Only the identifier is compared, so two instances with the same identifier and
            // different extensions are still equal.
            return String.Equals(this._appIdString, other._appIdString, StringComparison.InvariantCultureIgnoreCase);
        }

        public override int GetHashCode()
        {
            return StringComparer.InvariantCultureIgnoreCase.GetHashCode(_appIdString);
        }


        #endregion Equals

        #region AsFilenameWithoutExtension
        public string AsFilenameWithoutExtension
        {
            get { return FilenameStringConverter.Encode(_appIdString); }
        }
        #endregion AsFilenameWithoutExtension

        #region AsFilename
        public string AsFilename
        {
            // The extension is appended as it is, so it must carry its own dot: an identifier
            // encoding to "abc" with extension ".sid" gives "abc.sid".
            get { return FilenameStringConverter.Encode(_appIdString) + _fileExtension; }
        }
        #endregion AsFilename

        #region PrivateData

        /// <summary>
        /// These empty defaults hold only for the parameterless constructor. The other constructors
        /// assign whatever value they are given, including null.
        /// </summary>
        string _appIdString = String.Empty;
        string _fileExtension = String.Empty;

        #endregion PrivateData
    }

    #endregion ApplicationIdentifier

}
