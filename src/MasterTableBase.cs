/*
 * Loads a CSV text asset from Resources into a list of rows. The first line names the columns.
 * Line breaks inside quotes are rejoined, each line is split on commas with quoted commas
 * rejoined, and quotes are stripped and doubled quotes unescaped. Each row whose field count
 * matches the header is passed to the row type's Load. All stays null until Load has run.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using System;

public class MasterTableBase<T> where T : MasterBase, new()
{
    protected List<T> masters;
    
    public List<T> All
    {
        get { return masters; }
    }
    
    // だぶるくおーてーしょんが続いている行を正しく読み込む
    public void Load( string filePath )
    {
        // filePath is a Resources path to a TextAsset; if no asset is found, reading .text throws.
        string csvString = ((TextAsset)Resources.Load( filePath, typeof( TextAsset ) )).text;
        // Removing carriage returns normalises CRLF text. The appended newline leaves a trailing
        // empty line, which ParseLine skips because it splits into a single element.
        csvString = csvString.Trim().Replace("\r", string.Empty) + "\n";
        List<string> lines = csvString.Split('\n').ToList();
        string[] headerElements = lines[0].Split(',');
        
        lines.RemoveAt(0);

        for ( int i = 0; i < lines.Count; ++ i )
        {
            // 今見ている要素に含まれるダブルクォーテーション数を代入
            int doubleQuoteCount = ( lines[i].Length - lines[i].Replace("\"", string.Empty).Length );

            // ダブルクォーテーション数が奇数の時は引用の途中で改行しているので次の行と結合する
            if ( doubleQuoteCount % 2 != 0 )
            {
                // An odd count means a quoted field goes on past this line. Merging and stepping i
                // back rechecks the merged line, which may need further merges.
                lines[i] = lines[i] + "\n" + lines[i + 1];
                lines.RemoveAt(i + 1);
                
                --i;
            }
        }

        masters = new List<T>();
        foreach ( string line in lines )
        {
            ParseLine( line, headerElements );
        }
    }
    
    // ""ここまでが一文やぞ""
    void ParseLine( string line, string[] headerElements )
    {
        string[] lineElements = line.Split(',');

        // Lines without a comma, including the trailing empty one, are not rows.
        if ( lineElements.Length == 1 )
        {
            return;
        }

        List<string> lineElementsList = new List<string>( lineElements );
        for ( int i = 0; i < lineElementsList.Count; ++ i )
        {
            // 今見ている要素に含まれるダブルクォーテーション数を代入
            int doubleQuoteCount = ( lineElementsList[i].Length - lineElementsList[i].Replace("\"", string.Empty).Length );

            // ダブルクォーテーション数が奇数の時は引用の途中のカンマなので次の要素と結合する
            if ( doubleQuoteCount % 2 != 0 )
            {
                // An odd quote count means the comma was inside quotes; "a,b" splits into "a and
                // b", one quote each, and is rejoined as "a,b".
                lineElementsList[i] = lineElementsList[i] + "," + lineElementsList[i + 1];
                lineElementsList.RemoveAt(i + 1);
                --i;
            }
        }

        // ダブルクォーテーションはずし
        for ( int i = 0; i < lineElementsList.Count; ++ i )
        {
            // Only fields that both start and end with a quote are unwrapped; "say ""hi""" becomes
            // say "hi".
            if ( lineElementsList[i].StartsWith("\"") && lineElementsList[i].EndsWith("\"") )
            {
                lineElementsList[i] = lineElementsList[i].Substring( 1, lineElementsList[i].Length - 2 );
                
                // エスケープされたダブルクォーテーションを戻す
                lineElementsList[i] = lineElementsList[i].Replace( "\"\"", "\"" );
            }
        }

        // A row whose field count differs from the header is logged and dropped.
        if ( lineElementsList.Count != headerElements.Length )
        {
            Debug.LogWarning( string.Format( "can't load: {0}", line ) );
            foreach ( string s in lineElementsList )
            {                
                Debug.Log( s );
            }
            return;
        }
                
        Dictionary<string, string> param = new Dictionary<string, string>();
        for ( int i = 0; i < lineElementsList.Count; ++ i )
        {
            // Add throws if two header columns have the same name.
            param.Add( headerElements[i], lineElementsList[i] );
        }

        // The new() constraint allows a fresh instance per row, filled by MasterBase.Load.
        T newObj = new T();
        newObj.Load( param );
        
        masters.Add( newObj );
    }
}
