/*
 * Drives the stage scene's debug panel by tapping its buttons and sliders through Game.Tap and
 * Game.Slide, then checks the saved data, scene state and texts each button changes. Every test
 * starts the scene afresh with Game.Start. A slider is set before the button beside it is tapped,
 * since the button's label then carries the slider's value, as in "Set Loop Count = 4". The last
 * test starts a non-debug build, where no panel shows.
 */
using UnityEngine;
using Xunit;

public class DebugPanelTests
{
    static int ItemCount( )
    {
        int count = 0;
        // Item ids run from 1 to 4, so this is the total number of items held.
        for ( int id = 1; id <= 4; ++id )
        {
            count += PlayerPrefs.GetInt( "itemCount_" + id, 0 );
        }
        return count;
    }

    [Fact]
    public void LevelControlsSaveAndReload( )
    {
        Game.Start();
        // Slide taps at (value + 0.5 - min) / (max - min) of the slider's width: 4 on 0 to 10
        // lands at 0.45, the middle of the step for 4.
        Game.Slide( "Set Loop Count", 4, 0, 10 );
        Game.Tap( "Set Loop Count = 4" );
        Game.Slide( "Go Stage", 3, 1, 99 );
        Game.Tap( "Go Stage 3" );
        Player.Frame();
        // The panel shows stage numbers from 1 while the save holds them from 0, so Go Stage 3
        // saves 2.
        Assert.Equal( 2, PlayerPrefs.GetInt( "currentLevelStage", 0 ) );
        Assert.Equal( 1, Game.Logged( "NendAdBanner: hide" ) );
        Assert.Equal( StageManager.STATE.START_EFFECT_WAITING, Game.Find<StageManager>().state );
        // After the reload the panel is still listed, with the values set before it.
        Assert.Contains( Player.controls, c => c.StartsWith( "button \"Go Stage 3\"" ) );
        Assert.Contains( Player.controls, c => c.StartsWith( "button \"Set Loop Count = 4\"" ) );
        Player.Wait( 2 );
        // Stage index 2's hit points, 3000000, show as 300.0萬.
        Assert.Equal( "HP 300.0萬", Game.Text( "HpText" ) );
        Assert.Equal( "bgm_stage2", AudioManager.Instance.GetComponent<AudioSource>().clip.name );
        // A loop count of 4 shows as the fifth loop.
        Assert.Equal( "第5輪", Game.Text( "LoopText" ) );

        Game.Tap( "Stage & Story Lv Add" );
        Assert.Equal( 3, PlayerPrefs.GetInt( "currentLevelStage", 0 ) );
        Assert.Equal( 1, PlayerPrefs.GetInt( "currentLevelStory", 0 ) );
        Game.Tap( "GO TROY STAGE" );
        // GO TROY STAGE both sets the story level and leaves the stage scene.
        Assert.Equal( 9999, PlayerPrefs.GetInt( "currentLevelStory", 0 ) );
        Assert.Equal( "scene_manager", Application.loadedLevelName );
    }

    [Fact]
    public void ResetStoryAndHide( )
    {
        Game.Start();
        Player.Wait( 2 );
        HighScore.UpdateHighScore( 50 );
        Game.Tap( "reset highscore" );
        Assert.Equal( 0m, HighScore.Get() );
        Game.Tap( "All Reset" );
        // A missing key gives the default, so -1 shows that All Reset deleted stageInitFlag.
        Assert.Equal( -1, PlayerPrefs.GetInt( "stageInitFlag", -1 ) );
        Game.Tap( "Hide" );
        Player.Frame();
        // Hide takes effect by the next frame, after which the panel draws no controls.
        Assert.Empty( Player.controls );

        Game.Start();
        Player.Wait( 2 );
        Game.Tap( "Go to Story" );
        Assert.Equal( "story", Application.loadedLevelName );
        Assert.False( AudioManager.Instance.GetComponent<AudioSource>().isPlaying );
    }

