/*
 * Keeps the best score in PlayerPrefs as a decimal string; a missing key reads as "0".
 */
using UnityEngine;

public class HighScore : MonoBehaviour
{
    private static string saveKey = "highScoreString";

    public static decimal Get( )
    {
        return decimal.Parse( PlayerPrefs.GetString( saveKey, "0" ) );
    }

    public static bool UpdateHighScore( decimal num )
    {
        // Only a strictly greater value is stored, so if 120 is stored, passing 120 returns false
        // and changes nothing.
        if ( num > Get() )
        {
            PlayerPrefs.SetString( saveKey, num.ToString() );
            PlayerPrefs.Save();

            return true;
        }
        else
        {
            return false;
        }    
    }
    
    public static void DebugReset( )
    {
        PlayerPrefs.SetString( saveKey, "0" );
        PlayerPrefs.Save();
    }
}
