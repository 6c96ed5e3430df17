using System.Diagnostics;

namespace Obsalin
{
    /// <summary>
    /// Plain holder for one seller profile. Property names keep the marketplace's snake_case keys
    /// so Newtonsoft.Json can match them by name; renaming one needs a JsonProperty attribute to
    /// keep it filled.
    /// </summary>
    public class OlxUserData
    {
    /// <summary>
    /// Hides each backing field in the debugger, so every value shows once, under its
    /// property.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _about;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _anonymous;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _hasPhone;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _id;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private OlxUserImages[] _images;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _isBanned;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _isBusiness;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _isPhoneVisible;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _lang;

    /// <summary>
    /// Typed as object so any shape is accepted; Newtonsoft.Json leaves a JSON value here as a
    /// JToken, which callers must inspect before use.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private object _locations;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _name;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _nameProvided;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _phone;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private OlxShowroomAddress _showroomAddress;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _verificationStatus;

    public string about
    {
        get
        {
            return _about;
        }
        set
        {
            _about = value;
        }
    }

    public bool anonymous
    {
        get
        {
            return _anonymous;
        }
        set
        {
            _anonymous = value;
        }
    }

    public bool has_phone
    {
        get
        {
            return _hasPhone;
        }
        set
        {
            _hasPhone = value;
        }
    }

    public int id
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
    /// Stays null, not empty, when the key is absent, so check before iterating.
    /// </summary>
    public OlxUserImages[] images
    {
        get
        {
            return _images;
        }
        set
        {
            _images = value;
        }
    }

    /// <summary>
    /// A flag left out of the data reads as false, the same as an explicit false.
    /// </summary>
    public bool is_banned
    {
        get
        {
            return _isBanned;
        }
        set
        {
            _isBanned = value;
        }
    }

    public bool is_business
    {
        get
        {
            return _isBusiness;
        }
        set
        {
            _isBusiness = value;
        }
    }

    public bool is_phone_visible
    {
        get
        {
            return _isPhoneVisible;
        }
        set
        {
            _isPhoneVisible = value;
        }
    }

    public string lang
    {
        get
        {
            return _lang;
        }
        set
        {
            _lang = value;
        }
    }

    public object locations
    {
        get
        {
            return _locations;
        }
        set
        {
            _locations = value;
        }
    }

    public string name
    {
        get
        {
            return _name;
        }
        set
        {
            _name = value;
        }
    }

    public bool name_provided
    {
        get
        {
            return _nameProvided;
        }
        set
        {
            _nameProvided = value;
        }
    }

    /// <summary>
    /// Stored as given; nothing here ties it to has_phone or is_phone_visible.
    /// </summary>
    public string phone
    {
        get
        {
            return _phone;
        }
        set
        {
            _phone = value;
        }
    }

    public OlxShowroomAddress showroom_address
    {
        get
        {
            return _showroomAddress;
        }
        set
        {
            _showroomAddress = value;
        }
    }

    public string verification_status
    {
        get
        {
            return _verificationStatus;
        }
        set
        {
            _verificationStatus = value;
        }
    }
    }
}
