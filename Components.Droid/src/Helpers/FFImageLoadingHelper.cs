/*
 * Holds a process-wide image service that any code may set or read; it stays null until something
 * assigns it.
 */
using FFImageLoading;

namespace Components.Droid.Helpers
{
    public class FFImageLoadingHelper
    {
        public static IImageService? ImageService { get; set; }
    }
}
