// Stand-in for the FFImageLoading package: there is no network here, so an image service records each URL it is
// asked to load and, when the task is put into an image view, shows the loading placeholder (a drawable found by
// name) and leaves the work pending.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Widget;
using FFImageLoading.Work;

namespace FFImageLoading
{
    public partial interface IImageService
    {
        TaskParameter LoadUrl(string url, TimeSpan? cacheDuration = null);
    }

    public partial class ImageService : IImageService
    {
        private readonly List<TaskParameter> _requests = new();

        /// <summary>Every load asked of this service, oldest first (stand-in record).</summary>
        public IReadOnlyList<TaskParameter> Requests => _requests;

        public TaskParameter LoadUrl(string url, TimeSpan? cacheDuration = null) =>
            Record(new TaskParameter(ImageSourceType.Url, url) { CacheDuration = cacheDuration });

        private TaskParameter Record(TaskParameter parameter)
        {
            _requests.Add(parameter);
            return parameter;
        }
    }

    public static partial class TaskParameterPlatformExtensions
    {
        /// <summary>Shows the loading placeholder in the view; the load itself stays pending (no network).</summary>
        public static Task<IScheduledWork> IntoAsync(this TaskParameter parameters, ImageView imageView, IImageService imageService)
        {
            if (parameters == null)
                throw new ArgumentNullException(nameof(parameters));
            if (imageView == null)
                throw new ArgumentNullException(nameof(imageView));
            parameters.Target = imageView;
            if (parameters.LoadingPlaceholderPath != null && parameters.LoadingPlaceholderSource == ImageSourceType.CompiledResource)
            {
                var context = imageView.Context;
                var id = context.Resources!.GetIdentifier(parameters.LoadingPlaceholderPath, "drawable", context.PackageName);
                if (id != 0)
                    imageView.SetImageResource(id);
            }

            IScheduledWork work = new PendingWork();
            return Task.FromResult(work);
        }

        private sealed class PendingWork : IScheduledWork
        {
        }
    }
}

namespace FFImageLoading.Work
{
    public enum ImageSourceType
    {
        Filepath = 0,
        Url = 1,
        CompiledResource = 2,
    }

    public partial interface IScheduledWork
    {
    }

    public partial class TaskParameter
    {
        public TaskParameter(ImageSourceType source, string path)
        {
            Source = source;
            Path = path;
        }

        public ImageSourceType Source { get; }

        public string Path { get; }

        public TimeSpan? CacheDuration { get; set; }

        public bool InvalidateLayoutEnabled { get; private set; }

        public string? LoadingPlaceholderPath { get; private set; }

        public ImageSourceType LoadingPlaceholderSource { get; private set; }

        public string? ErrorPlaceholderPath { get; private set; }

        public ImageSourceType ErrorPlaceholderSource { get; private set; }

        /// <summary>The view the image goes into (set by IntoAsync).</summary>
        public ImageView? Target { get; internal set; }

        public TaskParameter InvalidateLayout(bool enabled = true)
        {
            InvalidateLayoutEnabled = enabled;
            return this;
        }

        public TaskParameter LoadingPlaceholder(string path, ImageSourceType sourceType = ImageSourceType.Filepath)
        {
            LoadingPlaceholderPath = path;
            LoadingPlaceholderSource = sourceType;
            return this;
        }

        public TaskParameter ErrorPlaceholder(string filepath, ImageSourceType sourceType = ImageSourceType.Filepath)
        {
            ErrorPlaceholderPath = filepath;
            ErrorPlaceholderSource = sourceType;
            return this;
        }
    }
}
