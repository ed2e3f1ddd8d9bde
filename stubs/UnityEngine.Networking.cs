// Stand-in for Unity's web requests; textures keep only their size.
using static System.Buffers.Binary.BinaryPrimitives;
namespace UnityEngine.Networking;

public class UnityWebRequest(string url)
{
    public enum Result { ConnectionError, Success }
    internal byte[] data;
    public Result result;
    /// <summary>
    /// Unlike Unity's asynchronous operation, this blocks and returns the request; any failure
    /// leaves ConnectionError.
    /// </summary>
    public UnityWebRequest SendWebRequest()
    {
        try
        {
            var uri = new Uri(url);
            data = uri.IsFile ? File.ReadAllBytes(uri.LocalPath) : new HttpClient().GetByteArrayAsync(uri).Result;
            result = Result.Success;
        }
        catch { }
        return this;
    }
}

public static class UnityWebRequestTexture { public static UnityWebRequest GetTexture(string uri) => new(uri); }
public static class DownloadHandlerTexture { public static Texture2D GetContent(UnityWebRequest www) => new(ReadInt32BigEndian(www.data.AsSpan(16)), ReadInt32BigEndian(www.data.AsSpan(20))); }
