using UnityEngine;
using System;
using System.Collections.Generic;

[Serializable]
public class PurchaseItemData
{
    public string iOSProductId;
    // A product raises the status named here, or when none is named grants one gacha of gachaType.
    public string statusName;
    public int gachaType;
}

public class InAppPurchaseManager : MonoBehaviour
{
    public List<PurchaseItemData> purchaseItemDataList = new List<PurchaseItemData>();

    // Grants a product once the store has taken payment for it.
    public void PurchaseDone( string productId )
    {
        PurchaseItemData data = purchaseItemDataList.Find( d => d.iOSProductId == productId );
        if ( !string.IsNullOrEmpty( data.statusName ) )
        {
            StatusManager statusManager = FindObjectOfType<StatusManager>();
            statusManager.SetStatusLv( data.statusName, statusManager.GetStatusLv( data.statusName ) + 1 );
        }
        else
        {
            FindObjectOfType<ItemGachaManager>().AddGacha( data.gachaType );
        }
    }
}
