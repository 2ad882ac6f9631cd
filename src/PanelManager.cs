using UnityEngine;

/// <summary>
/// A scene panel that the scene's own button opens.
/// </summary>
public class PanelManager : MonoBehaviour
{
    public GameObject panel;

    public bool isShowing
    {
        get { return panel.activeSelf; }
    }

    public void forceHide( )
    {
        panel.SetActive( false );
    }
}

public class ItemPanelManager : PanelManager
{
}

public class ConfigPanelManager : PanelManager
{
}
