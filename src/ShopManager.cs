/// <summary>
/// The shop panel, exposing the base panel's shown state and hide under shop-specific names.
/// </summary>
public class ShopManager : PanelManager
{
    public bool isShopShowing
    {
        get { return isShowing; }
    }

    public void forceHideShop( )
    {
        forceHide();
    }
}
