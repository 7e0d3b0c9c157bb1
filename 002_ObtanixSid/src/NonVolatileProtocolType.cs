namespace Obtanix.Sid
{
    /// <summary>
    /// Values start at 1, so the default value 0 of this enum is not a named member.
    /// </summary>
    public enum NonVolatileProtocolType
    {
        /// <summary>
        /// The Servlink message ActivateNonVolatileGroup/PrepareNonVolatileGroup is supported.
        /// </summary>
        NonVolatileGroup = 1,

        /// <summary>
        /// The Servlink message SaveNonVolatileValues is supported.
        /// </summary>
        ServlinkSaveValues = 2,

        /// <summary>
        /// Settings files are not supported for this protocol.
        /// </summary>
        None = 3,

        /// <summary>
        /// Support for the now invalid "Legacy Nonvolatile (Params 100-105) support.
        /// </summary>
        LegacyNonVolatileGroup1 = 4,

        //NLU 4.0 will do the same thing as LegacyNonVolatileGroup1
        //and was done this way because NLU displayed a message when the value was not
        //a valid values simply due to not having two seperate values
        LegacyNonVolatileGroup2 = 5,

        //NLU 4.0 will do the same thing as LegacyNonVolatileGroup1
        //and was done this way because NLU displayed a message when the value was not
        //a valid values simply due to not having two seperate values
        LegacyNonVolatileGroup3 = 6
    }
}
