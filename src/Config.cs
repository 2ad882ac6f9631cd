using UnityEngine;

public class Config
{
    public enum CONFIG_TYPE
    {
        NOTIFICATION,
    }

    // Each setting is saved on or off; it is on until the player turns it off.
    public static bool GetConfigValue( CONFIG_TYPE type )
    {
        return PlayerPrefs.GetInt( "config_" + type, 1 ) == 1;
    }
}
