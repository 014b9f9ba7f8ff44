// Stands in for the phone platform: gives Xamarin.Forms the services that the Android head
// would give it, so the app's pages run in a console program and in the tests.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace PhoneHost
{
    public class PhonePlatform : IPlatformServices
    {
        /// <summary>
        /// The last uri the app asked the phone to open.
        /// </summary>
        public Uri LastUri { get; private set; }

        public static PhonePlatform SetUp()
        {
            var platform = new PhonePlatform();
            Device.PlatformServices = platform;
            DependencyService.Register<ISystemResourcesProvider, SystemResources>();
            return platform;
        }

        public string RuntimePlatform => Device.Android;

        public bool IsInvokeRequired => false;

        /// <summary>
        /// Only records the uri and prints it, whereas the Android platform starts an activity to
        /// open it.
        /// </summary>
        public void OpenUriAction(Uri uri)
        {
            LastUri = uri;
            Console.WriteLine("Opening " + uri);
        }

        /// <summary>
        /// Runs the action at once on the calling thread, whereas Android posts it to the main
        /// thread's queue.
        /// </summary>
        public void BeginInvokeOnMainThread(Action action) => action();

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 12;
                case NamedSize.Large: return 22;
                default: return 16;
            }
        }

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public OSAppTheme RequestedTheme => OSAppTheme.Light;
        public Ticker CreateTicker() => throw new NotSupportedException();
        public string GetHash(string input) => throw new NotSupportedException();
        public string GetMD5Hash(string input) => throw new NotSupportedException();
        public Color GetNamedColor(string name) => throw new NotSupportedException();
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();
        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
        public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();
        public void QuitApplication() => throw new NotSupportedException();
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => throw new NotSupportedException();

        class SystemResources : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }
    }
}
