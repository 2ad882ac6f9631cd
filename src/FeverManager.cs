using UnityEngine;
using System;

/// <summary>
/// The fever gauge fills over real time; the moment it is full is saved, so it fills while the game is
/// closed too.
/// </summary>
public class FeverManager : MonoBehaviour
{
    public int gaugeFillSec = 3600;

    private const string FULL_TIME_SAVE_KEY = "feverGaugeFullTime";

    void Awake( )
    {
        if ( PlayerPrefs.GetString( FULL_TIME_SAVE_KEY, string.Empty ) == string.Empty )
        {
            SaveFullTime( Now() + gaugeFillSec );
        }
    }

    // Seconds until the gauge is full; 0 when it is.
    public int GetFeverNoticeSec( )
    {
        return (int)Math.Max( 0, long.Parse( PlayerPrefs.GetString( FULL_TIME_SAVE_KEY, "0" ) ) - Now() );
    }

    public void SetFeverGaugeMax( )
    {
        SaveFullTime( Now() );
    }

    // A full gauge is spent and starts filling again; one still filling is left as it is.
    public void ForceFeverEnd( )
    {
        if ( GetFeverNoticeSec() == 0 )
        {
            SaveFullTime( Now() + gaugeFillSec );
        }
    }

    long Now( )
    {
        return DateTimeOffset.UtcNow.ToUnixTimeSeconds();
    }

    void SaveFullTime( long time )
    {
        PlayerPrefs.SetString( FULL_TIME_SAVE_KEY, time.ToString() );
        PlayerPrefs.Save();
    }
}