    [Fact]
    public void StatusAndMoneyButtons( )
    {
        Game.Start();
        Game.Slide( "Set Attack Lv", 5, 1, 999 );
        Game.Tap( "Set Attack Lv = 5" );
        Game.Slide( "Set Money Lv", 3, 1, 150 );
        Game.Tap( "Set Money Lv = 3" );
        Game.Slide( "Set Fever Lv", 7, 1, 99 );
        Game.Tap( "Set Fever Lv = 7" );
        StatusManager status = Game.Find<StatusManager>();
        Assert.Equal( new[] { 5, 3, 7 }, new[] { status.GetStatusLv( "attack" ), status.GetStatusLv( "moneyRate" ), status.GetStatusLv( "feverTime" ) } );

        Game.Tap( "Money Get Coin x 100" );
        Assert.Equal( 2000m, GameMoney.Get() );
        Player.Wait( 1 );
        // The money is saved at once, while MoneyText catches up only after a wait.
        Assert.Equal( "2000", Game.Text( "MoneyText" ) );
        Game.Tap( "Money Max" );
        Player.Wait( 1 );
        Assert.Equal( "999.9秭", Game.Text( "MoneyText" ) );

        Game.Tap( "Fever Max" );
        Assert.Equal( 0, Game.Find<FeverManager>().GetFeverNoticeSec() );
        Player.Wait( 2 );
        Game.Tap( "Kill" );
        Player.Frame();
        // Kill takes the hit points to zero, which the next frame turns into the HP-zero state.
        Assert.Equal( StageManager.STATE.HP_ZERO_WAITING, Game.Find<StageManager>().state );
        Assert.Equal( "HP 0", Game.Text( "HpText" ) );
    }

    [Fact]
    public void GachaDropsAndItems( )
    {
        Game.Start();
        Player.Wait( 2 );
        Game.Tap( "GACHA 1" );
        // Without a purchase the draw is refused with this dialog; one purchase allows one draw,
        // as the third tap shows.
        Assert.Equal( "ガチャ不可", Game.Text( "Dialog" ) );
        Game.Tap( "Debug Pruchase Gacha1" );
        Game.Tap( "GACHA 1" );
        Assert.StartsWith( "抽到了神器", Game.Text( "Dialog" ) );
        Assert.Equal( 1, ItemCount() );
        Game.Tap( "GACHA 1" );
        Assert.Equal( "ガチャ不可", Game.Text( "Dialog" ) );
        int rare = PlayerPrefs.GetInt( "itemCount_3", 0 ) + PlayerPrefs.GetInt( "itemCount_4", 0 );
        Game.Tap( "Debug Pruchase Gacha3" );
        Game.Tap( "GACHA 3" );
        // The rarer draw adds one item whose id is 3 or 4.
        Assert.Equal( rare + 1, PlayerPrefs.GetInt( "itemCount_3", 0 ) + PlayerPrefs.GetInt( "itemCount_4", 0 ) );

        Game.Tap( "Exec 1000 Drop" );
        Assert.Equal( 8000m, GameMoney.Get() );
        // The drops added 8000 money and took 150 from the fresh stage's 1000 hit points.
        Assert.Equal( "HP 850", Game.Text( "HpText" ) );
        Assert.StartsWith( "お金+8000\nアイテム+", Game.Text( "Dialog" ) );
        Assert.EndsWith( "ダメージ+150", Game.Text( "Dialog" ) );
        int count = ItemCount();
        Game.Tap( "Gacha Item 10 Get" );
        Assert.Equal( count + 10, ItemCount() );
        Game.Tap( "All Item Get" );
        // All Item Get adds one of each of the four ids.
        Assert.Equal( count + 14, ItemCount() );
        Game.Tap( "Item 100 Get" );
        // The range allows any random count from 1 to 100 items.
        Assert.InRange( ItemCount(), count + 15, count + 114 );
    }

    [Fact]
    public void PurchaseRaisesTheMoneyLevel( )
    {
        Game.Start();
        Game.Tap( "Debug Pruchase MoneyLvUp" );
        Assert.Equal( 2, Game.Find<StatusManager>().GetStatusLv( "moneyRate" ) );
        Assert.Equal( 15m, Game.Find<StatusManager>().GetLvParam( "moneyRate" ) );
    }

    [Fact]
    public void ReleaseBuildRemovesThePanel( )
    {
        // false makes Debug.isDebugBuild false before the scene loads.
        Game.Start( null, false );
        Player.Frame();
        Assert.Null( Game.Find<StageDebugManager>() );
        Assert.Empty( Player.controls );
    }
}
