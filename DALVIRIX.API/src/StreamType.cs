/*
 * Three stream kinds numbered from zero, so Picture is the enum's default value.
 */
namespace DALVIRIX.API
{
    public enum StreamType
    {
        Picture = 0,
        File = 1,
        Video = 2,
    }
}
