using WELVIVIK.Editor;

namespace WELVIVIK.Android
{
    /// <summary>
    /// Android account type. Here it only inherits the editor behaviour, as NPAccountIOS does.
    /// </summary>
    public class NPAccountAndroid : NPAccountEditor
    {
    }
}
