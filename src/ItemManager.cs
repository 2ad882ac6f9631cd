using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// The item table and the saved count of each item the player owns.
/// </summary>
public class ItemManager : MonoBehaviour
{
    ItemMasterTable table = new ItemMasterTable();

    void Awake( )
    {
        table.Load();
    }

    // Drop weights are out of 1000; what is left over drops nothing and gives 0.
    public int GetPopItemId( )
    {
        return Draw( table.All, 1000, m => m.pop_weight );
    }

    // A gacha of a type draws among the items of that rarity and up.
    public int GetGachaPopItemId( int type )
    {
        List<ItemMaster> items = table.All.FindAll( m => m.rarity >= type );
        int total = 0;
        foreach ( ItemMaster im in items )
        {
            total += im.gacha_weight;
        }
        return Draw( items, total, m => m.gacha_weight );
    }

    int Draw( List<ItemMaster> items, int total, Func<ItemMaster, int> weight )
    {
        int rand = UnityEngine.Random.Range( 0, total );
        foreach ( ItemMaster im in items )
        {
            rand -= weight( im );
            if ( rand < 0 )
            {
                return im.id;
            }
        }
        return 0;
    }

    public void AddStagePopItem( int id )
    {
        AddItem( id );
    }

    public void AddGachaPopItem( int id )
    {
        AddItem( id );
    }

    public void AddDebugItem( int id )
    {
        AddItem( id );
    }

    void AddItem( int id )
    {
        string key = "itemCount_" + id;
        PlayerPrefs.SetInt( key, PlayerPrefs.GetInt( key, 0 ) + 1 );
        PlayerPrefs.Save();
    }

    public ItemMaster GetItemMasterData( int id )
    {
        return table.All.Find( m => m.id == id );
    }

    public List<ItemMaster> GetAllItemMasterData( )
    {
        return table.All;
    }
}

public class ItemMasterTable : MasterTableBase<ItemMaster>
{
    private static readonly string FilePath = "Master/ItemMaster";

    public void Load()
    {
        Load( FilePath );
    }
}

public class ItemMaster : MasterBase
{
    public int id { get; private set; }
    public string name { get; private set; }
    public int rarity { get; private set; }
    public int pop_weight { get; private set; }
    public int gacha_weight { get; private set; }
}
