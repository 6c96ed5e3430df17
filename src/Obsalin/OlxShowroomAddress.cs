using System.Diagnostics;

namespace Obsalin
{
    /// <summary>
    /// Showroom address with every part held as text, so a pincode keeps its leading zeros.
    /// </summary>
    public class OlxShowroomAddress
    {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _pincode;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _addressLine1;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _addressLine2;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _locality;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _city;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _state;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _latitude;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _longitude;

    /// <summary>
    /// Capitalised unlike its siblings; Newtonsoft.Json matches names case-insensitively when
    /// reading, so "pincode" still fills it, but writing emits "Pincode".
    /// </summary>
    public string Pincode
    {
        get
        {
            return _pincode;
        }
        set
        {
            _pincode = value;
        }
    }

    public string addressLine1
    {
        get
        {
            return _addressLine1;
        }
        set
        {
            _addressLine1 = value;
        }
    }

    public string addressLine2
    {
        get
        {
            return _addressLine2;
        }
        set
        {
            _addressLine2 = value;
        }
    }

    public string locality
    {
        get
        {
            return _locality;
        }
        set
        {
            _locality = value;
        }
    }

    public string city
    {
        get
        {
            return _city;
        }
        set
        {
            _city = value;
        }
    }

    public string state
    {
        get
        {
            return _state;
        }
        set
        {
            _state = value;
        }
    }

    /// <summary>
    /// Text, not a number: parse latitude and longitude with CultureInfo.InvariantCulture, since a
    /// comma-decimal culture would read "12.5" as 125.
    /// </summary>
    public string latitude
    {
        get
        {
            return _latitude;
        }
        set
        {
            _latitude = value;
        }
    }

    public string longitude
    {
        get
        {
            return _longitude;
        }
        set
        {
            _longitude = value;
        }
    }
    }
}
