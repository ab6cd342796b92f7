/*
 * Declares the Downloader utility class, which has no members.
 */
using CustomInstaller.Logger;

namespace CustomInstaller.Util
{
    public class Downloader
    {
        
    }
}
