using UnityEngine;

public class DamageManager : MonoBehaviour
{
    public GameObject chara;
    public GameObject catObj;

    // Each ball hits with the attack level's power, scaled by the stage's attack_relative_hp.
    public decimal GetGamageNum( int count )
    {
        decimal attack = FindObjectOfType<StatusManager>().GetLvParam( "attack" );
        return attack * FindObjectOfType<LevelDesignManager>().Master.attack_relative_hp * count;
    }

    public void HideChara( )
    {
        chara.SetActive( false );
    }

    public void HideCatObj( )
    {
        catObj.SetActive( false );
    }

    public void ShowCatObj( )
    {
        catObj.SetActive( true );
    }
}
