/*
 * Fades a mesh out and destroys its GameObject when alpha drops below zero or it leaves every
 * camera's view.
 */
using UnityEngine;

public class InvisibleDestory : MonoBehaviour
{
    Material m;
    float alpha = 1.0f;
    void Start( )
    {
        m = GetComponent<MeshRenderer>().material;
    }
    
    void Update( )
    {
        // At 0.5 per second, alpha falls from 1 to below 0 in just over two seconds.
        alpha -= 0.5f * Time.deltaTime;
        m.color = new Color( 1.0f, 1.0f, 1.0f, alpha );
        if ( alpha < 0.0f )
        {
            Destroy( this.gameObject );
        }
    }

    void OnBecameInvisible()
    {
        Destroy( this.gameObject );
    }
}
