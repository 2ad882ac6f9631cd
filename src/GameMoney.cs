/*
 * Keeps the money as a decimal written as text, since PlayerPrefs stores no decimals; Add reads,
 * sums and saves at once.
 */
using UnityEngine;

public class GameMoney
{
    private static string saveKey = "gameMoneyString";

    public static decimal Get( )
    {
        return decimal.Parse( PlayerPrefs.GetString( saveKey, "0" ) );
    }

    public static void Add( decimal num )
    {
        PlayerPrefs.SetString( saveKey, ( Get() + num ).ToString() );
        PlayerPrefs.Save();
    }
}
