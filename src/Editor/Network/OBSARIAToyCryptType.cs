namespace WELVIVIK.Editor.Network
{
    /// <summary>
    /// How a request or answer body is encrypted: not at all, with the common key, or with the key
    /// made from the user's npsn.
    /// </summary>
    public enum OBSARIAToyCryptType
    {
        None,
        Common,
        Npsn
    }

    /// <summary>
    /// Which servers the SDK talks to.
    /// </summary>
    public enum OBSARIAServerEnvironmentType
    {
        Production,
        Stage,
        Development,
        Custom
    }
}
