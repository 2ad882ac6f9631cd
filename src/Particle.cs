using UnityEngine;

public class Particle : MonoBehaviour
{ 
    ParticleSystem particleSystem;
    
    // Use this for initialization
    void Start ()
    {
        particleSystem = this.gameObject.GetComponent<ParticleSystem>();
    }
    
    // Update is called once per frame
    void Update ()
    {
        // 生き残っているパーティクルが無い
        if ( ! particleSystem.IsAlive() )
        {
            Destroy( this.gameObject );
        }
    }
}
