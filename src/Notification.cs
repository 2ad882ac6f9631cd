using UnityEngine;

public class Notification : MonoBehaviour
{
    public static void ResetAllLocalNotifications()
    {
        SA_Singleton<AndroidNotificationManager>.instance.CancelAllLocalNotifications();
    }

    public static void RegisterLocalNotification( int id, double sec, string message )
    {
        if ( !Config.GetConfigValue( Config.CONFIG_TYPE.NOTIFICATION ) )
        {
            return;
        }
#if UNITY_IPHONE
        SetIOSLocalNotification( sec, message );
#elif UNITY_ANDROID
        SetAndroidLocalNotification( id, sec, message );
#endif
    }

    private static void SetIOSLocalNotification( double sec, string body )
    {
    }

    private static void SetAndroidLocalNotification( int id, double sec, string body )
    {
        SA_Singleton<AndroidNotificationManager>.instance.ScheduleLocalNotification( StringManager.Instance.Get( "SYSTEM_APP_TITLE" ), body, (int)sec );
    }
}
