/*
 * Checks the game's data layer against fixed inputs: a CSV written to disk and read by the master
 * table loader, the stage table, string lookup, number formatting, a counting text, story lines
 * and the saved high score. Tests that touch saved data, the scene or the log call Game.Empty
 * first, so each starts from fresh saved data. The stage, string and story tests read only the
 * game's own data and run without it.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class DataTests
{
    /// <summary>
    /// Property names match the header of the CSV below, so the assertions read each column back
    /// through them; the setters are private, so only the loader fills them.
    /// </summary>
    public class ParserRow : MasterBase
    {
        public string text { get; private set; }
        public int num { get; private set; }
        public bool flag { get; private set; }
        public decimal amount { get; private set; }
    }

    [Fact]
    public void CsvQuotingEmptyCellsAndBadRows( )
    {
        Game.Empty();
        Directory.CreateDirectory( Path.Combine( AppContext.BaseDirectory, "Resources", "Test" ) );
        // Each row tests one rule: a quoted comma stays in the cell, a doubled quote becomes one
        // quote, a quoted newline stays, empty flag and number cells read as false and 0, a row of
        // three cells for four columns is dropped, and rows may end with CRLF or LF.
        File.WriteAllText( Path.Combine( AppContext.BaseDirectory, "Resources", "Test", "Parser.csv" ),
            "text,num,flag,amount\r\n\"a,b\",1,1,1.5\r\n\"say \"\"hi\"\"\",2,0,2\n\"line1\nline2\",3,,\nbad,1,1\nplain,,1,\n" );
        var table = new MasterTableBase<ParserRow>();
        // The path is relative to Resources and has no extension, matching the file written above.
        table.Load( "Test/Parser" );
        Assert.Equal( new[] { "a,b", "say \"hi\"", "line1\nline2", "plain" }, table.All.ConvertAll( row => row.text ) );
        Assert.Equal( 1.5m, table.All[0].amount );
        Assert.True( table.All[0].flag );
        Assert.False( table.All[1].flag );
        Assert.Equal( new object[] { 3, false, 0m }, new object[] { table.All[2].num, table.All[2].flag, table.All[2].amount } );
        Assert.Equal( 0, table.All[3].num );
        // The dropped row is logged once with its raw text.
        Assert.Equal( 1, Game.Logged( "can't load: bad,1,1" ) );
    }

    [Fact]
    public void StageMasterRowsAndFallback( )
    {
        var table = new StageMasterTable();
        table.Load();
        Assert.Equal( "bgm_stage2", table.Get( 2 ).bgm );
        Assert.Equal( 3000000m, table.Get( 2 ).hp );
        Assert.Equal( string.Empty, table.Get( 3 ).reward_animation_prefab );
        // A stage with no row gives a row whose stage is 0 rather than null.
        Assert.Equal( 0, table.Get( 99 ).stage );
    }

    [Fact]
    public void StringsByKey( )
    {
        Assert.Equal( "第3輪", StringManager.Instance.Get( "SYSTEM_UI_LOOP_TEXT", "3" ) );
        Assert.Equal( "偶爾會掉落稀有的神器，別錯過了。", StringManager.Instance.Get( "SYSTEM_NOTICE_TIPS07" ) );
    }

    [Fact]
    public void NumbersShowInFourDigitGroups( )
    {
        Assert.Equal( "9999", NumStringConverter.NumConvertToDispString( 9999 ) );
        // The shown part is cut, not rounded, to four digits: 123456 is 12.3456 ten-thousands and
        // shows as 12.34, and 1234567 shows as 123.4, not 123.5.
        Assert.Equal( "1.00萬", NumStringConverter.NumConvertToDispString( 10000 ) );
        Assert.Equal( "12.34萬", NumStringConverter.NumConvertToDispString( 123456 ) );
        Assert.Equal( "123.4萬", NumStringConverter.NumConvertToDispString( 1234567 ) );
        Assert.Equal( "1234萬", NumStringConverter.NumConvertToDispString( 12345678 ) );
        Assert.Equal( "1.00億", NumStringConverter.NumConvertToDispString( 100000000 ) );
        Assert.Equal( "9999秭", NumStringConverter.NumConvertToDispString( 9999.9m * 1e24m ) );
        // Past the largest unit the number is written out in full.
        Assert.Equal( "10000000000000000000000000000", NumStringConverter.NumConvertToDispString( 1e28m ) );
        Assert.True( NumStringConverter.IsZorome( 111100 ) );
        Assert.False( NumStringConverter.IsZorome( 7 ) );
        Assert.False( NumStringConverter.IsZorome( 1121 ) );
        Assert.True( NumStringConverter.IsNumSumEqual( 123456, 10 ) );
        Assert.False( NumStringConverter.IsNumSumEqual( 123456, 21 ) );
    }

    [Fact]
    public void NumTextUpdaterShowsAndCountsUp( )
    {
        Game.Empty();
        Game.Scene( () => new GameObject( "Num" ).AddComponent<Text>().gameObject.AddComponent<NumTextUpdater>() );
        Player.Frame();
        NumTextUpdater updater = Game.Find<NumTextUpdater>();
        updater.SetHeadText( "x" );
        updater.SetNum( 5 );
        Text text = updater.GetComponent<Text>();
        Assert.Equal( "x5", text.text );
        updater.UpdateNum( 35, 1 );
        Player.Wait( 0.5f );
        // Halfway through a one-second count from 5 to 35 the value is near 20; the range allows
        // for frame timing.
        Assert.InRange( int.Parse( text.text.Substring( 1 ) ), 16, 24 );
        updater.UpdateNum( 15, 1 );
        Player.Frame();
        // A new target starts from the value on screen, so one frame later it has not jumped to
        // 15.
        Assert.InRange( int.Parse( text.text.Substring( 1 ) ), 16, 24 );
        Player.Wait( 1 );
        Assert.Equal( "x15", text.text );
    }

    [Fact]
    public void StoryDataByLevel( )
    {
        Assert.Equal( "[bgm=story7]", StoryMaster.GetStoryData( 9999 )[1] );
        // A level with no story data gives a message naming that level between the fade and ending
        // markup.
        Assert.Equal( new[] { "[fadeIn]", "storyLv:73のデータが設定されていません。", "[fadeOut]", "[ending2]" }, StoryMaster.GetStoryData( 73 ) );
    }

    [Fact]
    public void HighScoreKeepsOnlyAGreaterScore( )
    {
        Game.Empty();
        Assert.Equal( 0m, HighScore.Get() );
        Assert.True( HighScore.UpdateHighScore( 10 ) );
        Assert.False( HighScore.UpdateHighScore( 10 ) );
        Assert.False( HighScore.UpdateHighScore( 5 ) );
        Assert.Equal( 10m, HighScore.Get() );
        HighScore.DebugReset();
        Assert.Equal( 0m, HighScore.Get() );
    }
}
