/*
 * Declares a collector for error, warning and information messages, with a count for each kind and
 * a flag saying whether any message is held.
 */
namespace Obtanix.Sid
{
    public interface IUserMessages
    {
        #region Methods
        void AddError(string error);

        void AddWarning(string warning);

        void AddInformation(string information);
        #endregion

        #region Properties
        bool ContainsMessages
        {
            get;
        }

        int ErrorCount
        {
            get;
        }

        int WarningCount
        {
            get;
        }

        int InformationCount
        {
            get;
        }

        /// <summary>
        /// Gives the collected errors as a single string.
        /// </summary>
        string ErrorsAsString
        {
            get;
        }
        #endregion
    }
}
