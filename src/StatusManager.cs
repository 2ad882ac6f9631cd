/*
 * Reads status levels from PlayerPrefs, defaulting to 1, and turns them into parameters using the
 * status table loaded in Awake.
 */
using UnityEngine;

/// <summary>
/// The player's saved status levels and the parameters they give.
/// </summary>
public class StatusManager : MonoBehaviour
{
    StatusMasterTable table = new StatusMasterTable();

    void Awake( )
    {
        table.Load();
    }

    public int GetStatusLv( string name )
    {
        // The key joins the prefix and the name, so the attack status is saved as statusLv_attack.
        return PlayerPrefs.GetInt( "statusLv_" + name, 1 );
    }

    public void SetStatusLv( string name, int lv )
    {
        PlayerPrefs.SetInt( "statusLv_" + name, lv );
        PlayerPrefs.Save();
    }

    // Each level past the first adds add_param to base_param.
    public decimal GetLvParam( string name )
    {
        // With base_param 10, add_param 2 and level 4, the result is 10 + 2 × 3 = 16; level 1
        // gives base_param alone.
        StatusMaster master = table.All.Find( m => m.name == name );
        return master.base_param + master.add_param * ( GetStatusLv( name ) - 1 );
    }
}

public class StatusMasterTable : MasterTableBase<StatusMaster>
{
    private static readonly string FilePath = "Master/StatusMaster";

    public void Load()
    {
        Load( FilePath );
    }
}

public class StatusMaster : MasterBase
{
    public string name { get; private set; }
    public decimal base_param { get; private set; }
    public decimal add_param { get; private set; }
}
