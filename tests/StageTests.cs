/*
 * Plays the stage scene through its life: the intro on a fresh stage, the start branches set up in
 * saved data, the tap gate, clearing the stage by taking its hit points to zero, the clear
 * screen's share, video and next buttons, the notifications scheduled on pause, and delayed
 * dialogs. Each test starts the scene with Game.Start, optionally writing saved data first, then
 * advances with Player.Wait or Player.Frame and presses buttons by object name. Results are read
 * from texts, saved data, the BGM's AudioSource and the log.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class StageTests
{
    /// <summary>
    /// Attached to the pop effect prefab, so each instance records, whenever it draws its GUI,
    /// which sprite its mainChara child shows.
    /// </summary>
    class PopEffectProbe : MonoBehaviour
    {
        /// <summary>
        /// Static, so the test reads it without finding the instance.
        /// </summary>
        public static string sprite;

        void OnGUI( )
        {
            sprite = transform.FindChild( "mainChara" ).GetComponent<SpriteRenderer>().sprite.name;
        }
    }

    static StageManager Stage
    {
        get { return Game.Find<StageManager>(); }
    }

    static AudioSource Bgm
    {
        get { return AudioManager.Instance.GetComponent<AudioSource>(); }
    }

    [Fact]
    public void StageReachesNormalWithItsBgm( )
    {
        Game.Start();
        Player.Wait( 2 );
        Assert.Equal( StageManager.STATE.NORMAL, Stage.state );
        Assert.True( Bgm.isPlaying );
        // A fresh save starts at stage index 0, whose BGM is bgm_stage1.
        Assert.Equal( "bgm_stage1", Bgm.clip.name );
    }

    [Fact]
    public void FreshStagePlaysTheIntroAndShowsTheStartDialog( )
    {
        Game.Start();
        // Added before the intro creates any pop effect, so each instance cloned from the prefab
        // carries the probe.
        Stage.charaPopEffectPrefab.AddComponent<PopEffectProbe>();
        Assert.Equal( StageManager.STATE.START_EFFECT_WAITING, Stage.state );
        Assert.Equal( "HP 0", Game.Text( "HpText" ) );
        Assert.Null( Game.Object( "Cat" ) );
        Assert.Null( Game.Object( "CharaNameImage" ) );
        Player.Wait( 1.5f );
        Assert.Equal( "chara_001_appear", PopEffectProbe.sprite );
        Assert.NotNull( Game.Object( "Cat" ) );
        Assert.NotNull( Game.Object( "CharaNameImage" ) );
        // The pop effect's placeholder has nothing to play, so the init's full HP ends the gauge's count-up.
        Assert.Equal( "HP 1000", Game.Text( "HpText" ) );
        Assert.Equal( "1000", PlayerPrefs.GetString( "currentHpString", "" ) );
        Assert.Equal( 1, PlayerPrefs.GetInt( "stageInitFlag", 0 ) );
        Assert.Equal( "初代 魔神出現了！", Game.Text( "SpecialDialogText" ) );
        // At loop 0 no loop text is shown.
        Assert.Null( Game.Object( "LoopTextContainer" ) );
        // Taps on the stage stay blocked while the start dialog is open and open up when its OK is
        // pressed.
        Assert.False( Stage.IsCanTapStageObj() );
        Player.Press( "SpecialDialogOkButton" );
        Assert.True( Stage.IsCanTapStageObj() );
    }

    [Fact]
    public void StartBranches( )
    {
        // A row with is_disable_sp_dialog shows no start dialog; a loop count shows the next loop.
        Game.Start( () => { PlayerPrefs.SetInt( "currentLevelStage", 1 ); PlayerPrefs.SetInt( "loopCount", 2 ); } );
        Player.Wait( 2 );
        Assert.Null( Game.Object( "SpecialDialog" ) );
        // Loop count 2 shows as the third loop.
        Assert.Equal( "第3輪", Game.Text( "LoopText" ) );

        // A negative stage index skips the intro.
        Game.Start( () => PlayerPrefs.SetInt( "currentLevelStage", -1 ) );
        // Without the intro the stage is at NORMAL as soon as it starts, with no wait.
        Assert.Equal( StageManager.STATE.NORMAL, Stage.state );
        Assert.True( Bgm.isPlaying );
        Assert.NotNull( Game.Object( "SpecialDialog" ) );

        // A resumed stage keeps its hit points and shows the server's notice.
        Game.Start( () => { PlayerPrefs.SetInt( "stageInitFlag", 1 ); PlayerPrefs.SetString( "currentHpString", "123" ); } );
        Assert.Equal( StageManager.STATE.NORMAL, Stage.state );
        Assert.Equal( "HP 123", Game.Text( "HpText" ) );
        // A resumed stage shows no start dialog unless the server has a notice, as the next start
        // checks.
        Assert.Null( Game.Object( "SpecialDialog" ) );
        Game.Start( () => { PlayerPrefs.SetInt( "stageInitFlag", 1 ); GameServer.notice = "維護通知"; } );
        Assert.Equal( "維護通知", Game.Text( "SpecialDialogText" ) );
    }

    [Fact]
    public void TapGateFollowsStateAndPanels( )
    {
        Game.Start( () => PlayerPrefs.SetInt( "currentLevelStage", 1 ) );
        Assert.False( Stage.IsCanTapStageObj() );
        Player.Wait( 2 );
        // Taps stay blocked during the intro and open up once it is over.
        Assert.True( Stage.IsCanTapStageObj() );
        foreach ( string button in new[] { "ShopButton", "ItemButton", "ConfigButton" } )
        {
            Player.Press( button );
            Assert.False( Stage.IsCanTapStageObj() );
            // All three panels are hidden each time, so whichever one the button opened, the gate
            // opens again.
            Game.Find<ShopManager>().forceHideShop();
            Game.Find<ItemPanelManager>().forceHide();
            Game.Find<ConfigPanelManager>().forceHide();
            Assert.True( Stage.IsCanTapStageObj() );
        }
        Stage.SetTapCanvasState( true );
        Assert.NotNull( Game.Object( "TapCoverCanvas" ) );
        Stage.SetTapCanvasState( false );
        Assert.Null( Game.Object( "TapCoverCanvas" ) );
    }

    [Fact]
    public void HpZeroPlaysTheClearOnceAndPays( )
    {
        Game.Start();
        Player.Wait( 2 );
        Player.Press( "ShopButton" );
        Game.Find<FeverManager>().SetFeverGaugeMax();
        // 400 leaves the stage running; the next 700 goes past the 1000 hit points.
        Game.Find<HpManager>().minusCurrentHp( 400 );
        Assert.Equal( StageManager.STATE.NORMAL, Stage.state );
        Game.Find<HpManager>().minusCurrentHp( 700 );
        Player.Frame();
        // A hit after zero must not start a second clear, which the single log counts below check.
        Game.Find<HpManager>().minusCurrentHp( 1 );
        Assert.Equal( StageManager.STATE.HP_ZERO_WAITING, Stage.state );
        // Reaching zero closes the open shop and shows no start dialog.
        Assert.Null( Game.Object( "ShopPanel" ) );
        Assert.Null( Game.Object( "SpecialDialog" ) );
        Assert.True( Game.Find<FeverManager>().GetFeverNoticeSec() > 0 );
        Assert.NotNull( Game.Object( "dead_effect(Clone)" ) );
        Assert.Equal( 1, Game.Logged( "NendAdInterstitial: dismiss" ) );
        Player.Wait( 2 );
        Assert.False( Bgm.isPlaying );
        Assert.Equal( "500", Game.Text( "DeadRewardText" ) );
        Assert.Equal( "500", Game.Text( "MoneyText" ) );
        Assert.Equal( 500m, GameMoney.Get() );
        Assert.Equal( 1, PlayerPrefs.GetInt( "currentLevelStage", 0 ) );
        // Clearing moves to the next stage index and clears the init flag, so the next start is
        // not a resumed one.
        Assert.Equal( 0, PlayerPrefs.GetInt( "stageInitFlag", 1 ) );
        // The number of coin sounds varies between runs, so only a range is checked.
        Assert.InRange( Game.Logged( "PlayOneShot: se_coinget_1" ), 15, 21 );
        Assert.Equal( "money_ui", Game.Object( "MoneyUiCanvas" ).GetComponent<Canvas>().sortingLayerName );
        // The clear buttons' box has finished scaling up to full size.
        Assert.Equal( 1f, Game.Object( "StageClearButtonBox" ).transform.localScale.x );
        Assert.Equal( 1, Game.Logged( "GoogleAnalytics: /StageClear/1/loop0" ) );
    }

    [Fact]
    public void ClearTakesTheBossStripScreenShot( )
    {
        Game.Start( () => PlayerPrefs.SetInt( "currentLevelStage", -1 ) );
        Game.Find<HpManager>().DebugKill();
        // The boss strip screenshot is not yet written 5.5 seconds after the kill, but is by 6.5.
        Player.Wait( 5.5f );
        string path = Path.Combine( Application.persistentDataPath, "screenShotRect.png" );
        Assert.False( File.Exists( path ) );
        Player.Wait( 1 );
        byte[] png = File.ReadAllBytes( path );
        Assert.Equal( new byte[] { 0, 0, 2, 128, 0, 0, 1, 92 }, png[16..24] );
        Assert.Equal( 1, Game.Logged( "imagePath:" + path ) );
    }

    [Fact]
    public void StageWithoutRewardGoesStraightToTheStory( )
    {
        // Stage index 3 has no reward, so the clear skips the reward screen.
        Game.Start( () => PlayerPrefs.SetInt( "currentLevelStage", 3 ) );
        Player.Wait( 2 );
        Game.Find<HpManager>().DebugKill();
        Player.Wait( 0.5f );
        Assert.Equal( "scene_manager", Application.loadedLevelName );
        Assert.Equal( 0m, GameMoney.Get() );
        // The clear still advances the stage index.
        Assert.Equal( 4, PlayerPrefs.GetInt( "currentLevelStage", 0 ) );
        Assert.Equal( 1, Game.Logged( "NendAdBanner: hide" ) );
    }

    [Fact]
    public void ClearButtonsShareWatchAndMoveOn( )
    {
        Game.Start();
        Player.Wait( 2 );
        Game.Find<HpManager>().DebugKill();
        Player.Wait( 2 );
        Player.Press( "LineButton" );
        Assert.Equal( 1, Game.Logged( "OpenURL: line://msg/text/" + System.Web.HttpUtility.UrlEncode( "我在第1關擊倒了初代 魔神！ #魔神討伐" ) ) );
        Assert.Equal( 1, Game.Logged( "GoogleAnalytics: /Share/StageClear/line" ) );
        // Waits until the boss strip screenshot exists, so the tweet carries its path.
        Player.Wait( 6 );
        Player.Press( "TwitterButton" );
        Assert.Equal( 1, Game.Logged( "#魔神討伐 |  | " + Path.Combine( Application.persistentDataPath, "screenShotRect.png" ) ) );
        Player.Press( "VideoButton" );
        // Watching the video to the end adds 250 to the 500 reward.
        Assert.Equal( 750m, GameMoney.Get() );
        Assert.Null( Game.Object( "VideoButton" ) );
        Assert.Contains( "獎勵加倍", Game.Text( "Dialog" ) );
        Assert.Equal( 1, Game.Logged( "PlayOneShot: money" ) );
        Assert.Equal( 1, Game.Logged( "GoogleAnalytics: /videoAd/StageClear/stage/1/loop/0" ) );
        Player.Wait( 1 );
        Assert.Equal( "750", Game.Text( "DeadRewardText" ) );
        Player.Press( "NextButton" );
        Assert.Equal( "scene_manager", Application.loadedLevelName );
        // AudioManager survives the scene load.
        Assert.NotNull( Game.Object( "AudioManager" ) );
    }

    [Fact]
    public void VideoButtonWithoutAReadyOrWatchedAd( )
    {
        Game.Start( () => UnityAds.isReady = false );
        Game.Find<HpManager>().DebugKill();
        Player.Wait( 2 );
        Assert.NotNull( Game.Object( "NextButton" ) );
        // With no ad ready the clear screen offers only the Next button.
        Assert.Null( Game.Object( "VideoButton" ) );

        Game.Start( () => UnityAds.isWatchedToEnd = false );
        Game.Find<HpManager>().DebugKill();
        Player.Wait( 2 );
        Player.Press( "VideoButton" );
        // An ad not watched to the end still removes the button but pays nothing extra and shows
        // no dialog.
        Assert.Null( Game.Object( "VideoButton" ) );
        Assert.Equal( 500m, GameMoney.Get() );
        Assert.Null( Game.Object( "Dialog" ) );
    }

    [Fact]
    public void PauseSchedulesNotificationsAndResumeCancelsThem( )
    {
        Game.Start();
        Player.Pause( true );
        // Five early tips, the fever notice and fourteen daily tips.
        Assert.Equal( 20, Game.Logged( "AndroidNotificationManager: #" ) );
        Assert.Equal( 1, Game.Logged( "in 120 s: 魔神討伐 / 魔神還在等著你哦。" ) );
        // 1209600 seconds is 14 times 86400, fourteen days out.
        Assert.Equal( 1, Game.Logged( "in 1209600 s: 魔神討伐 / " ) );
        Assert.Equal( 1, Game.Logged( "狂熱量表已經集滿了！" ) );
        Player.Pause( false );
        // Pausing cancels once, as the notifications-off case below shows, and resuming cancels
        // again, making two.
        Assert.Equal( 2, Game.Logged( "all cancelled" ) );
        Assert.True( Game.Find<PopManager>().isResumed );
        Assert.Equal( 1, Game.Logged( "NendAdInterstitial: show" ) );
    }

    [Fact]
    public void PauseBranches( )
    {
        // From stage index 12 on, with a full fever gauge: only the daily tips.
        Game.Start( () => PlayerPrefs.SetInt( "currentLevelStage", 12 ) );
        Game.Find<FeverManager>().SetFeverGaugeMax();
        Player.Pause( true );
        Assert.Equal( 14, Game.Logged( "AndroidNotificationManager: #" ) );

        Game.Start( () => PlayerPrefs.SetInt( "config_NOTIFICATION", 0 ) );
        Player.Pause( true );
        Assert.Equal( 0, Game.Logged( "AndroidNotificationManager: #" ) );
        // With notifications off, pausing schedules nothing but still cancels.
        Assert.Equal( 1, Game.Logged( "all cancelled" ) );
    }

    [Fact]
    public void DelayDispTitleDialogShowsAfterTheDelay( )
    {
        Game.Start();
        Stage.DelayDispTitleDialog( "標題", 0.5f, "money" );
        Stage.DelayDispTitleDialog( "無聲" );
        Player.Wait( 0.4f );
        // Neither dialog has shown after 0.4 seconds, so the default delay is longer than that.
        Assert.Null( Game.Object( "Dialog" ) );
        Player.Wait( 0.7f );
        Assert.Equal( 1, Game.Logged( "PlayOneShot: money" ) );
        // Game.Object returns the last object named Dialog, so 無聲 is the newest one; pressing its
        // OK uncovers 標題 beneath it.
        Assert.Equal( "無聲", Game.Text( "Dialog" ) );
        Player.Press( "DialogOkButton" );
        Assert.Equal( "標題", Game.Text( "Dialog" ) );
    }
}
