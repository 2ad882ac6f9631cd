using UnityEngine;

/// <summary>
/// The StageMaster row of the stage being played, and the assets and texts it names.
/// </summary>
public class LevelDesignManager : MonoBehaviour
{
    public GameObject charaNameImage;

    StageMaster master;

    // Read once, so a clear that advances the saved stage still shows this stage's row.
    public StageMaster Master
    {
        get
        {
            if ( master == null )
            {
                StageMasterTable table = new StageMasterTable();
                table.Load();
                master = table.Get( FindObjectOfType<LevelManager>().getCurrentLevelStage() );
            }
            return master;
        }
    }

    // A row that names no prefab gives null.
    public GameObject GetDeadAnimationPrefab( )
    {
        return (GameObject)Resources.Load( "Prefabs/" + Master.dead_animation_prefab, typeof( GameObject ) );
    }

    public GameObject GetDeadRewardAnimationPrefab( )
    {
        return (GameObject)Resources.Load( "Prefabs/" + Master.reward_animation_prefab, typeof( GameObject ) );
    }

    public decimal GetClearBonusMoney( )
    {
        return Master.money;
    }

    public string ReplaceStageShareText( string text )
    {
        return text.Replace( "{stage}", Master.disp_stage.ToString() ).Replace( "{name}", Master.disp_name_head_text + Master.name );
    }

    public void HideCharaNameImage( )
    {
        charaNameImage.SetActive( false );
    }

    public void ShowCharaNameImage( )
    {
        charaNameImage.SetActive( true );
    }

    public Sprite GetCharaSprite( )
    {
        return (Sprite)Resources.Load( "Sprites/" + Master.appear_sprite, typeof( Sprite ) );
    }

    public Sprite GetCharaNameSprite( )
    {
        return (Sprite)Resources.Load( "Sprites/" + Master.name_sprite, typeof( Sprite ) );
    }

    public string GetStageBgmName( )
    {
        return Master.bgm;
    }
}
