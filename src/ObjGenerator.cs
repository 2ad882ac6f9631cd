/*
 * Generate instantiates every prefab in the inspector list each time it is called; an empty list
 * creates nothing.
 */
using UnityEngine;
using System.Collections.Generic;

public class ObjGenerator : MonoBehaviour
{ 
    public List<GameObject> list;

    public void Generate( )
    {
        if ( list.Count == 0 )
        {
            return;
        }
        foreach ( GameObject obj in list )
        {
            Instantiate( obj );
        }
    }
}
