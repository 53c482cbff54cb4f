/*
 * Declares an empty settings type that AppSession takes and exposes as Config.
 */
namespace Obsalin
{
    public class AppSettings
    {
    }
}
