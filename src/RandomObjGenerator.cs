/*
 * On Awake, instantiates one prefab picked at random from the list and can rename the clone.
 */
using UnityEngine;
using System.Collections.Generic;

public class RandomObjGenerator : MonoBehaviour
{
    public List<GameObject> prefabs = new List<GameObject>();

    public string instanceObjectName;

    void Awake()
    {
        int maxIndex = prefabs.Count;
        if ( maxIndex == 0 )
        {
            Debug.Log("no prefab");
            return;
        }
        // The int overload of Random.Range excludes the maximum, so the index runs from 0 to
        // Count-1.
        int randIndex = Random.Range(0, maxIndex);
        Debug.Log("randIndex is "+randIndex);

        // If the chosen slot is null, nothing is created.
        if ( prefabs[randIndex] != null )
        {
            GameObject obj = Instantiate( prefabs[randIndex] ) as GameObject;
            // With an empty name, the clone keeps Unity's default "(Clone)" name.
            if ( instanceObjectName != string.Empty )
            {
                obj.name = instanceObjectName;
            }
        }
    }
}
