using UnityEngine;

public class ShopManager : MonoBehaviour
{
    public GameObject shopPanel;

    public bool isShopShowing
    {
        get { return shopPanel.activeSelf; }
    }

    public void forceHideShop( )
    {
        shopPanel.SetActive( false );
    }
}
