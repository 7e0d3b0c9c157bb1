/*
 * Names the two security protocol kinds, with explicit values starting at one.
 */
namespace Obtanix.Sid
{
    public enum SecurityProtocolType 
    {
        Servlink = 1,
        DeviceAsPasswordDatabase = 2
    }
}
