public class ShareTextManager
{
    // The tail that every share message ends with.
    public static string GetShareAfterText( )
    {
        return StringManager.Instance.Get( "SYSTEM_SHARE_AFTER_TEXT" );
    }
}
