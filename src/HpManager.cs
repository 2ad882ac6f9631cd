using UnityEngine;
using System;

/// <summary>
/// The boss's hit points: the maximum from the stage's row, the current value saved, shown on the HP
/// Text.
/// </summary>
public class HpManager : MonoBehaviour
{
    public NumTextUpdater hpText;

    private const string HP_SAVE_KEY = "currentHpString";

    decimal maxHp;
    decimal currentHp;
    bool isHpZero = false;

    void Awake( )
    {
        maxHp = FindObjectOfType<LevelDesignManager>().Master.hp;
        hpText.SetHeadText( "HP " );
    }

    public void InitHpData( bool isSetHpMax )
    {
        currentHp = ( isSetHpMax ? maxHp : decimal.Parse( PlayerPrefs.GetString( HP_SAVE_KEY, maxHp.ToString() ) ) );
        Save();
        hpText.SetNum( currentHp );
    }

    public void minusCurrentHp( decimal damage )
    {
        currentHp = Math.Max( 0, currentHp - damage );
        Save();
        hpText.SetNum( currentHp );
        // Only the first time zero is reached starts the clear.
        if ( currentHp == 0 && !isHpZero )
        {
            isHpZero = true;
            FindObjectOfType<StageManager>().state = StageManager.STATE.HP_ZERO;
        }
    }

    public void DebugKill( )
    {
        minusCurrentHp( currentHp );
    }

    public void DebugSetHpMax( )
    {
        currentHp = maxHp;
        Save();
    }

    public void SetHpGaugeMin( )
    {
        hpText.SetNum( 0 );
    }

    public void PlayHpGaugeMinMaxAnimaiton( )
    {
        hpText.UpdateNum( maxHp, 1.0f );
    }

    void Save( )
    {
        PlayerPrefs.SetString( HP_SAVE_KEY, currentHp.ToString() );
        PlayerPrefs.Save();
    }
}
