/*
 * Shows text on the scene's special dialog panel by setting its Text and activating the panel,
 * which counts as showing while it is active. The stage-start message is built from the stage
 * row's name unless the row disables it. The server notice appears only when it is not empty.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The scene's special dialog panel: the stage-start dialog and the server's notice.
/// </summary>
public class SpecialDialogManager : MonoBehaviour
{
    public GameObject dialogPanel;
    public Text dialogText;

    public bool isDialogShowing
    {
        get { return dialogPanel.activeSelf; }
    }

    public void CheckStageStartTiming( )
    {
        StageMaster master = FindObjectOfType<LevelDesignManager>().Master;
        if ( master.is_disable_sp_dialog == 0 )
        {
            Show( StringManager.Instance.Get( "SPECIAL_DIALOG_STAGE_START", master.disp_name_head_text + master.name ) );
        }
    }

    public void CheckServerNotice( )
    {
        string notice = GameServer.GetNotice();
        if ( !string.IsNullOrEmpty( notice ) )
        {
            Show( notice );
        }
    }

    public void ForceEndSpecialDialog( )
    {
        dialogPanel.SetActive( false );
    }

    void Show( string text )
    {
        dialogText.text = text;
        dialogPanel.SetActive( true );
    }
}
