/*
 * Declares the ImageLoader utility class, which has no members.
 */
using System.Net.Http;
using System.Windows;

namespace CustomInstaller.Util
{
    public class ImageLoader
    {
        
    }
}
