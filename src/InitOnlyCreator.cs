/*
 * Instantiates its prefab list on the first launch only, marks that with a PlayerPrefs flag, then
 * removes itself.
 */
using UnityEngine;
using System.Collections.Generic;

public class InitOnlyCreator : MonoBehaviour
{
    public List<GameObject> createPrefabList = new List<GameObject>();

    private const string INIT_CREATE_SAVE_KEY = "INIT_CREATE_SAVE_KEY";

    void Awake( )
    {
        if ( PlayerPrefs.GetInt(INIT_CREATE_SAVE_KEY, 0) == 0 )
        {
            foreach ( GameObject obj in createPrefabList )
            {
                Instantiate( obj );
            }
            // With the flag set to 1, later Awake calls skip the list.
            PlayerPrefs.SetInt( INIT_CREATE_SAVE_KEY, 1 );
            PlayerPrefs.Save();
        }
        // Only this component is destroyed; its GameObject stays.
        Destroy( this );
    }
}
