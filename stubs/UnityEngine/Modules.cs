// Stand-in for UnityEngine.Networking (UnityWebRequest: a plain file path is read; there is no network),
// UnityEngine.Playables (a director that plays from when it is made) and UnityEngine.SceneManagement (imported only).
using System.IO;
using System.Text;

namespace UnityEngine.Networking
{
    public class UnityWebRequest
    {
        public enum Result { InProgress, Success, ConnectionError }

        readonly string url;
        readonly bool post;

        UnityWebRequest(string url, bool post)
        {
            this.url = url;
            this.post = post;
        }

        public static UnityWebRequest Get(string uri) => new UnityWebRequest(uri, false);
        public static UnityWebRequest Post(string uri, WWWForm formData) => new UnityWebRequest(uri, true);

        public Result result { get; private set; }
        public string error { get; private set; }
        public bool isNetworkError => result == Result.ConnectionError;
        public bool isHttpError => false;
        public DownloadHandler downloadHandler { get; } = new DownloadHandler();

        /// <summary>
        /// Finishes at once and reads only local files, so a POST or any other URL ends as a
        /// connection error, where Unity sends the request over the network.
        /// </summary>
        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            var path = url.StartsWith("file://") ? url.Substring(7) : url;
            if (!post && File.Exists(path))
            {
                downloadHandler.data = File.ReadAllBytes(path);
                result = Result.Success;
            }
            else
            {
                result = Result.ConnectionError;
                error = "Cannot connect to destination host: " + url;
            }
            return new UnityWebRequestAsyncOperation();
        }
    }

    public class DownloadHandler
    {
        internal DownloadHandler() { }
        public byte[] data { get; internal set; }
        public string text => data == null ? "" : Encoding.UTF8.GetString(data);
    }

    public class UnityWebRequestAsyncOperation : AsyncOperation
    {
        internal UnityWebRequestAsyncOperation() { }
    }
}

namespace UnityEngine.Playables
{
    public enum PlayState { Paused, Playing }

    public class PlayableDirector : Behaviour
    {
        readonly double start = Time.now;

        public PlayState state => PlayState.Playing;
        public double time => Time.now - start;
    }
}

namespace UnityEngine.SceneManagement
{
    internal static class SceneManager { }
}
