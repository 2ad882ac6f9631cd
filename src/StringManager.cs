/// <summary>
/// The game's texts by key, from the string table.
/// </summary>
public class StringManager
{
    static StringManager _instance;

    public static StringManager Instance
    {
        get
        {
            if ( _instance == null )
            {
                _instance = new StringManager();
                _instance.table.Load();
            }
            return _instance;
        }
    }

    StringMasterTable table = new StringMasterTable();

    public string Get( string key )
    {
        // A key not in the table is shown as it is, so a missing text can be seen on screen.
        StringMaster master = table.All.Find( m => m.key == key );
        return ( master == null ? key : master.text );
    }

    public string Get( string key, string arg )
    {
        return string.Format( Get( key ), arg );
    }
}

public class StringMasterTable : MasterTableBase<StringMaster>
{
    private static readonly string FilePath = "Master/StringMaster";

    public void Load()
    {
        Load( FilePath );
    }
}

public class StringMaster : MasterBase
{
    public string key { get; private set; }
    public string text { get; private set; }
}
