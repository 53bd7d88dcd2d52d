/*
 * Destroys the GameObject it is attached to when DestroyMe is called.
 */
using UnityEngine;

public class DestroySelf : MonoBehaviour
{
    void Start()
    {
        
    }

    void Update()
    {
        
    }

    public void DestroyMe ()
    {

        Destroy( gameObject );
    }
}
