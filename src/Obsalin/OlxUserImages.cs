using System.Diagnostics;

namespace Obsalin
{
    /// <summary>
    /// One profile photo. Its id is a long, wider than the profile's int id; height reads 0 when
    /// absent.
    /// </summary>
    public class OlxUserImages
    {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _externalId;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _height;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private long _id;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _url;

    public string external_id
    {
        get
        {
            return _externalId;
        }
        set
        {
            _externalId = value;
        }
    }

    public int height
    {
        get
        {
            return _height;
        }
        set
        {
            _height = value;
        }
    }

    public long id
    {
        get
        {
            return _id;
        }
        set
        {
            _id = value;
        }
    }

    /// <summary>
    /// Kept as text and never checked to be a link.
    /// </summary>
    public string url
    {
        get
        {
            return _url;
        }
        set
        {
            _url = value;
        }
    }
    }
}
