/*
 * Lazily created, scene-persistent coroutine host that runs a callback after a delay, for code
 * with no MonoBehaviour of its own.
 */
using UnityEngine;
using System.Collections;
using System;

public class InstantTimer : MonoBehaviour
{
    private static InstantTimer _instance;
    public static InstantTimer Instance
    {
        get
        {
            if ( _instance == null )
            {
                _instance = new GameObject( "InstantTimer" ).AddComponent<InstantTimer>();
                // DontDestroyOnLoad keeps pending delays running across scene loads.
                DontDestroyOnLoad( _instance.gameObject );
            }
            return _instance;
        }
    }

    public void Wait( float sec, Action callback )
    {
        StartCoroutine( Delay( sec, callback ) );
    }
    
    IEnumerator Delay( float sec, Action callback )
    {
        // WaitForSeconds uses scaled time, so with Time.timeScale at 0 the callback keeps waiting.
        yield return new WaitForSeconds( sec );
        callback();
    }
}
