using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A dialog showing its text over the scene until its OK button is pressed.
/// </summary>
public class Dialog : MonoBehaviour
{
    public static void ShowTitleDialog( string title )
    {
        ShowNormalDialog( title, string.Empty );
    }

    public static void ShowNormalDialog( string title, string body )
    {
        GameObject dialog = new GameObject( "Dialog" );
        dialog.AddComponent<Dialog>();
        dialog.AddComponent<Text>().text = ( body == string.Empty ? title : title + "\n" + body );

        GameObject okButton = new GameObject( "DialogOkButton" );
        okButton.transform.parent = dialog.transform;
        okButton.AddComponent<Text>().text = "OK";
        okButton.AddComponent<Button>().onClick.AddListener( () =>
        {
            Destroy( dialog );
        } );
    }
}
