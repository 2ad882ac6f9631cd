/*
 * Counts held gachas per type in PlayerPrefs under the prefix plus the type number, so type 3 uses
 * gachaCount_3, with 0 when nothing is saved.
 */
using UnityEngine;

/// <summary>
/// The gachas the player holds, by type; each draw uses one.
/// </summary>
public class ItemGachaManager : MonoBehaviour
{
    private const string GACHA_COUNT_SAVE_KEY = "gachaCount_";

    public bool IsCanExecGacah( int type )
    {
        return GetGachaCount( type ) > 0;
    }

    public void ExecGacha( int type )
    {
        // One gacha is spent first. An item is then drawn among those of rarity at least the type,
        // added to the owned items and shown by name and rarity in a dialog.
        SaveGachaCount( type, GetGachaCount( type ) - 1 );
        ItemManager itemManager = FindObjectOfType<ItemManager>();
        int itemId = itemManager.GetGachaPopItemId( type );
        itemManager.AddGachaPopItem( itemId );
        ItemMaster im = itemManager.GetItemMasterData( itemId );
        Dialog.ShowNormalDialog( StringManager.Instance.Get( "DIALOG_TITLE_GACHA" ), im.name + " ★" + im.rarity );
    }

    public void AddGacha( int type )
    {
        SaveGachaCount( type, GetGachaCount( type ) + 1 );
    }

    int GetGachaCount( int type )
    {
        return PlayerPrefs.GetInt( GACHA_COUNT_SAVE_KEY + type, 0 );
    }

    void SaveGachaCount( int type, int count )
    {
        PlayerPrefs.SetInt( GACHA_COUNT_SAVE_KEY + type, count );
        PlayerPrefs.Save();
    }
}
